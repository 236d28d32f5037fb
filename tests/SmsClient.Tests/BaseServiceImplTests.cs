using System;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Text;
using System.Threading;
using BaseDll.Mode.Base;
using PaasImplDll;
using Xunit;

namespace SmsClient.Tests
{
    public class BaseServiceImplTests
    {
        /// <summary>
        /// FreePort releases the port right after probing it, so connections to this address are
        /// expected to fail; the port is picked once, when the class is first used.
        /// </summary>
        private static readonly string DeadUrl = "tcp://127.0.0.1:" + StandIn.FreePort() + "/BaseService";

        private static BaseMOBean InitPage()
        {
            // The single array entry is the Base64 of the UTF-8 JSON text {"Account":"demo"}, and
            // jasonUser is the same token that StandIn.SignIn gives the demo account.
            return new BaseMOBean()
            {
                actionName = "initsendsmspage",
                serviceName = "SMS",
                jasonUser = "demo-token",
                jasonArr = new string[] { Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"Account\":\"demo\"}")) }
            };
        }

        [Fact]
        public void GetRspThroughTheRoute()
        {
            BaseServiceImpl service = new BaseServiceImpl("Test") { ServerAddr = StandIn.RemotingUrl };
            BaseMTBean mtBean = service.GetRsp(InitPage());
            service.Stop();
            Assert.Equal("0", mtBean.status);
            Assert.Equal(13, mtBean.jasonArr.Length);
            Assert.Equal("1001", mtBean.jasonArr[6]);
        }

        [Fact]
        public void GetRspToAUrl()
        {
            BaseMTBean mtBean = new BaseServiceImpl().GetRsp(InitPage(), StandIn.RemotingUrl);
            Assert.Equal("0", mtBean.status);
            Assert.Equal(13, mtBean.jasonArr.Length);
        }

        [Fact]
        public void GetRspAnswersItsErrorStatuses()
        {
            BaseServiceImpl service = new BaseServiceImpl() { ServerAddr = DeadUrl };
            // A null request and an unreachable server each come back as a status string rather
            // than as an exception.
            Assert.Equal("100001", service.GetRsp(null).status);
            Assert.Equal("900004", service.GetRsp(InitPage()).status);
            service.Stop();
        }

        [Fact]
        public void ActiveTestAnswersWhenTheServerDoes()
        {
            BaseServiceImpl service = new BaseServiceImpl() { ServerAddr = StandIn.RemotingUrl };
            // ActiveTest answers "0" from a live server and an empty string when it cannot reach
            // one; the overload taking a URL still works after Stop on the same client.
            Assert.Equal("0", service.ActiveTest(""));
            service.Stop();
            Assert.Equal("0", service.ActiveTest("", StandIn.RemotingUrl));
            Assert.Equal("", service.ActiveTest("", DeadUrl));
        }

        [Fact]
        public void TwoClientsConnectAtOnce()
        {
            BaseServiceImpl first = new BaseServiceImpl() { ServerAddr = StandIn.RemotingUrl };
            BaseServiceImpl second = new BaseServiceImpl() { ServerAddr = StandIn.RemotingUrl };
            Assert.Equal("0", first.GetRsp(InitPage()).status);
            Assert.Equal("0", second.GetRsp(InitPage()).status);
            first.Stop();
            // Stopping one client must leave another client's calls to the same server working.
            Assert.Equal("0", second.GetRsp(InitPage()).status);
            second.Stop();
        }

        [Fact]
        public void CallsAtOnceShareOneChannel()
        {
            BaseServiceImpl service = new BaseServiceImpl() { ServerAddr = StandIn.RemotingUrl };
            // The channel count is taken before the calls so the last assertion can show that the
            // four overlapping calls and Stop leave no extra registered channel behind.
            int channels = ChannelServices.RegisteredChannels.Length;
            // The barrier holds each thread until all four arrive, so the GetRsp calls start
            // together; each thread writes only its own slot of statuses.
            Barrier barrier = new Barrier(4);
            string[] statuses = new string[4];
            Thread[] threads = Enumerable.Range(0, 4).Select(i => new Thread(() =>
            {
                barrier.SignalAndWait();
                statuses[i] = service.GetRsp(InitPage()).status;
            })).ToArray();
            foreach (Thread thread in threads)
            {
                thread.Start();
            }
            foreach (Thread thread in threads)
            {
                thread.Join();
            }
            service.Stop();
            Assert.Equal(new[] { "0", "0", "0", "0" }, statuses);
            Assert.Equal(channels, ChannelServices.RegisteredChannels.Length);
        }
    }
}
