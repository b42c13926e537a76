/*
 * Seeds two XT_BRGMJL allergy rows for the patient's Id: GMLB00 '0' entered earlier and '1'
 * entered later. It then opens FrmAllergy for that Id. The checks cover the row order in the
 * grid's DataTable and the displayed kind of the first row.
 */
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmAllergyTests
    {
        [Fact]
        public void ListsThePatientsAllergiesNewestFirstWithTheirKind()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试过敏");
                string sql = "insert into XT_BRGMJL (ID0000, BRID00, GMLB00, MC0000, LRRQ00, LRSJ00, LRYSXM) values (:I, :B, :L, :M, :D, '08:00:00', '张医生')";
                // Ids are patient.Id*10 plus 1 and 2, and the two rows differ in GMLB00, MC0000
                // and LRRQ00 only.
                OracleDataAccess.ExecuteNoneQuery(sql, new OracleParameter(":I", patient.Id * 10 + 1), new OracleParameter(":B", patient.Id),
                    new OracleParameter(":L", "0"), new OracleParameter(":M", "青霉素"), new OracleParameter(":D", "20240101"));
                OracleDataAccess.ExecuteNoneQuery(sql, new OracleParameter(":I", patient.Id * 10 + 2), new OracleParameter(":B", patient.Id),
                    new OracleParameter(":L", "1"), new OracleParameter(":M", "海鲜"), new OracleParameter(":D", "20240105"));
                FrmAllergy form = new FrmAllergy(patient.Id);
                form.Show();
                Sta.Pump();
                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_BRGMXX");
                // The later LRRQ00 must come first, so 海鲜 precedes 青霉素.
                Assert.Equal(new[] { "海鲜", "青霉素" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["MC0000"].ToString()).ToArray());
                // Reads FormattedValue, the displayed text, which for GMLB00 '1' must be 过敏食物.
                Assert.Equal("过敏食物", grid.Rows[0].Cells["clmJLFL00_"].FormattedValue);
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
