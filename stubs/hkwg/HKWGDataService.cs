// Stands in for the client of the insurance pre-warning service (医保事前提醒, HKWG), an outside service that is not part of this suite.
// The real client hands the selected patient to that service. This stand-in sends nothing and judges nothing: it lists each call,
// with the patient node it was handed, in a small window beside the station (the doctor station's patient tree holds its patients
// on the third level: department, doctor group, patient).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Common.Data
{
    public static class HKWGDataService
    {
        /// <summary>选中病人节点时通知医保事前提醒服务：替身在提醒窗口中列出每次调用的病人</summary>
        public static void CallYZWGTXService(TreeNode node)
        {
            if (node == null || node.Level != 2)
            {
                return;
            }
            Form owner = node.TreeView == null ? null : node.TreeView.FindForm();
            HKWGServiceWindow window = null;
            if (owner != null)
            {
                foreach (Form form in owner.OwnedForms)
                {
                    if (form is HKWGServiceWindow)
                    {
                        window = (HKWGServiceWindow)form;
                    }
                }
            }
            if (window == null)
            {
                window = new HKWGServiceWindow(owner);
                window.Show();
            }
            window.Add(node.Text);
        }
    }

    /// <summary>
    /// 医保事前提醒服务替身的窗口：列出每次调用所交的病人
    /// </summary>
    public class HKWGServiceWindow : Form
    {
        private readonly ListBox lstCalls = new ListBox();

        public HKWGServiceWindow(Form owner)
        {
            Text = "医保事前提醒（服务替身）";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(360, 160);
            lstCalls.Dock = DockStyle.Fill;
            Controls.Add(lstCalls);
            if (owner != null)
            {
                Owner = owner;
                Rectangle area = Rectangle.Intersect(owner.Bounds, Screen.FromControl(owner).WorkingArea);
                Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void Add(string patient)
        {
            lstCalls.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  提醒请求：" + patient);
            lstCalls.SelectedIndex = lstCalls.Items.Count - 1;
        }
    }
}
