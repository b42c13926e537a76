// Calls to the regional referral platform: JSON POST and the AES envelope it expects (key in XT_XTCS00 ZS_SXZZAESKEY).
using System;
using System.Data;
using System.Data.OracleClient;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Data;
using Newtonsoft.Json.Linq;

namespace Medical.Common.Handler
{
    public static class BasicDataHandler
    {
        public static string GetPage(string url, string input)
        {
            string reply = CommonHandler.CommonPost(url, "application/json", input);
            // The platform refuses with {"code":"0","message":reason}: the reason is shown and the caller gets an empty reply.
            JObject answer = reply.TrimStart().StartsWith("{") ? JObject.Parse(reply) : new JObject();
            if ((string)answer["code"] == "0")
            {
                MessageBox.Show((string)answer["message"], "双向转诊平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
            return reply;
        }

        /// <summary>AES-128-ECB、PKCS7，结果为 Base64</summary>
        public static string strEncryptByAes(string text)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select VALUE0 from XT_XTCS00 where NAME00 = :NAME00", new OracleParameter(":NAME00", "ZS_SXZZAESKEY")).Tables[0];
            string key = (dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : "").PadRight(16, '0').Substring(0, 16);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
