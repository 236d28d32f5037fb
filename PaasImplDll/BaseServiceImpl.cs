/*
 * Wraps a .NET Remoting client for an IBaseService endpoint and keeps one routed proxy alive
 * across calls. To build that proxy, it first opens a short-lived TCP client channel and asks the
 * endpoint in ServerAddr for a "getroute" action on "SYSTEM". It then registers a TcpChannel and
 * creates a proxy to the address that the route lookup returned. When no url is given, GetRsp and
 * ActiveTest use the cached proxy and retry once after rebuilding it; when a url is given, they
 * use a one-off channel and proxy instead. A timer started with the first rebuild sends a
 * keep-alive ActiveTest after about 177 idle seconds, and Stop releases the channel and timer.
 */
using BaseDll.Base.Helper;
using BaseDll.Mode.Base;
using BaseDll.Service.File;
using PaasDll;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Channels.Http;
using System.Threading;
using System.Collections;

namespace PaasImplDll
{
    public class BaseServiceImpl
    {
        /// <summary>
        /// Shared by all instances, so every registered channel gets a distinct name from
        /// Interlocked.Increment, because two channels registered under one name cause a conflict;
        /// the first name issued is "-9223372036854775807".
        /// </summary>
        private static long chSeqId = Int64.MinValue;

        /// <summary>
        /// Sent to the server on every ActiveTest; for example, the name "Job" at 3 March 14:05:09
        /// gives " &lt;Job-0303140509&gt;", leading space included.
        /// </summary>
        private string paasClientName;
        public string ServerAddr { get; set; }

        private static LogService logger = new LogService("BaseServiceImpl");
        /// <summary>
        /// Set on each successful remote call and read by TimeTask to decide whether a keep-alive
        /// is due.
        /// </summary>
        private DateTime lastCallTime = System.DateTime.Now;
        /// <summary>
        /// Created by the first GetServiceObj call that gets past the cached-proxy check.
        /// </summary>
        private System.Threading.Timer timeTask = null;

        /// <summary>
        /// Proxy to the routed address; null means the next call must route again before using it.
        /// </summary>
        private IBaseService paasClient = null;
        /// <summary>
        /// Kept so the channel can be unregistered when the proxy is rebuilt or on Stop.
        /// </summary>
        private TcpChannel serviceChannel = null;
        public BaseServiceImpl(string name = "")
        {
            // A blank or whitespace name falls back to "PaasClient".
            if (string.IsNullOrWhiteSpace(name))
            {
                this.paasClientName = " <PaasClient-" + System.DateTime.Now.ToString("MMddHHmmss") + ">";
            }
            else
            {
                this.paasClientName = " <" + name + "-" + System.DateTime.Now.ToString("MMddHHmmss") + ">";
            }
        }


