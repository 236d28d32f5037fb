// Starts the stand-in PaaS server: PaasServer.exe [httpPort] [remotingPort].
using System;
using System.Threading;

namespace PaasServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int httpPort = args.Length > 0 ? int.Parse(args[0]) : 18001;
            int remotingPort = args.Length > 1 ? int.Parse(args[1]) : 18002;
            new PaasStandIn(httpPort, remotingPort);
            Console.WriteLine("PaaS stand-in: http://127.0.0.1:" + httpPort + "/api/Paas/GetRsp, tcp://127.0.0.1:" + remotingPort + "/BaseService");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
