/*
 * Borderless, taskbar-less form whose only content is a label filling it. The start position is
 * Manual, so the caller has to set Location and Size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>载入中提示窗</summary>
    public class FrmLoading : Form
    {
        public FrmLoading()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            Label lbl = new Label();
            lbl.Text = "正在载入，请稍候……";
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lbl);
        }
    }
}
