/*
 * A data carrier with no logic: Status, Num and Level are integers and the other ten fields are
 * strings, each null or zero until a caller sets it.
 */
namespace BaseDll.Mode.SMS
{
    /// <summary>
    /// What the send page submits for checking and pricing ("submitsms").
    /// </summary>
    public class SmsSendBean
    {
        public string Account { get; set; }
        public string Mobile { get; set; }
        public string Txtpath { get; set; }
        public string Content { get; set; }
        public string SendMethod { get; set; }
        public string Formart { get; set; }
        public string PackageId { get; set; }
        public string Source { get; set; }
        public string SmsId { get; set; }
        public int Status { get; set; }
        public string Sign { get; set; }
        public int Num { get; set; }
        public int Level { get; set; }
    }
}
