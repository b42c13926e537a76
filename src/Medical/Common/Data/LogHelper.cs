/*
 * Thin wrapper that passes info messages to the shared SystemUtil log writer under the "Info"
 * category.
 */
namespace Medical.Common.Data
{
    /// <summary>运行日志：写入程序目录 Log\Info_yyyyMMdd.log。</summary>
    public static class LogHelper
    {
        public static void Info(string message)
        {
            Medical.Common.Util.SystemUtil.WriteLog("Info", message);
        }
    }
}