        /// <summary>
        /// Returns at once if a proxy is cached; otherwise it routes through ServerAddr and, on
        /// success, caches a proxy to the routed address, logging but swallowing every failure.
        /// </summary>
        private void GetServiceObj(BaseMOBean moBean = null)
        {
            string serverAddrNew = string.Empty;
            if (paasClient != null)
            {
                return;
            }
            // Due 0 and period 10 s, so the timer ticks often, while TimeTask itself enforces the
            // 177 s idle threshold.
            if (timeTask == null)
            {
                timeTask = new Timer(this.TimeTask);
                timeTask.Change(0, 10 * 1000);//10一次
            }


            // Drops the previous channel before registering a new one; errors are ignored so that
            // the rebuild still goes ahead.
            if (serviceChannel != null)
            {
                try
                {
                    ChannelServices.UnregisterChannel(serviceChannel);
                }
                catch (Exception)
                {
                }
                serviceChannel = null;
            }

            TcpClientChannel channel = null;

            try
            {
                // Temporary channel used only for the route lookup; the finally block unregisters
                // it whether the lookup succeeds, fails or throws.
                channel = new TcpClientChannel(Interlocked.Increment(ref chSeqId).ToString(), null);
                ChannelServices.RegisterChannel(channel, false);
                
                //2 获取路由
                IBaseService routeService = (IBaseService)Activator.GetObject(typeof(IBaseService), ServerAddr);
                BaseMOBean routeMoBean = new BaseMOBean();
                routeMoBean.actionName = "getroute";
                routeMoBean.serviceName = "SYSTEM";
                BaseMTBean routeMtBean = routeService.GetRsp(routeMoBean);
                // Status "0" means success, and the first jasonArr element is taken as the service
                // address.
                if (routeMtBean.status == "0")
                {
                    serverAddrNew = routeMtBean.jasonArr[0];
                }
                else
                {
                    string jsonWarn = string.Empty;
                    StringHelper.ObjToJson<BaseMTBean>(routeMtBean, ref jsonWarn);
                    logger.Warn("GetRouteAddr Err:" + jsonWarn);
                }
            }
            catch (Exception ex)
            {
                logger.Warn("GetRouteAddr Exception:" + ex.Message);
            }
            finally
            {
                if (channel != null)
                {
                    try
                    {
                        ChannelServices.UnregisterChannel(channel);
                    }
                    catch (Exception)
                    {
                    }
                    channel = null;
                }
            }

            // Without a routed address, paasClient stays null, so the caller's next call on it
            // throws into that caller's catch block.
            if (!string.IsNullOrWhiteSpace(serverAddrNew))
            {
                try
                {
                    BinaryServerFormatterSinkProvider sinkProvider = new BinaryServerFormatterSinkProvider();
                    BinaryClientFormatterSinkProvider clientSinkProvider = new BinaryClientFormatterSinkProvider();
                    // Low restricts which types this channel's server-side binary sink will
                    // deserialize.
                    sinkProvider.TypeFilterLevel = TypeFilterLevel.Low;
                    IDictionary tcpProps = new Hashtable();
                    // Port 0 lets the OS pick a free port, and the name comes from the same shared
                    // counter.
                    tcpProps["port"] = 0;
                    tcpProps["name"] = Interlocked.Increment(ref chSeqId).ToString();
                    serviceChannel = new TcpChannel(tcpProps, null, sinkProvider);
                    ChannelServices.RegisterChannel(serviceChannel, false);
                    // Activator.GetObject only builds a proxy, so connection errors surface on the
                    // first call through it.
                    paasClient =
                        (IBaseService)Activator.GetObject(typeof(IBaseService),
                                                          serverAddrNew);
                }
                catch (Exception ex)
                {
                    logger.Warn("GetServiceObj Exception:" + ex.Message);
                }
            }
        }

        // One call at a time: the keep-alive timer calls ActiveTest on its own thread, and each
        // call may drop and rebuild the shared client and channel.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public string ActiveTest(string req, string url = "")
        {
            // Returns "0" on success and an empty string on failure; exceptions are logged and
            // never rethrown.
            string rsp = string.Empty;
            // A blank url uses the cached routed proxy, while any other url gets a one-off channel
            // and proxy that leave the cached state untouched.
            if (string.IsNullOrWhiteSpace(url))
            {
                //1 对象为空则重新创建
                if (paasClient == null)
                {
                    this.GetServiceObj();
                }
                //2 调用接口
                try
                {
                    paasClient.ActiveTest(paasClientName);
                    lastCallTime = System.DateTime.Now;
                    rsp = "0";
                }
                catch (Exception ex)
                {
                    logger.Warn("BaseService ActiveTest Exception:" + ex.Message);
                    // Forces a fresh route lookup and one retry; if the retry also fails, the
                    // proxy is cleared so that the next call routes again.
                    paasClient = null;
                    this.GetServiceObj();
                    try
                    {
                        paasClient.ActiveTest(paasClientName);
                        lastCallTime = System.DateTime.Now;
                        rsp = "0";
                    }
                    catch (Exception ex2)
                    {
                        logger.Warn("BaseService 2 ActiveTest Exception:" + ex2.Message);
                        paasClient = null;
                    }
                }
            }
            else
            {
                // Per-call channel with its own name, unregistered in the finally block after the
                // single attempt.
                TcpClientChannel channel = new TcpClientChannel(Interlocked.Increment(ref chSeqId).ToString(), null);
                try
                {
                    ChannelServices.RegisterChannel(channel, false);
                    IBaseService newpaasClient = (IBaseService)Activator.GetObject(typeof(IBaseService), url);
                    newpaasClient.ActiveTest(paasClientName);
                    lastCallTime = System.DateTime.Now;
                    rsp = "0";
                }
                catch (Exception ex)
                {
                    logger.Warn("URL:" + url + " -> ActiveTest Exception:" + ex.Message);
                }
                finally
                {
                    if (channel != null)
                    {
                        try
                        {
                            ChannelServices.UnregisterChannel(channel);
                        }
                        catch (Exception)
                        {
                        }
                        channel = null;
                    }
                }
            }
            return rsp;
        }


