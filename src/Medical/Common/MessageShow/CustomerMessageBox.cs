/*
 * Shows messages through MessageBox or a small tip window, and for errors first writes the
 * exception to the error log through SystemUtil.LogError.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;

namespace Medical.Common.MessageShow
{
    /// <summary>出错提示：显示信息，并把异常、出错的方法和模块写入日志。</summary>
    public static class CustomerMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        /// <summary>提示信息；modal 为 false 时以不阻塞的提示窗显示。</summary>
        public static void Show(string text, bool modal)
        {
            if (modal)
            {
                MessageBox.Show(text, "提示");
                return;
            }
            // The tip window returns at once without waiting. TopMost and CenterScreen keep it
            // visible over the caller, and it stays until the user closes it.
            Form tip = new Form { Text = "提示", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen,
                                  ShowInTaskbar = false, TopMost = true, ClientSize = new System.Drawing.Size(300, 90) };
            Label label = new Label { Text = text, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            tip.Controls.Add(label);
            tip.Show();
        }

        public static DialogResult Show(string text, string caption, Exception ex, string methodName)
        {
            return Show(text, caption, ex, methodName, "");
        }

        public static DialogResult Show(string text, string caption, Exception ex, string methodName, string model)
        {
            // The log entry is written before the dialog opens, so it exists even while the box
            // waits. Model "ZS" with method "Save" gives the tag "[ZS] Save"; an empty model gives
            // just "Save".
            SystemUtil.LogError(ex, (string.IsNullOrEmpty(model) ? "" : "[" + model + "] ") + methodName);
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
