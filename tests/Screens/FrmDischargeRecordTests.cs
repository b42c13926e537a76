/*
 * Checks the discharge summary dialog's length limit and its save path. An overlong text leaves
 * the dialog open and the column null, while an ordinary text is stored and shown again by a new
 * dialog.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmDischargeRecordTests
    {
        [Fact]
        public void SaveStoresTheSummaryAndATooLongOneIsRefused()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试出院小结");
                FrmDischargeRecord form = new FrmDischargeRecord(patient.InHospitalId);
                System.Windows.Forms.Control text = Ui.Get<System.Windows.Forms.Control>(form, "TxtContent");
                // 2001 characters must trip the length check; the test does not pin the exact
                // boundary.
                text.Text = new string('x', 2001);
                Ui.Call(form, "BtnOk_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "出院小结过长，请修改后再保存！" }, Sta.Messages.ToArray());
                Assert.Equal(DialogResult.None, form.DialogResult);
                // The column is still DBNull, so the refused save wrote nothing, not even a
                // shortened text.
                Assert.IsType<DBNull>(Patients.Value("select CYXJ00 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));

                text.Text = "患者好转出院。";
                Ui.Call(form, "BtnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("患者好转出院。", Patients.Value("select CYXJ00 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                // A new dialog for the same stay must load the stored summary in its constructor,
                // without being shown.
                Assert.Equal("患者好转出院。", Ui.Get<System.Windows.Forms.Control>(new FrmDischargeRecord(patient.InHospitalId), "TxtContent").Text);
            });
        }
    }
}
