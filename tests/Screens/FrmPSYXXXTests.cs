/*
 * Inserts three skin-test rows for a new patient and checks the FrmPSYXXX grid. The row with
 * ZCBZ00 'Y' is left out, and ticking chkSFYE00 keeps only the row that has an infant name.
 */
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmPSYXXXTests
    {
        /// <summary>
        /// The row id is zyid * 10 + n, so zyid 1234 with n 2 gives 12342. The time is "0" + n +
        /// ":00:00", so n must stay 0 to 9 to keep ids distinct and times valid.
        /// </summary>
        private static void SkinTest(int zyid, int n, string drug, string infant, string cancelled)
        {
            OracleDataAccess.ExecuteNoneQuery("insert into ZS_BRPSXX (ID0000, ZYID00, YPMC00, BGRXM0, JGMS00, JLRQ00, JLSJ00, YEXM00, ZCBZ00) values (:I, :Z, :Y, '护士甲', '阳性', '20240110', :T, :E, :C)",
                new OracleParameter(":I", zyid * 10 + n), new OracleParameter(":Z", zyid), new OracleParameter(":Y", drug), new OracleParameter(":T", "0" + n + ":00:00"),
                new OracleParameter(":E", (object)infant ?? System.DBNull.Value), new OracleParameter(":C", cancelled));
        }

        [Fact]
        public void ListsPositiveSkinTestsAndTheInfantBoxKeepsOnlyTheInfants()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试皮试");
                SkinTest(patient.InHospitalId, 1, "青霉素", null, "N");
                SkinTest(patient.InHospitalId, 2, "头孢曲松", "测试皮试之子", "N");
                SkinTest(patient.InHospitalId, 3, "链霉素", null, "Y");
                FrmPSYXXX form = new FrmPSYXXX(patient.InHospitalId);
                form.Show();
                Sta.Pump();
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvCrisisValue");
                // Rows are read from the bound DataTable. Assert.Equal compares them in order, so
                // the two kept rows must come in this order.
                string[] drugs = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["YPMC00"].ToString()).ToArray();
                Assert.Equal(new[] { "青霉素", "头孢曲松" }, drugs);

                // Setting Checked must rebind the grid at once, because DataSource is read again
                // right after.
                Ui.Get<CheckBoxX>(form, "chkSFYE00").Checked = true;
                drugs = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["YPMC00"].ToString()).ToArray();
                Assert.Equal(new[] { "头孢曲松" }, drugs);
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
