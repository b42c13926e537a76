// The integration platform's message queue (集成平台 MQ), reached over HTTP at XT_XTCS00 ZS_JCPTMQDZ.
using System;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.Common.Handler
{
    public static class JcptMQJDKHandler
    {
        /// <summary>
        /// Reads ZS_JCPTMQDZ from XT_XTCS00 on every call. A missing or blank value throws
        /// InvalidOperationException, and trailing slashes are cut so "/put" and "/get" join
        /// cleanly.
        /// </summary>
        private static string BaseUrl()
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select VALUE0 from XT_XTCS00 where NAME00 = :NAME00", new OracleParameter(":NAME00", "ZS_JCPTMQDZ")).Tables[0];
            string url = dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]).Trim() : "";
            if (url == "")
            {
                throw new InvalidOperationException("未配置集成平台地址（ZS_JCPTMQDZ）");
            }
            return url.TrimEnd('/');
        }

        /// <summary>以业务号 msgKey 向服务 serviceCode 的队列放入消息，返回消息ID</summary>
        public static string PutMsgWithId_RurnMessageId(string msgKey, string message, string serviceCode)
        {
            // Sends message as text/xml with service and key escaped into the query, and a null
            // msgKey becomes empty. The trimmed reply text is returned as the message id.
            return CommonHandler.CommonPost(BaseUrl() + "/put?service=" + Uri.EscapeDataString(serviceCode) + "&key=" + Uri.EscapeDataString(msgKey ?? ""), "text/xml", message).Trim();
        }

        /// <summary>按消息ID取服务 serviceCode 的应答消息</summary>
        public static string GetMsgById(string messageId, string serviceCode)
        {
            // Posts an empty text/plain body, and the reply comes back untrimmed.
            return CommonHandler.CommonPost(BaseUrl() + "/get?service=" + Uri.EscapeDataString(serviceCode) + "&id=" + Uri.EscapeDataString(messageId ?? ""), "text/plain", "");
        }
    }
}
