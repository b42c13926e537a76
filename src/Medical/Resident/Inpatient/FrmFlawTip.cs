/*
 * Shows a read-only dialog with the details of one MedicalRecordFlawEntity given to the
 * constructor: the patient and admission data, the flaw text with its responsible department and
 * group, and the writ it concerns. The constructor locks the text boxes in the three group panels.
 * FrmFlawTip_Load then copies the entity's fields into them and turns some values red.
 * FrmFlawTip_Shown clears the selection in the first box. The form's original title is kept in
 * caption for error messages.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Resident;
using Medical.Common.Handler;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmFlawTip : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX19;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX18;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtTip;
        private DevComponents.DotNetBar.LabelX labelX9;

        /// <summary>
        /// Copy of the designer-set form title, used as the caption of the error message box in
        /// FrmFlawTip_Load.
        /// </summary>
        private string caption = "";
        /// <summary>
        /// The record being shown, set once by the constructor; FrmFlawTip_Load reads it with no
        /// null check, so a null entity ends up in that method's catch block.
        /// </summary>
        private MedicalRecordFlawEntity element = null;
        private System.ComponentModel.IContainer components = null;

        public FrmFlawTip(MedicalRecordFlawEntity flawEntity)
        {
            InitializeComponent();
            // Read after InitializeComponent so it holds the title the designer set.
            this.caption = this.Text;
            this.element = flawEntity;

            // Only direct children whose runtime type is exactly TextBoxX are changed, because
            // GetType is compared for equality; subclasses and boxes nested in child containers
            // keep their settings.
            foreach (Control c in this.groupPanel1.Controls)
            {
                if (c.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
                {
  
                    ((DevComponents.DotNetBar.Controls.TextBoxX)c).ReadOnly = true;
                    // The white background is set explicitly alongside ReadOnly so the locked
                    // boxes keep the same white look.
                    c.BackColor = System.Drawing.Color.White;
                    
                }
            }

            // Same locking for the responsible department and group panel.
            foreach (Control c in this.groupPanel2.Controls)
            {
                if (c.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
                {
                    ((DevComponents.DotNetBar.Controls.TextBoxX)c).ReadOnly = true;
                    c.BackColor = System.Drawing.Color.White;

                }
            }

            // Same locking for the writ panel, whose controls FrmFlawTip_Load may later hide.
            foreach (Control c in this.groupPanel3.Controls)
            {
                if (c.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX))
                {
                    ((DevComponents.DotNetBar.Controls.TextBoxX)c).ReadOnly = true;
                    c.BackColor = System.Drawing.Color.White;

                }
            }
        }

        private void FrmFlawTip_Load(object sender, EventArgs e)
        {
            try
            {
                this.textBoxX1.Text = this.element.PatientName;
                this.textBoxX5.Text = this.element.BedNumber;
                this.textBoxX4.Text = this.element.CaseId;
                this.textBoxX3.Text = this.element.DeptName;
                this.textBoxX2.Text = this.element.GroupName;
                // Date and time are joined with one space, so a missing part leaves a stray space
                // rather than failing.
                this.textBoxX8.Text = this.element.InDate + " " + this.element.InTime;
                // A null, empty or SystemUtil.EndDate discharge date all show the same fixed text
                // instead of a date and time.
                if (this.element.OutDate == null||this.element.OutDate==""|| this.element.OutDate==SystemUtil.EndDate)
                    this.textBoxX7.Text = "未出院";
                else
                    this.textBoxX7.Text = this.element.OutDate + " " + this.element.OutTime;
                this.textBoxX6.Text = this.element.Content;
                this.textBoxX9.Text = this.element.DutyDeptName;
                // Red marks a responsible department that differs from the patient's own; the
                // colour is only ever set, never reset, which is enough because the form is filled
                // once.
                if (this.element.DeptId != this.element.DutyDeptId)
                    this.textBoxX9.ForeColor = System.Drawing.Color.Red;
                this.textBoxX10.Text = this.element.DutyDoctorGroupName;
                if (this.element.GroupId != this.element.DutyDoctorGroupId)
                    this.textBoxX10.ForeColor = System.Drawing.Color.Red;
                // With no tip, TxtTip keeps whatever text the designer gave it; otherwise a fixed
                // suffix is appended.
                if (this.element.Tip != null && this.element.Tip != "")
                    this.TxtTip.Text = this.element.Tip +" [如有疑问，请联系管理员！]";

                // A WritId of 0 hides every control in the writ panel and then shows labelX21
                // alone in its place.
                if (this.element.WritId == 0)
                {
                    foreach (Control c in this.groupPanel3.Controls)
                    {
                        c.Visible = false;
                    }
                    this.labelX21.Visible = true;
                }
                else
                {
                    // Defaults to DateTime.MaxValue so that, with no end date, the later Compare
                    // calls never return above 0 and nothing turns red.
                    DateTime _DateOut = DateTime.MaxValue;
                    if (this.element.EndDate != null && this.element.EndDate != "")
                        _DateOut = CommonHandler.GetDateTime(this.element.EndDate, this.element.EndTime);
                    DateTime _DateCreate = CommonHandler.GetDateTime(this.element.WritCreateDate, this.element.WritCreateTime);
                    // Parsed before the SystemUtil.EndDate check below, so any exception from
                    // GetDateTime here skips the remaining fields and goes to the catch block.
                    DateTime _DateSubmit = CommonHandler.GetDateTime(this.element.WritSubmitDate, this.element.WritSubmitTime);

                    this.labelX21.Visible = false;
                    this.textBoxX18.Text = this.element.WritName;
                    this.textBoxX19.Text = this.element.WritCreateDate + " " + this.element.WritCreateTime;
                    // Red when the writ was created after the end date and time, e.g. created on a
                    // day after _DateOut.
                    if (DateTime.Compare(_DateCreate, _DateOut) > 0)
                        this.textBoxX19.ForeColor = System.Drawing.Color.Red;
                    // A submit date equal to SystemUtil.EndDate is shown as a fixed text in red
                    // instead of a date.
                    if (this.element.WritSubmitDate == SystemUtil.EndDate)
                    {
                        this.textBoxX20.Text = "未提交";
                        this.textBoxX20.ForeColor = System.Drawing.Color.Red;
                    }
                        
                    else
                    {
                        this.textBoxX20.Text = this.element.WritSubmitDate + " " + this.element.WritSubmitTime;
                        // Same rule as for the creation time: red only when submitted after
                        // _DateOut.
                        if (DateTime.Compare(_DateSubmit, _DateOut) > 0)
                            this.textBoxX20.ForeColor = System.Drawing.Color.Red;
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is logged first and then shown, and the form stays open with whatever
                // fields were filled before the failure.
                SystemUtil.LogError(ex,"");
                MessageBox.Show(ex.Message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmFlawTip_Shown(object sender, EventArgs e)
        {
            // A length of 0 means no text in the first box is shown as selected when the form
            // appears.
            this.textBoxX1.SelectionLength = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, before the
            // base Form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
