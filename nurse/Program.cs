/*
 * Startup runs in a fixed order: StartSystem must succeed before anything reads
 * SystemUtil.CurrentDeptRight for the window title. If it throws, its message is shown and Main
 * returns before any UI exists. Otherwise a maximized host window is filled with one FrmNurse and
 * runs until closed, and only then does EndSystem run.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Inpatient;
using Medical.Common.Util;

namespace Com.Obvivio.NursingStation
{
    /// <summary>护士工作站的启动：登录，把 FrmNurse 放进窗口，按登录病区运行。</summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                SystemUtil.StartSystem("H");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护士工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form form = new Form();
            form.Text = "护士工作站 - " + SystemUtil.CurrentDeptRight.DeptName;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = Screen.PrimaryScreen.WorkingArea;
            form.WindowState = FormWindowState.Maximized;
            FrmNurse nurse = new FrmNurse();
            nurse.Dock = DockStyle.Fill;
            form.Controls.Add(nurse);
            Application.Run(form);

            // Reached only after Application.Run returns, so the session is ended once the main
            // window has closed.
            SystemUtil.EndSystem();
        }
    }
}
