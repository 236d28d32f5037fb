namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// A sending channel and its rules: the least number of recipients, and the text that the
    /// content must start with, contain (a comma-separated list) and end with.
    /// </summary>
    public class SmsChannelBean
    {
        public string ChannelCode { get; set; }
        public string ChannelDes { get; set; }
        public int Leastnum { get; set; }
        public string FirstCon { get; set; }
        public string MidCon { get; set; }
        public string LastCon { get; set; }
    }
}
