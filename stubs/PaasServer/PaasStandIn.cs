// Stand-in for the platform's PaaS server, which can't be had: it serves IBaseService over .NET
// Remoting and POST /api/Paas/GetRsp over HTTP, doing the "SYSTEM" and "SMS" actions that the
// client uses on the accounts, channels and keywords of paasdata.json, kept in memory.
using BaseDll.Mode.Base;
using BaseDll.Mode.SMS;
using BaseDll.Mode.User;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PaasDll;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using System.Threading;

namespace PaasServer
{
    public class PaasStandIn : MarshalByRefObject, IBaseService
    {
        public class AccountData
        {
            public string Account { get; set; }
            public string Token { get; set; }
            public string Mobile { get; set; }
            public int Level { get; set; }
            public string PackageId { get; set; }
            public decimal Balance { get; set; }
            public List<string> Signs { get; set; }
            public List<ContactBean> Contacts { get; set; }
            // Codes of the channels the account may use; null for all of them.
            public List<string> Channels { get; set; }
        }

        public class ChannelData : SmsChannelBean
        {
            public decimal Price { get; set; }
        }

        public class KeywordData
        {
            public List<string> Blocked { get; set; }
            public List<string> Review { get; set; }
            public List<string> Notice { get; set; }
        }

        public class PaasData
        {
            public List<AccountData> Accounts { get; set; }
            public List<ChannelData> Channels { get; set; }
            public KeywordData Keywords { get; set; }
        }

        public static readonly string Home = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string SentFile = Path.Combine(Home, "sent.txt");
        public static readonly string UploadDir = Path.Combine(Home, "uploads");

        private readonly PaasData data;
        private readonly string routeUrl;
        private readonly TcpChannel channel;
        private readonly HttpListener listener = new HttpListener();

        public PaasStandIn(int httpPort, int remotingPort)
        {
            data = JsonConvert.DeserializeObject<PaasData>(File.ReadAllText(Path.Combine(Home, "paasdata.json")));
            routeUrl = "tcp://127.0.0.1:" + remotingPort + "/BaseService";
            IDictionary props = new Hashtable();
            props["name"] = "PaasServer";
            props["port"] = remotingPort;
            props["bindTo"] = "127.0.0.1";
            channel = new TcpChannel(props, null, new BinaryServerFormatterSinkProvider());
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal(this, "BaseService");
            listener.Prefixes.Add("http://127.0.0.1:" + httpPort + "/api/Paas/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Stop()
        {
            listener.Close();
            RemotingServices.Disconnect(this);
            ChannelServices.UnregisterChannel(channel);
        }

        public string ActiveTest(string name)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " ActiveTest from" + name);
            return "0";
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(state => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/api/Paas/GetRsp")
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(GetRsp(JsonConvert.DeserializeObject<BaseMOBean>(body))));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetRsp Exception:" + ex.Message);
                context.Response.StatusCode = 500;
            }
            finally
            {
                context.Response.Close();
            }
        }

        private static BaseMTBean Answer(string status, params string[] arr)
        {
            return new BaseMTBean() { status = status, jasonArr = arr };
        }

