/*
 * Opens the medical-record amendment form twice for one fresh inpatient and checks that saving
 * keeps a single request row holding the latest reason, shows a success message each time, and
 * sends employee 1001 one notice per save.
 */
using System;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class frmMedicalRecordWritEditTests
    {
        [Fact]
        public void RequestIsSavedThenAmendedAndTheReviewerIsNotified()
        {
            Sta.Run("0001", () =>
            {
                // The tick suffix keeps the name unique per run, so the final notice count matches
                // only this test's messages.
                string name = "测试修改" + DateTime.Now.Ticks % 1000000;
                InpatientEntity patient = Patients.New(name);
                int writ = patient.InHospitalId;
                // Deleting first leaves exactly one grant row for 1001 even if an earlier run left
                // one behind.
                OracleDataAccess.ExecuteNoneQuery("delete from PT_YGGNGL where YGBH00 = 1001 and SSXTDM = 'V1' and JHGNID = 'V_FRONT_BLGL_XGSH'");
                OracleDataAccess.ExecuteNoneQuery("insert into PT_YGGNGL (YGBH00, SSXTDM, JHGNID) values (1001, 'V1', 'V_FRONT_BLGL_XGSH')");
                MedicalRecordWritEntity entry = new MedicalRecordWritEntity { WritId = writ, WritName = "出院记录" };
                foreach (string reason in new[] { "诊断书写有误", "补充出院医嘱" })
                {
                    // Both iterations reuse the same writ, so the second save must amend the
                    // existing request rather than add one.
                    frmMedicalRecordWritEdit form = new frmMedicalRecordWritEdit(patient, entry, "0");
                    form.Show();
                    Sta.Pump();
                    Ui.Get<TextBox>(form, "txtYY").Text = reason;
                    Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    form.Dispose();
                }
                Assert.Equal(new[] { "保存成功", "保存成功" }, Sta.Messages.ToArray());
                // Two saves still yield one row.
                Assert.Equal(1, Convert.ToInt32(Patients.Value("select count(*) from ZS_BLXGSQ where WSID00 = :ID", writ)));
                Assert.Equal("补充出院医嘱", Convert.ToString(Patients.Value("select SQXGYY from ZS_BLXGSQ where WSID00 = :ID", writ)));
                Assert.Equal(2, Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select count(*) from XT_XTTSXX where JSRY00 = '1001' and XXNR00 like :N",
                    new OracleParameter(":N", "%【" + name + "】%")).Tables[0].Rows[0][0]));
            });
        }
    }
}
