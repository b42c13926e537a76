/*
 * Checks the admission-diagnosis dialog. OK with a code and a name closes with OK, exposes the
 * name through InDiagNoses and writes one diagnosis row of type '2'. OK without a code only shows
 * a message and writes nothing. Both tests show the form and pump messages before typing, so
 * load-time handlers have already run.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmInDiagnosesTests
    {
        [Fact]
        public void OkSavesTheAdmissionDiagnosisThatTheStationReadsBack()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试丙");
                // The admission date set on the entity must reappear as the saved row's ZDRQ00;
                // the time is set but never checked.
                patient.InDate = "20240110";
                patient.InTime = "08:00:00";
                FrmInDiagnoses form = new FrmInDiagnoses(patient);
                form.Show();
                Sta.Pump();
                Ui.Get<TextBox>(form, "txtICD").Text = "I10";
                Ui.Get<TextBox>(form, "txtName").Text = "高血压病";
                Ui.Call(form, "btnOK_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("高血压病", form.InDiagNoses);
                // The join on XT_ZDLB00 with code '2' limits the check to the diagnosis type this
                // save must write.
                DataTable saved = OracleDataAccess.ExecuteDataSet("select ZDM000, ZDMC00, ZDRQ00, LRRID0 from BQ_BRZDXX a inner join XT_ZDLB00 b on a.ZDLB00=b.DM0000 where b.dm0000='2' and ZYID00 = :ID",
                    new OracleParameter(":ID", patient.InHospitalId)).Tables[0];
                // Exactly one row, so a single OK writes the diagnosis once.
                Assert.Single(saved.Rows);
                Assert.Equal("I10", saved.Rows[0]["ZDM000"]);
                Assert.Equal("高血压病", saved.Rows[0]["ZDMC00"]);
                Assert.Equal("20240110", saved.Rows[0]["ZDRQ00"]);
                // The recorder column must hold 1001.
                Assert.Equal(1001, Convert.ToInt32(saved.Rows[0]["LRRID0"]));
            });
        }

        [Fact]
        public void OkWithoutACodeSavesNothing()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试丁");
                FrmInDiagnoses form = new FrmInDiagnoses(patient);
                form.Show();
                Sta.Pump();
                Ui.Get<TextBox>(form, "txtName").Text = "高血压病";
                Ui.Call(form, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "诊断码不能为空！" }, Sta.Messages);
                // Every diagnosis row for the stay is counted, of any type, so the refused save
                // wrote nothing at all.
                Assert.Equal(0m, Convert.ToDecimal(Patients.Value("select count(1) from BQ_BRZDXX where ZYID00 = :ID", patient.InHospitalId)));
            });
        }
    }
}
