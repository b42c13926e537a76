/*
 * Checks that the nurse station handles the codes the database stores for stay state, prepayment
 * balance and special category. Each test seeds a patient row, order or system parameter with SQL,
 * opens FrmNurse inside Sta.Run and checks the ward tree or labels. In the first two tests the
 * patient is created and the rows are seeded outside Sta.Run. The finally block therefore cleans
 * up even when the station fails to open.
 */
using System;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Inpatient;
using Medical.Common.Data;
using Medical.Entity.Common;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    /// <summary>The nurse station reads the stay state, the prepayment state and the special category under the codes the database gives them.</summary>
    [Collection("Screens")]
    public class WardCodesTests
    {
        [Fact]
        public void NursingGroupListsAStayInTheDefaultStateWithAFirstLevelCareOrder()
        {
            InpatientEntity patient = Patients.New("测试护程", 201);
            // Sets BRZT00 to whatever default the schema gives the column, so the test covers the
            // state a new stay starts in.
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set BRZT00 = DEFAULT where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
            OracleDataAccess.ExecuteNoneQuery("insert into BQ_YJYZ00 (YZID00, ZYID00, YZMC00, ZLXMJC, YZZT00) values (:ID, :ID, '一级护理', '一级护理', '1')", new OracleParameter(":ID", patient.InHospitalId));
            // Deleting before inserting keeps a single row for the parameter name; the finally
            // block deletes it again.
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'BQ_HCJLTZLBID'");
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('BQ_HCJLTZLBID', '1')");
            try
            {
                Sta.Run("0002", () =>
                {
                    FrmNurse nurse = Stations.OpenNurse();
                    // Calls the nursing-group button's private handler directly; the patient must
                    // then be listed and no message shown.
                    Ui.Call(nurse, "btnHc_Click", null, EventArgs.Empty);
                    Assert.NotNull(Stations.NurseNodes(nurse, patient.InHospitalId).FirstOrDefault());
                    Assert.Empty(Sta.Messages);
                });
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'BQ_HCJLTZLBID'");
                OracleDataAccess.ExecuteNoneQuery("delete from BQ_YJYZ00 where YZID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                Patients.Leave(patient);
            }
        }

        [Fact]
        public void SelectingASingleDiseasePatientInArrearsShowsTheBalanceRed()
        {
            InpatientEntity patient = Patients.New("测试欠费", 201);
            // A negative KYJE00 of -100 puts the patient in arrears. FFBZBM and DBZBM0 both get
            // the same single-disease code.
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set KYJE00 = -100, FFBZBM = 'DBZ001', DBZBM0 = 'DBZ001' where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
            try
            {
                Sta.Run("0002", () =>
                {
                    FrmNurse nurse = Stations.OpenNurse();
                    Ui.Get<TreeView>(nurse, "trvDocGroup").SelectedNode = Stations.NurseNodes(nurse, patient.InHospitalId).FirstOrDefault();
                    Sta.Pump();
                    // Both the balance label and labelxxxx must turn red once the patient is
                    // selected.
                    Assert.Equal(Color.Red, Ui.Get<Control>(nurse, "labelBrye").ForeColor);
                    Assert.Equal(Color.Red, Ui.Get<Control>(nurse, "labelxxxx").ForeColor);
                    Assert.Empty(Sta.Messages);
                });
            }
            finally
            {
                Patients.Leave(patient);
            }
        }

        [Fact]
        public void APatientWithoutACategoryShowsNoCategoryCaption()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                // Uses patient 1001 from the existing data. If that patient is not listed,
                // FirstOrDefault gives null, the selection clears and the assertions below fail.
                Ui.Get<TreeView>(nurse, "trvDocGroup").SelectedNode = Stations.NurseNodes(nurse, 1001).FirstOrDefault();
                Sta.Pump();
                Assert.Contains("王建国", Ui.Get<Control>(nurse, "lblinfo").Text);
                // With no category the caption must be empty, not left over from another patient
                // or filled with a placeholder.
                Assert.Equal("", Ui.Get<Control>(nurse, "labelTssxmc").Text);
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
