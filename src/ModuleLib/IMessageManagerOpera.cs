using Medical.Entity.MessageManager;

namespace ModuleLib
{
    /// <summary>系统提示消息（XT_XTTSXX）的发送。</summary>
    public interface IMessageManagerOpera
    {
        /// <summary>取新的消息编号（序列 SQ_XT_XTTSXX_XXBH00）。</summary>
        string GetXXbh00();

        /// <summary>写入一条消息；returnMsg 返回结果说明。showResult 为 true 时同时提示结果。</summary>
        bool InsertMessage(bool showResult, Xt_xttsxx message, ref string returnMsg);
    }
}
