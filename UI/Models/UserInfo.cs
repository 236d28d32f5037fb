namespace UI.Models
{
    public static class UserInfo
    {
        public static string Account = string.Empty;
        /// <summary>
        /// The signature chosen on the send page, appended to the content.
        /// </summary>
        public static string Sign = string.Empty;
    }
}
