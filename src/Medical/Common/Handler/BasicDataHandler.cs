// Calls to the regional referral platform: JSON POST and the AES envelope it expects (key in XT_XTCS00 ZS_SXZZAESKEY).
using System;
using System.Data;
using System.Data.OracleClient;
using System.Security.Cryptography;
using System.Text;
using Medical.Common.Data;

namespace Medical.Common.Handler
{
    public static class BasicDataHandler
    {
        public static string GetPage(string url, string input)
        {
            return CommonHandler.CommonPost(url, "application/json", input);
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
