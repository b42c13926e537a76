/*
 * Checks that the record-properties dialog saves its three radio-button groups to the patient's
 * record row and that a new instance reads them back. The save must raise no message and end with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmChangeRecordTests
    {
        [Fact]
        public void SaveStoresTheCheckedOptionsAndTheNextOpeningShowsThem()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试改病历");
                FrmChangeRecord form = new FrmChangeRecord(patient.InHospitalId);
                Ui.Get<RadioButton>(form, "radStudy3").Checked = true;
                Ui.Get<RadioButton>(form, "radSecret2").Checked = true;
                Ui.Get<RadioButton>(form, "rbretrilevel3").Checked = true;
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);

                Assert.Empty(Sta.Messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The stored codes are not the button suffixes: radStudy3 stores 2 and radSecret2
                // stores 1, while rbretrilevel3 stores 3.
                Assert.Equal("2", Convert.ToString(Patients.Value("select JXBZ00 from ZS_BLXX01 where ZYID00 = :ID", patient.InHospitalId)));
                Assert.Equal("1", Convert.ToString(Patients.Value("select MMJB00 from ZS_BLXX01 where ZYID00 = :ID", patient.InHospitalId)));
                Assert.Equal("3", Convert.ToString(Patients.Value("select JSJB00 from ZS_BLXX01 where ZYID00 = :ID", patient.InHospitalId)));
                // The second dialog is never shown, so its constructor alone must load and check
                // the saved options.
                FrmChangeRecord again = new FrmChangeRecord(patient.InHospitalId);
                Assert.True(Ui.Get<RadioButton>(again, "radStudy3").Checked);
                Assert.True(Ui.Get<RadioButton>(again, "radSecret2").Checked);
                Assert.True(Ui.Get<RadioButton>(again, "rbretrilevel3").Checked);
            });
        }
    }
}
