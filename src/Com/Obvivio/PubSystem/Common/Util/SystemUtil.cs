/*
 * Forwards system parameters, logging, the login date, template-directory setup and periodic
 * deletion to Medical.Common.Util.SystemUtil, and adds a local IPv4 lookup. It also manages the
 * loading window, which lives on its own thread. CloseLoadingHandle closes that window through the
 * window's own thread, waits for the thread to end, and then, if startThreadPub is set, puts a new
 * unstarted STA background thread in threadPub, since a finished Thread cannot be restarted.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 护士站的系统工具：与医生站同一登录、同一数据库，系统参数、日志和模板目录都交给
    /// Medical.Common.Util.SystemUtil；这里只多了护士站自己的"加载中"窗口线程。
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>"加载中"提示窗口，由 threadPub 所在线程创建并显示</summary>
        public static Form frmLoadingPub;
        /// <summary>显示"加载中"窗口的线程；每次 CloseLoadingHandle 后重建</summary>
        public static Thread threadPub;
        /// <summary>
        /// Entry point used to rebuild threadPub; while it is null, CloseLoadingHandle leaves the
        /// old thread object in place.
        /// </summary>
        public static ThreadStart startThreadPub;

        public static Dictionary<string, string> SystemParameters
        {
            get { return Medical.Common.Util.SystemUtil.SystemParameters; }
        }

        /// <summary>登录当天，yyyyMMdd</summary>
        public static string BeginDate
        {
            get { return Medical.Common.Util.SystemUtil.BeginDate; }
        }

        public static string GetSystemParameter(string name)
        {
            return Medical.Common.Util.SystemUtil.GetSystemParameter(name);
        }

        public static string GetSystemParameter(string name, string defaultValue)
        {
            return Medical.Common.Util.SystemUtil.GetSystemParameter(name, defaultValue);
        }

        public static void LogError(Exception ex)
        {
            Medical.Common.Util.SystemUtil.LogError(ex);
        }

        public static void LogError(Exception ex, string message)
        {
            Medical.Common.Util.SystemUtil.LogError(ex, message);
        }

        public static void CreateTempletDirectory()
        {
            Medical.Common.Util.SystemUtil.CreateTempletDirectory();
        }

        public static void PeriodicalDel()
        {
            Medical.Common.Util.SystemUtil.PeriodicalDel();
        }

        /// <summary>本机的 IPv4 地址，取不到时为 127.0.0.1</summary>
        public static string getIp()
        {
            try
            {
                // Returns the first IPv4 address in resolver order and skips IPv6 entries.
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return address.ToString();
                    }
                }
            }
            catch (SocketException)
            {
            }
            // Also reached when the host resolves only to IPv6 addresses.
            return "127.0.0.1";
        }

        /// <summary>关闭"加载中"窗口，并为下一次显示重建线程（线程只能启动一次）。</summary>
        public static void CloseLoadingHandle()
        {
            Thread thread = threadPub;
            try
            {
                // Polls in 20 ms steps until the loading thread ends, sending Close again each
                // round in case the form was not yet shown when it was first checked.
                while (thread != null && thread.IsAlive)
                {
                    Form form = frmLoadingPub;
                    if (form != null && form.IsHandleCreated && form.Visible)
                    {
                        // Invoke runs Close on the thread that created the form, which owns its
                        // handle.
                        form.Invoke(new MethodInvoker(form.Close));
                    }
                    thread.Join(20);
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "关闭加载窗口");
            }
            // Cleared even after a failure, so the next call does not touch the old form.
            frmLoadingPub = null;
            if (startThreadPub != null)
            {
                threadPub = new Thread(startThreadPub);
                threadPub.SetApartmentState(ApartmentState.STA);
                threadPub.IsBackground = true;
            }
        }
    }
}
