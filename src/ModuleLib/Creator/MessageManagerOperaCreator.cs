/*
 * Sends system prompt messages by inserting rows into XT_XTTSXX through one shared sender. The
 * private MessageManagerOpera is built once in a static readonly field, and both Instance and
 * Creator.MessageManagerOperaCreator.Instance return that same object. InsertMessage sets a
 * sequence number if the message has none, runs the insert as a one-statement transaction, and
 * reports the outcome through returnMsg, its bool result and, if showResult is set, a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.MessageManager;

namespace ModuleLib.Creator
{
    /// <summary>取消息发送器。</summary>
    public static class MessageManagerOperaCreator
    {
        private static readonly IMessageManagerOpera instance = new MessageManagerOpera();

        public static IMessageManagerOpera Instance
        {
            get { return instance; }
        }

        /// <summary>把消息写入 XT_XTTSXX，由接收人的工作站读取。</summary>
        private class MessageManagerOpera : IMessageManagerOpera
        {
            public string GetXXbh00()
            {
                // Selecting nextval from dual gives one row with one column, read here as text,
                // and the sequence yields a new number on each call.
                DataTable dt = OracleDataAccess.ExecuteDataSet("select SQ_XT_XTTSXX_XXBH00.nextval from dual").Tables[0];
                return Convert.ToString(dt.Rows[0][0]);
            }

            public bool InsertMessage(bool showResult, Xt_xttsxx message, ref string returnMsg)
            {
                try
                {
                    // Only a null or empty Xxbh00 is replaced, so a caller that fetched a number
                    // beforehand keeps it.
                    if (string.IsNullOrEmpty(message.Xxbh00)) message.Xxbh00 = GetXXbh00();
                    string sql = "insert into XT_XTTSXX (XH0000, XXBH00, XTDM00, XXNR00, XXLX00, XXXZ00, XXGLBZ, FSDX00, JSRY00, JSYSZ0, YXQ000, CZYXM0, CZRQ00, CZYKS0)"
                        + " values (SQ_XT_XTTSXX_XH0000.nextval, :XXBH00, :XTDM00, :XXNR00, :XXLX00, :XXXZ00, :XXGLBZ, :FSDX00, :JSRY00, :JSYSZ0, :YXQ000, :CZYXM0, :CZRQ00, :CZYKS0)";
                    // Keys carry no colon, and AddParameter prefixes '@'. Null properties are
                    // written as database NULL, because AddParameter substitutes DBNull.Value.
                    Dictionary<string, object> values = new Dictionary<string, object>
                    {
                        { "XXBH00", message.Xxbh00 }, { "XTDM00", message.Xtdm00 }, { "XXNR00", message.Xxnr00 },
                        { "XXLX00", message.Xxlx00 }, { "XXXZ00", message.Xxxz00 }, { "XXGLBZ", message.Xxglbz },
                        { "FSDX00", message.Fsdx00 }, { "JSRY00", message.Jsry00 }, { "JSYSZ0", message.Jsysz0 },
                        { "YXQ000", message.Yxq000 }, { "CZYXM0", message.Czyxm0 }, { "CZRQ00", message.Czrq00 },
                        { "CZYKS0", message.Czyks0 }
                    };
                    // On failure, ExecuteTransaction rolls back and rethrows into the catch below.
                    // XH0000 comes from its own sequence inside the SQL.
                    OracleDataAccess.ExecuteTransaction(new List<string> { sql }, new List<Dictionary<string, object>> { values });
                    returnMsg = "消息发送成功！";
                    if (showResult) MessageBox.Show(returnMsg, "消息");
                    return true;
                }
                catch (Exception ex)
                {
                    returnMsg = "消息发送失败：" + ex.Message;
                    Medical.Common.Util.SystemUtil.LogError(ex, "InsertMessage");
                    if (showResult) MessageBox.Show(returnMsg, "消息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
    }

    /// <summary>各模块创建器的入口（Creator.MessageManagerOperaCreator.Instance）。</summary>
    public class Creator
    {
        public static class MessageManagerOperaCreator
        {
            public static IMessageManagerOpera Instance
            {
                get { return ModuleLib.Creator.MessageManagerOperaCreator.Instance; }
            }
        }
    }
}
