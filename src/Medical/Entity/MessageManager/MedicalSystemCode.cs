/*
 * A single constant giving the resident subsystem's code for system messages.
 */
namespace Medical.Entity.MessageManager
{
    /// <summary>消息所属子系统代码（XT_XTTSXX.XTDM00）</summary>
    public static class MedicalSystemCode
    {
        public const string SYS_RESIDENT = "Z";
    }
}
