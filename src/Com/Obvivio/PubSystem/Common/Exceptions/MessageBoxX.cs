/*
 * Shows a modal, OK-only Windows Forms message box whose text is the message plus an optional
 * labelled detail section. A small local icon enum is mapped onto the Windows Forms icons, and the
 * three-argument overload defaults to the Error icon.
 */
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    public enum MessageBoxIconX
    {
        Information,
        Warning,
        Error,
        Question
    }

    /// <summary>带详细信息的消息框：正文是提示，详细信息（如异常堆栈）附在后面。</summary>
    public static class MessageBoxX
    {
        public static DialogResult Show(string message, string detail, string caption)
        {
            return Show(message, detail, caption, MessageBoxIconX.Error);
        }

        public static DialogResult Show(string message, string detail, string caption, MessageBoxIconX icon)
        {
            string text = message;
            // The detail is added only when it is non-empty and differs from the message, so
            // detail that merely repeats the message is not shown twice.
            if (!string.IsNullOrEmpty(detail) && detail != message)
            {
                text = message + "\r\n\r\n详细信息：\r\n" + detail;
            }
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, ToIcon(icon));
        }

        private static MessageBoxIcon ToIcon(MessageBoxIconX icon)
        {
            switch (icon)
            {
                case MessageBoxIconX.Error:
                    return MessageBoxIcon.Error;
                case MessageBoxIconX.Warning:
                    return MessageBoxIcon.Warning;
                case MessageBoxIconX.Question:
                    return MessageBoxIcon.Question;
                // Information, and any other value cast into the enum, falls through to the
                // information icon.
                default:
                    return MessageBoxIcon.Information;
            }
        }
    }
}
