using System;
using System.Configuration;

namespace UI.Base
{
    public static class PublicConst
    {
        /// <summary>
        /// The signed-in account and its session token, from the settings in place of sign-in.
        /// </summary>
        public static string Account = ConfigurationManager.AppSettings["Account"];
        public static string Token = ConfigurationManager.AppSettings["Token"];
        /// <summary>
        /// The PaaS server's GetRsp address.
        /// </summary>
        public static string PaasUrl = ConfigurationManager.AppSettings["PaasUrl"];

        /// <summary>
        /// Ends the program at once, also before its window shows.
        /// </summary>
        public static void ExitApp()
        {
            Environment.Exit(0);
        }
    }
}
