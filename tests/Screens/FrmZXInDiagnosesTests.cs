/*
 * Drives the admission diagnoses dialog for a new stay. It fills the western, TCM disease and TCM
 * syndrome name boxes and code labels, clicks OK, and reads BQ_BRZDXX back for the stay. The
 * dialog must close with OK, raise no message and write three rows.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmZXInDiagnosesTests
    {
        [Fact]
        public void OkSavesWesternDiseaseAndSyndromeRowsEachWithItsOwnId()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试癸");
                patient.InDate = "20240110";
                patient.InTime = "08:00:00";
                FrmZXInDiagnoses form = new FrmZXInDiagnoses(patient);
                form.Show();
                Sta.Pump();
                Ui.Get<TextBox>(form, "txtXYName").Text = "高血压病";
                Ui.Get<Label>(form, "lbXYICD").Text = "I10";
                Ui.Get<TextBox>(form, "txtZYName").Text = "眩晕病";
                Ui.Get<Label>(form, "lbZYICD").Text = "BNG070";
                Ui.Get<TextBox>(form, "txtZYZHName").Text = "肝阳上亢证";
                Ui.Get<Label>(form, "lbZYZHICD").Text = "BNG070-1";
                Ui.Get<Button>(form, "btnOk").PerformClick();

                Assert.Empty(Sta.Messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Ordering by ZDLB00 fixes the row order. The western entry lands as '2' with
                // ZDFS00 '1', and the two TCM entries land as 'c' and 'g' with '0'.
                DataTable saved = OracleDataAccess.ExecuteDataSet("select ID0000, ZDLB00, ZDM000, ZDMC00, ZDFS00 from BQ_BRZDXX where ZYID00 = :ID order by ZDLB00",
                    new OracleParameter(":ID", patient.InHospitalId)).Tables[0];
                Assert.Equal(new[] { "2|I10|高血压病|1", "c|BNG070|眩晕病|0", "g|BNG070-1|肝阳上亢证|0" },
                    saved.Rows.Cast<DataRow>().Select(r => r["ZDLB00"] + "|" + r["ZDM000"] + "|" + r["ZDMC00"] + "|" + r["ZDFS00"]).ToArray());
                // Three distinct ID0000 values show that each row got its own key and did not
                // share one id.
                Assert.Equal(3, saved.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID0000"])).Distinct().Count());
            });
        }
    }
}
