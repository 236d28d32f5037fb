/*
 * Static initialisers run in textual order the first time a test touches StandIn: two ports are
 * probed, the URLs are built from them, and then the server is started on them. SignIn rewrites
 * the client's static settings, and the assembly attribute runs tests one at a time because every
 * test shares that state and that server.
 */
using System;
using System.Net;
using System.Net.Sockets;
using PaasServer;
using UI.Base;
using UI.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmsClient.Tests
{
    /// <summary>
    /// One stand-in PaaS server for the whole run, on free ports, with the client's settings
    /// pointed at it and signed in as "demo".
    /// </summary>
    public static class StandIn
    {
        public static readonly int HttpPort = FreePort();
        public static readonly int RemotingPort = FreePort();
        public static readonly string Url = "http://127.0.0.1:" + HttpPort + "/api/Paas/GetRsp";
        public static readonly string RemotingUrl = "tcp://127.0.0.1:" + RemotingPort + "/BaseService";
        private static readonly PaasStandIn server = new PaasStandIn(HttpPort, RemotingPort);

        /// <summary>
        /// The port is free only at the moment it is probed; nothing holds it afterwards.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void SignIn(string account)
        {
            PublicConst.PaasUrl = Url;
            PublicConst.Account = account;
            PublicConst.Token = account + "-token";
            UserInfo.Account = account;
            UserInfo.Sign = string.Empty;
        }
    }
}
