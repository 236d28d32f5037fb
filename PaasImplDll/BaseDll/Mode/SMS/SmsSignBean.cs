/*
 * Pairs an account with one signature text, with no checks of its own.
 */
namespace BaseDll.Mode.SMS
{
    public class SmsSignBean
    {
        public string Account { get; set; }
        public string Sign { get; set; }
    }
}
