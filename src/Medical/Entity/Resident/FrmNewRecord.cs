// Creates the admission's medical record (ZS_BLXX01) for a patient taken from HIS.
using System.Windows.Forms;
using Medical.Common.Handler;

namespace Medical.Entity.Resident
{
    /// <summary>
    /// Holds the record to create. AddNewRecord is the entry point and works without the form being
    /// shown, since it only uses a message box.
    /// </summary>
    public class FrmNewRecord : Form
    {
        private readonly MedicalRecordEntity record;

        public FrmNewRecord(MedicalRecordEntity record)
        {
            this.record = record;
            this.Text = "新建病历";
        }

        /// <summary>确认后建立病历；病人已有病历时不再新建。返回是否新建</summary>
        public bool AddNewRecord()
        {
            MedicalRecordHandler handler = new MedicalRecordHandler();
            // A stored record whose InHospitalId equals this one counts as already existing. The
            // check runs before the prompt, so no question is asked in that case.
            if (handler.GetMedicalRecordByZyid(record.InHospitalId).InHospitalId == record.InHospitalId)
            {
                return false;
            }
            if (MessageBox.Show("确定为该病人新建病历吗？", "新建病历", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return false;
            }
            handler.AddMedicalRecord(record);
            return true;
        }
    }
}
