/*
 * Checks the mutual-recognition result dialog. Saving with an empty result is refused and keeps
 * the dialog visible, and a filled result is stored together with the answer chosen in the combo
 * box.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmHRJGTests
    {
        [Fact]
        public void SaveNeedsAResultAndStoresItWithTheAnswer()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试互认");
                FrmHRJG form = new FrmHRJG(patient.InHospitalId, "否");
                form.Show();
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "请输入互认结果" }, Sta.Messages.ToArray());
                // The refusal must leave the form open so the user can still type a result.
                Assert.True(form.Visible);

                Ui.Get<System.Windows.Forms.Control>(form, "txtHrjg").Text = "血常规互认";
                Ui.Get<ComboBox>(form, "cbbJchr").SelectedItem = "是";
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // Messages are pumped after the successful save before the database and the second
                // message are checked.
                Sta.Pump();
                Assert.Equal("保存成功！", Sta.Messages[1]);
                Assert.Equal("血常规互认", Patients.Value("select HRJG00 from ZS_BLXX01 where ZYID00 = :ID", patient.InHospitalId));
                // Choosing 是 in the combo box is stored as the string "1" in JYJCHR.
                Assert.Equal("1", Patients.Value("select JYJCHR from ZS_BLXX01 where ZYID00 = :ID", patient.InHospitalId));
            });
        }
    }
}
