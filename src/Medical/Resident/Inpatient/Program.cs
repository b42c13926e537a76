/*
 * Starts the system with "Z", runs the main form, then ends the system; a failed start shows its
 * message and exits.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;

namespace Medical.Resident.Inpatient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                SystemUtil.StartSystem("Z");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here means the form never opens and EndSystem is not called.
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());

            try
            {
                // This only runs after the main form closes, because Application.Run blocks until
                // then.
                SystemUtil.EndSystem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