        private static string Json(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public BaseMTBean GetRsp(BaseMOBean moBean)
        {
            if (moBean == null)
            {
                return Answer("100001");
            }
            if (moBean.serviceName == "SYSTEM" && moBean.actionName == "getroute")
            {
                return Answer("0", routeUrl);
            }
            if (moBean.serviceName != "SMS" || moBean.jasonArr == null || moBean.jasonArr.Length == 0)
            {
                return Answer("100002");
            }
            JObject payload = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(moBean.jasonArr[0])));
            lock (data)
            {
                AccountData account = data.Accounts.FirstOrDefault(a => a.Account == (string)payload["Account"]);
                if (account == null || account.Token != moBean.jasonUser)
                {
                    return Answer("1");
                }
                switch (moBean.actionName)
                {
                    case "initsendsmspage":
                        return InitSendSmsPage(account);
                    case "submitsms":
                        return SubmitSms(account, payload.ToObject<SmsSendBean>());
                    case "sendsms":
                        return SendSms(account, payload.ToObject<SmsInfo>());
                    case "getaddresslist":
                        return Answer("0", Json(account.Contacts));
                    case "uploadtxt":
                        Directory.CreateDirectory(UploadDir);
                        string path = Path.Combine(UploadDir, account.Account + "-" + DateTime.Now.Ticks + ".txt");
                        File.WriteAllBytes(path, Convert.FromBase64String(moBean.jasonArr[1]));
                        return Answer("0", path);
                    case "getsignlist":
                        return Answer("0", SignList(account));
                    case "addsign":
                        string sign = payload.ToObject<SmsSignBean>().Sign;
                        if (string.IsNullOrWhiteSpace(sign))
                        {
                            return Answer("100001");
                        }
                        if (!account.Signs.Contains(sign))
                        {
                            account.Signs.Add(sign);
                        }
                        return Answer("0");
                    default:
                        return Answer("100002");
                }
            }
        }

        private static string SignList(AccountData account)
        {
            return Json(account.Signs.Select(s => new SmsSignBean() { Account = account.Account, Sign = s }));
        }

        private BaseMTBean InitSendSmsPage(AccountData account)
        {
            if (string.IsNullOrEmpty(account.Mobile))
            {
                return Answer("0", "");
            }
            string[] arr = Enumerable.Repeat("", 13).ToArray();
            arr[3] = SignList(account);
            List<ChannelData> channels = data.Channels.Where(c => account.Channels == null || account.Channels.Contains(c.ChannelCode)).ToList();
            arr[4] = channels.Count > 0 ? Json(channels) : "";
            arr[5] = account.Level.ToString();
            arr[6] = account.PackageId;
            return Answer("0", arr);
        }

        /// <summary>
        /// The price of num messages on the channel, or null where there is no such channel.
        /// </summary>
        private decimal? Cost(string channelCode, int num)
        {
            ChannelData channel = data.Channels.FirstOrDefault(c => c.ChannelCode == channelCode);
            return channel == null ? (decimal?)null : num * channel.Price;
        }

        private BaseMTBean SubmitSms(AccountData account, SmsSendBean bean)
        {
            string text = bean.Content + bean.Sign;
            string blocked = data.Keywords.Blocked.FirstOrDefault(k => text.Contains(k));
            if (blocked != null)
            {
                return Answer("0", "3", blocked);
            }
            string review = data.Keywords.Review.FirstOrDefault(k => text.Contains(k));
            if (review != null)
            {
                return Answer("0", "4", review);
            }
            if (text.Any(c => char.IsControl(c) || char.IsSurrogate(c)))
            {
                return Answer("0", "5", "");
            }
            decimal? cost = Cost(bean.SendMethod, bean.Num);
            if (cost == null)
            {
                return Answer("100001");
            }
            if (account.Balance < cost)
            {
                return Answer("0", "2");
            }
            string notice = string.Join(",", data.Keywords.Notice.Where(k => text.Contains(k)));
            return Answer("0", cost.Value.ToString("0.00"), account.Balance.ToString("0.00"), (account.Balance - cost.Value).ToString("0.00"), notice);
        }

        private BaseMTBean SendSms(AccountData account, SmsInfo info)
        {
            decimal? cost = Cost(info.Channel, info.MobileNum);
            if (cost == null)
            {
                return Answer("100001");
            }
            if (account.Balance < cost)
            {
                return Answer("2", "2");
            }
            string mobiles = info.Mobile;
            if (info.Format == "txt")
            {
                string[] lines = File.ReadAllLines(Path.Combine(UploadDir, Path.GetFileName(info.TxtPath)));
                mobiles = string.Join(",", lines.Select(l => l.Trim()).Where(l => l.Length > 0));
            }
            account.Balance -= cost.Value;
            File.AppendAllText(SentFile, Json(new { Time = DateTime.Now, account.Account, info.Channel, Mobiles = mobiles, info.Content, Cost = cost }) + Environment.NewLine);
            return Answer("0", account.Balance.ToString("0.00"));
        }
    }
}