        /// <summary>
        /// Sends moBean and returns the server's BaseMTBean; failures are reported through status
        /// rather than thrown, and synchronization keeps rebuilds of the shared proxy and channel
        /// from overlapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public BaseMTBean GetRsp(BaseMOBean moBean, string url = "")
        {
            BaseMTBean mtBean = new BaseMTBean();
            //0 入参
            if (moBean == null)
            {
                // A null request returns "100001" without any remote call.
                mtBean.status = "100001";
                logger.Warn("BaseService GetRsp Param BaseMOBean is null");
                return mtBean;
            }


            // Same choice as in ActiveTest: a blank url goes through the cached proxy, and any
            // other url gets a one-off channel.
            if (string.IsNullOrWhiteSpace(url))
            {
                //1 对象为空则重新创建
                if (paasClient == null)
                {
                    this.GetServiceObj(moBean);
                }
                //2 调用接口
                try
                {
                    mtBean = paasClient.GetRsp(moBean);
                    lastCallTime = System.DateTime.Now;
                }
                catch (Exception ex)
                {
                    logger.Warn("BaseService GetRsp Exception:" + ex.Message);
                    paasClient = null;
                    // Rebuilds and retries once, as ActiveTest does.
                    this.GetServiceObj(moBean);
                    try
                    {
                        mtBean = paasClient.GetRsp(moBean);
                        lastCallTime = System.DateTime.Now;
                    }
                    catch (Exception ex2)
                    {
                        if (null == mtBean)
                        {
                            mtBean = new BaseMTBean();
                        }
                        // "900004" marks a remote call that failed even after the retry.
                        mtBean.status = "900004";
                        logger.Warn("BaseService 2 GetRsp Exception:" + ex2.Message);
                        paasClient = null;
                    }
                }
            }
            else
            {
                // A one-off channel to the given url is tried once, with no retry, and the failure
                // status set in the catch block is the same.
                TcpClientChannel channel = new TcpClientChannel(Interlocked.Increment(ref chSeqId).ToString(), null);
                try
                {
                    ChannelServices.RegisterChannel(channel, false);
                    IBaseService newpaasClient = (IBaseService)Activator.GetObject(typeof(IBaseService), url);
                    mtBean = newpaasClient.GetRsp(moBean);
                    lastCallTime = System.DateTime.Now;
                }
                catch (Exception ex)
                {
                    mtBean.status = "900004";
                    logger.Warn("GetRsp Exception:" + ex.Message);
                }
                finally
                {
                    if (channel != null)
                    {
                        try
                        {
                            ChannelServices.UnregisterChannel(channel);
                        }
                        catch (Exception)
                        {
                        }
                        channel = null;
                    }
                }
            }
            return mtBean;
        }


        /// <summary>
        /// Timer callback every 10 s; for example, with the last call at 12:00:00, the tick at
        /// 12:02:50 (170 s) does nothing and the tick at 12:03:00 (180 s) sends a keep-alive.
        /// </summary>
        private void TimeTask(object state)
        {
            TimeSpan timeSpanTmp = DateTime.Now - lastCallTime;
            if (177 <= timeSpanTmp.TotalSeconds)
            {
                // The timestamp is updated before the call, so a failing keep-alive is next tried
                // 177 s later rather than on every tick.
                lastCallTime = System.DateTime.Now;
                this.ActiveTest("");
            }
        }

        /// <summary>
        /// Unregisters the routed channel and disposes the timer, synchronized so that it cannot
        /// interleave with a rebuild.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Stop()
        {
            if (serviceChannel != null)
            {
                try 
                {
                    ChannelServices.UnregisterChannel(serviceChannel);
                }
                catch (Exception)
                {
                }
                serviceChannel = null;
            }
            if (timeTask != null)
            {
                timeTask.Dispose();
            }
        }

    }
}
