using System;

namespace BaseDll.Mode.Base
{
    /// <summary>
    /// A request to the PaaS server. jasonUser is the session token; jasonArr[0] is the payload,
    /// JSON as UTF-8 bytes in Base64. It crosses .NET Remoting, so it is serializable.
    /// </summary>
    [Serializable]
    public class BaseMOBean
    {
        public string actionName { get; set; }
        public string serviceName { get; set; }
        public string jasonUser { get; set; }
        public string[] jasonArr { get; set; }
    }
}
