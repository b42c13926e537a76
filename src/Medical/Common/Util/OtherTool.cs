/*
 * Small static helpers shared by the handlers: machine name, IPv4 and MAC address, MD5 hashing for
 * password checks and ini reading. They also open web pages with a browser chosen per page in
 * BrowserSetting.ini. SetKYUrl and SystemUtil.GetFyurl build page addresses from system
 * parameters, and GetBrowserPath with OpenUrl decides what launches them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Common.Util
{
    /// <summary>杂项工具：本机信息、MD5、ini 文件、网页打开。</summary>
    public static class OtherTool
    {
        public static bool ExistFile(string path)
        {
            return Com.Obvivio.PubSystem.Common.Util.OtherTool.ExistFile(path);
        }

        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>本机的 IPv4 地址（非回环），没有时为 127.0.0.1。</summary>
        public static string GetIPAddress()
        {
            // Interfaces are taken in the order the system lists them, and the first IPv4 address
            // of the first up, non-loopback interface wins. This value is stored as CZIP00 in the
            // writ log.
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                foreach (UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork) return address.Address.ToString();
            }
            return "127.0.0.1";
        }

        /// <summary>本机第一块在用网卡的 MAC 地址，形如 00-1A-2B-3C-4D-5E。</summary>
        public static string GetMacAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                byte[] bytes = nic.GetPhysicalAddress().GetAddressBytes();
                // Interfaces with no hardware address are skipped. Six bytes give twelve uppercase
                // hex digits joined by dashes. The result is an empty string when no interface
                // qualifies.
                if (bytes.Length > 0) return string.Join("-", bytes.Select(b => b.ToString("X2")));
            }
            return "";
        }

        /// <summary>32 位小写十六进制的 MD5（UTF-8）。</summary>
        public static string MD5Encrypt32(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null is hashed like the empty string. The 16 hash bytes become 32 lowercase hex
                // characters, which SystemUtil.Login compares with KL0000 ignoring case.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        public static string ReadValueFromIniFile(string section, string key, string file)
        {
            return ReadValueFromIniFile(section, key, file, "");
        }

        /// <summary>读 ini 文件 [section] 下 key 的值；没有时返回 defaultValue。</summary>
        public static string ReadValueFromIniFile(string section, string key, string file, string defaultValue)
        {
            return Com.Obvivio.PubSystem.Common.Util.OtherTool.ReadValueFromIniFile(section, key, file, defaultValue);
        }

        /// <summary>
        /// 页面的打开方式，取程序目录 BrowserSetting.ini 中 [BrowserSetting] 下以页面名为键的值：
        /// "2" 为内嵌浏览器，其他为浏览器程序路径，空为系统默认浏览器。
        /// </summary>
        public static string GetBrowserPath(string name)
        {
            // The ini file is read from the program's start-up folder; a missing key gives an
            // empty string.
            return ReadValueFromIniFile("BrowserSetting", name, Path.Combine(Application.StartupPath, "BrowserSetting.ini"), "");
        }

        /// <summary>用给定浏览器打开网址；浏览器不存在时用系统默认浏览器。</summary>
        public static void OpenUrl(string url, string browserPath)
        {
            // An empty path, or a path to no existing file, falls back to Process.Start on the URL
            // alone, which opens it with the system's default handler.
            if (!string.IsNullOrEmpty(browserPath) && File.Exists(browserPath))
                Process.Start(browserPath, url);
            else
                Process.Start(url);
        }

        /// <summary>记下打开过的外部网址。</summary>
        public static void IsUseUrl(string url, string name)
        {
            // This only logs through LogHelper.Info; nothing is checked or blocked.
            LogHelper.Info("打开外部网址[" + name + "]：" + url);
        }

        /// <summary>出错提示中的模块名：系统名及其系统参数的值。</summary>
        public static string GetErrorModelBySysParam(string parameterName, string systemName)
        {
            // System "S" and parameter "P" set to "1" give "S(P=1)"; an unset parameter gives
            // "S(P=)".
            return systemName + "(" + parameterName + "=" + SystemUtil.GetSystemParameter(parameterName, "") + ")";
        }

        /// <summary>
        /// 科研管理地址：系统参数 ZS_KYGLDZ，其中 :ZYH000、:YGBH00、:YGXM00、:KSBH00、:KSMC00
        /// 换成住院号、用户、科室；未配置时为 "N"。
        /// </summary>
        public static string SetKYUrl(string inHospitalNumber, string userId, string userName, string deptId, string deptName)
        {
            string url = SystemUtil.GetSystemParameter("ZS_KYGLDZ", "N");
            // An empty or "N" setting is returned as "N", so the result is "N" rather than an
            // address.
            if (url == "" || url == "N") return "N";
            // The names and the inpatient number are URL-escaped. userId and deptId are inserted
            // as given, and a null one simply removes its placeholder.
            return url.Replace(":ZYH000", Uri.EscapeDataString(inHospitalNumber ?? "")).Replace(":YGBH00", userId)
                      .Replace(":YGXM00", Uri.EscapeDataString(userName ?? "")).Replace(":KSBH00", deptId)
                      .Replace(":KSMC00", Uri.EscapeDataString(deptName ?? ""));
        }

        /// <summary>窗体中的输入框跟随用户当前的输入法。</summary>
        public static void SetIme(System.Windows.Forms.Control control)
        {
            // Recurses through every descendant control, not only the direct children.
            control.ImeMode = ImeMode.NoControl;
            foreach (System.Windows.Forms.Control child in control.Controls)
                SetIme(child);
        }
    }
}
