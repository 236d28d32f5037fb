using System;

namespace BaseDll.Mode.Base
{
    /// <summary>
    /// The PaaS server's answer: status "0" is success, "1" a refused token; jasonArr holds the
    /// results of the action.
    /// </summary>
    [Serializable]
    public class BaseMTBean
    {
        public string status { get; set; }
        public string[] jasonArr { get; set; }
    }
}
