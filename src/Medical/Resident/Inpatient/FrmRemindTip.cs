/*
 * A read-only dialog that shows one medical-record reminder: patient and admission details, the
 * reminder's time limit, deadline and duty assignment, and the record entry written for it. The
 * constructor stores the entity and locks the text boxes in the three group panels. The Load
 * handler then copies entity fields into those boxes, formats durations and deadlines, and turns
 * late or mismatched values red. Any exception during loading is logged and reported in a message
 * box titled with the caption captured at construction.
 */
using Medical.Common;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Resident;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmRemindTip : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX19;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX18;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        /// <summary>
        /// Holds the form's title text, read in the constructor after InitializeComponent, and used
        /// as the caption of the error message box in FrmRemindTip_Load.
        /// </summary>
        private string caption = "";
        /// <summary>
        /// The reminder being displayed. FrmRemindTip_Load dereferences it without a check, so a
        /// null entity raises an exception that the Load catch block logs and shows.
        /// </summary>
        private MedicalRecordRemindEntity element = null;
        /// <summary>
        /// Container released by Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmRemindTip(MedicalRecordRemindEntity remindEntity)
        {
            // This must run first so that the group panels exist for the loops below and this.Text
            // already has its designed title.
            InitializeComponent();
            caption = this.Text;
            this.element = remindEntity;
            // Only direct children whose exact runtime type is TextBoxX are changed; subclasses
            // and controls nested deeper in the panel keep their settings. Each one is made
            // read-only and forced to a white background.
            foreach(Control control in groupPanel1.Controls)
            {
                if (control.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
                {
                    ((DevComponents.DotNetBar.Controls.TextBoxX)control).ReadOnly = true;
                    control.BackColor = Color.White;
                }
            }
            foreach (Control control in groupPanel2.Controls)
            {
                if (control.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
                {
                    ((DevComponents.DotNetBar.Controls.TextBoxX)control).ReadOnly = true;
                    control.BackColor = Color.White;
                }
            }
            foreach (Control control in groupPanel3.Controls)
            {
                if (control.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
                {
                    ((DevComponents.DotNetBar.Controls.TextBoxX)control).ReadOnly = true;
                    control.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Fills every box from element, so element must be set before the form loads. Any failure
        /// in parsing or indexing falls through to the catch block at the end.
        /// </summary>
        private void FrmRemindTip_Load(object sender,EventArgs e)
        {
            try
            {
                textBoxX1.Text = element.InpatientName;
                textBoxX5.Text = element.BedNumber;
                textBoxX4.Text = element.CaseId;
                textBoxX3.Text = element.DeptName;
                textBoxX2.Text = element.DoctorGroupName;
                textBoxX8.Text = element.InDate+" "+element.InTime;
                // A null, empty or SystemUtil.EndDate discharge date is treated as "not
                // discharged" and shown as 未出院.
                if (element.OutDate == null || element.OutDate == "" || element.OutDate == SystemUtil.EndDate)
                    textBoxX7.Text = "未出院";
                else
                    textBoxX7.Text = element.OutDate + " " + element.OutTime;

                textBoxX6.Text = element.Name;
                textBoxX17.Text = element.DrivenEvent;
                textBoxX16.Text = element.StartDate + " " + element.StartTime;
                // The limit is in hours. Under 24 it is shown in hours, a whole multiple of 24 in
                // days, and anything else in days plus hours. For example, 20 gives 20小时, 48 gives
                // 2天, and an integer 50 gives 2天2小时.
                if(element.TimeLimit<24)
                    textBoxX15.Text = element.TimeLimit + "小时";
                else if(element.TimeLimit%24==0)
                    textBoxX15.Text = (element.TimeLimit / 24) + "天";
                else
                    textBoxX15.Text = (element.TimeLimit / 24) + "天" + (element.TimeLimit % 24) + "小时";
                // The deadline is the start date and time plus TimeLimit hours. For example, a
                // start at 08:00 with a limit of 50 gives 10:00 two days later, formatted as
                // yyyyMMdd HH:mm:ss.
                textBoxX21.Text = CommonHandler.GetDateTime(element.StartDate, element.StartTime).AddHours(element.TimeLimit).ToString("yyyyMMdd HH:mm:ss");

                // Uses the same placeholder rule as the discharge date: null, empty or
                // SystemUtil.EndDate means not yet completed.
                if (element.EndDate == null || element.EndDate == "" || element.EndDate == SystemUtil.EndDate)
                    textBoxX14.Text = "未完成";
                else
                    textBoxX14.Text = element.EndDate + " " + element.EndTime;

                // RemainTimeStr is split on the full-width colon, and empty pieces are dropped.
                // The first piece picks the label and the second is the amount shown. If the
                // string yields fewer than two pieces, remainTime[1] throws and the catch block
                // reports it.
                string[] remainTime = element.RemainTimeStr.Split(new string[] { "：" }, StringSplitOptions.RemoveEmptyEntries);

                // Any prefix other than 剩余 is treated as overtime, and the label turns red.
                if (remainTime[0] == "剩余")
                {
                    labelX12.Text = "剩余：";
                }
                else
                {
                    labelX12.Text = "超时：";
                    labelX12.ForeColor = Color.Red;
                }
                textBoxX11.Text = remainTime[1];

                // Only "0" and "1" are mapped. Any other state leaves the box as it was.
                if (element.FinishState == "0")
                {
                    textBoxX13.Text = "未完成";
                    textBoxX13.ForeColor = Color.Red;
                }
                else if (element.FinishState == "1")
                    textBoxX13.Text = "已完成";

                // Only "1" (撰写) and "2" (审签) are mapped. Other monitor types leave the box
                // unchanged.
                if (element.MonitorType == "1")
                    textBoxX12.Text = "撰写";
                else if (element.MonitorType == "2")
                    textBoxX12.Text = "审签";
                textBoxX9.Text = element.DutyDeptName;
                if (element.DeptId != element.DutyDeptId)
                    textBoxX9.ForeColor = Color.Red;
                textBoxX10.Text = element.DutyDoctorGroupName;
                if (element.DoctorGroupId != element.DutyDoctorGroupId)
                    textBoxX10.ForeColor = Color.Red;

                // An EntryId of zero means no record entry exists. Every control in groupPanel3 is
                // hidden, and labelX21 is shown afterwards so that it stays visible even if the
                // loop hid it.
                if(element.EntryId==0)
                {
                    foreach(Control control in groupPanel3.Controls)
                    {
                        control.Visible = false;
                    }
                    labelX21.Visible = true;
                }
                else
                {
                    // This is the same deadline as the one shown in textBoxX21. The creation and
                    // submission timestamps are compared against it.
                    DateTime Realtime = CommonHandler.GetDateTime(element.StartDate, element.StartTime).AddHours(element.TimeLimit);
                    DateTime createDate=CommonHandler.GetDateTime(element.EntryCreateDate, element.EntryCreateTime);
                    DateTime submitDate = CommonHandler.GetDateTime(element.EntrySubmitDate, element.EntrySubmitTime); 
                    labelX21.Visible = false;
                    textBoxX18.Text = element.EntryName;
                    textBoxX19.Text = element.EntryCreateDate + " " + element.EntryCreateTime;
                    // DateTime.Compare greater than zero means strictly later, so a creation
                    // exactly at the deadline stays in the default color.
                    if (DateTime.Compare(createDate, Realtime) > 0)
                        textBoxX19.ForeColor = Color.Red;
                    // An unsubmitted entry, using the same placeholder rule, is shown in red as
                    // 未提交, and its parsed submitDate is not used.
                    if (element.EntrySubmitDate == null || element.EntrySubmitDate == "" || element.EntrySubmitDate == SystemUtil.EndDate)
                    {
                        textBoxX20.Text = "未提交";
                        textBoxX20.ForeColor = Color.Red;
                    }
                    else
                    {
                        textBoxX20.Text = element.EntrySubmitDate + " " + element.EntrySubmitTime;
                        if (DateTime.Compare(submitDate, Realtime) > 0)
                            textBoxX20.ForeColor = Color.Red;
                    }
                }
            }
            catch(Exception ex)
            {
                // The error is logged before the message box is shown, so the log entry exists
                // even while the modal box is open.
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
