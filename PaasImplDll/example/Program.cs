// Example: PaasImplExample.exe serverAddr, such as the stand-in's tcp://127.0.0.1:18002/BaseService.
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Mode.User;
using PaasImplDll;
using System;
using System.Text;

namespace PaasImplExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            BaseServiceImpl service = new BaseServiceImpl("Example");
            // args[0] must be given: without an argument this line throws IndexOutOfRangeException
            // before ServerAddr is set or any request is sent.
            service.ServerAddr = args[0];
            Console.WriteLine("ActiveTest: " + service.ActiveTest(""));
            string json = string.Empty;
            StringHelper.ObjToJson(new UserBean() { Account = "demo" }, ref json);
            BaseMOBean moBean = new BaseMOBean()
            {
                actionName = "initsendsmspage",
                serviceName = "SMS",
                jasonUser = "demo-token",
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) }
            };
            // json is reused here. The payload text was already copied into moBean, so overwriting
            // it with the answer's JSON changes nothing that was sent.
            StringHelper.ObjToJson(service.GetRsp(moBean), ref json);
            Console.WriteLine("initsendsmspage: " + json);
            // Sends a null request on purpose, to print the status that comes back for it.
            Console.WriteLine("GetRsp(null): " + service.GetRsp(null).status);
            service.Stop();
        }
    }
}
