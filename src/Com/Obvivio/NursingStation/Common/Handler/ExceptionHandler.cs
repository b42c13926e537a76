/*
 * Always logs the exception under caption first, then, only when showMessage is true, shows a
 * ServiceException's ErrMsg and ErrInfo through MessageBoxX, or any other exception's Message in a
 * standard error box.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>界面统一的异常处理：记日志，需要时提示用户。</summary>
    public static class ExceptionHandler
    {
        public static void handler(Exception ex, bool showMessage, string caption)
        {
            SystemUtil.LogError(ex, caption);
            if (!showMessage)
            {
                return;
            }
            ServiceException se = ex as ServiceException;
            if (se != null)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, caption, MessageBoxIconX.Error);
            }
            else
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
