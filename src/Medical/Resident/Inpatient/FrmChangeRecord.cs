/*
 * Lets a user view and change three options of one inpatient's medical record. The public
 * constructor loads the record by inpatient id and checks the matching radio button in each of
 * three groups. Save maps the checked buttons back to string codes, writes them onto that same
 * loaded record object and hands it to the handler, then closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Medical.Resident.Inpatient
{
    using Common = Medical.Common;
    public partial class FrmChangeRecord : Form
    {

        private Medical.Common.Handler.MedicalRecordHandler mrHandler = new Medical.Common.Handler.MedicalRecordHandler();
        /// <summary>
        /// Null until GetMedicalRecordOption runs. Save edits and sends this same instance, so any
        /// record fields not shown on the form keep the values loaded here.
        /// </summary>
        private Entity.Resident.MedicalRecordEntity medicalRecord = null;
        private int inHospitalId = 0;

        /// <summary>
        /// Builds only the layout and loads no record.
        /// </summary>
        private FrmChangeRecord()
        {
            InitializeComponent();
        }

        public FrmChangeRecord(int inHospitalId)
        {
            InitializeComponent();
            this.inHospitalId = inHospitalId;

            GetMedicalRecordOption();
        }

        /// <summary>
        /// 获取现有病历选项信息
        /// </summary>
        private void GetMedicalRecordOption()
        {
            medicalRecord = mrHandler.GetMedicalRecordByInpatient(inHospitalId);

            string studyFlag = medicalRecord.StudyFlag;
            string secret = medicalRecord.SecretLevel;
            string retrilevel = medicalRecord.Retrievallevel;
            // Codes "0", "1" and "2" select the first, second and third button. Any other value,
            // including null, leaves the designer default, where the first button of the group is
            // checked.
            if (studyFlag == "0")
            {
                this.radStudy1.Checked = true;
            }
            else if (studyFlag == "1")
            {
                this.radStudy2.Checked = true;
            }
            else if (studyFlag == "2")
            {
                this.radStudy3.Checked = true;
            }

            if (secret == "0")
            {
                this.radSecret1.Checked = true;
            }
            else if (secret == "1")
            {
                this.radSecret2.Checked = true;
            }
            else if (secret == "2")
            {
                this.radSecret3.Checked = true;
            }
            // Retrieval codes run from "1" to "3", unlike the two groups above, which start at
            // "0".
            if (retrilevel == "1")
            {
                this.rbretrilevel1.Checked = true;
            }
            else if (retrilevel == "2")
            {
                this.rbretrilevel2.Checked = true;
            }
            else if (retrilevel == "3")
            {
                this.rbretrilevel3.Checked = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string studyFlag = "";
            string secret = "";
            // If no button in a group is checked, study and secret are saved as empty strings, but
            // retrieval level is saved as "1".
            string retrilevel = "1";
            if (this.radStudy1.Checked)
                studyFlag = "0";
            else if (this.radStudy2.Checked)
                studyFlag = "1";
            else if (this.radStudy3.Checked)
                studyFlag = "2";

            if (this.radSecret1.Checked)
                secret = "0";
            else if (this.radSecret2.Checked)
                secret = "1";
            else if (this.radSecret3.Checked)
                secret = "2";
            if (this.rbretrilevel1.Checked)
                retrilevel = "1";
            else if (this.rbretrilevel2.Checked)
                retrilevel = "2";
            else if (this.rbretrilevel3.Checked)
                retrilevel = "3";
            // DialogResult is set only after the handler returns. On failure the dialog stays open
            // with the error shown and logged, so the user can retry or cancel.
            try
            {
                medicalRecord.StudyFlag = studyFlag;
                medicalRecord.SecretLevel = secret;
                medicalRecord.Retrievallevel = retrilevel;
                this.mrHandler.ChangeMedicalRecordOption(medicalRecord);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes a modal dialog without saving. The record's properties are assigned only in
            // Save, so they stay as loaded.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
