namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// The message shown on the confirmation page and sent ("sendsms"). Content carries the
    /// signature; MobileNum is the number of billed messages.
    /// </summary>
    public class SmsInfo
    {
        public string Account { get; set; }
        public string Channel { get; set; }
        public string Content { get; set; }
        public string Mobile { get; set; }
        public string Sign { get; set; }
        public int ContentLength { get; set; }
        public int MobileNum { get; set; }
        public string Money { get; set; }
        public string YeMoney { get; set; }
        public string SyMoney { get; set; }
        public string KeyContent { get; set; }
        public string Packageid { get; set; }
        public string Format { get; set; }
        public string TxtPath { get; set; }
        public string Level { get; set; }
    }
}
