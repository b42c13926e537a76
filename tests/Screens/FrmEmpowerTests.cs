/*
 * Checks the document-grant screen. Two complete grant rows for a seeded document are saved, and a
 * third row without a doctor is refused and adds nothing. Grant puts a row into the grid's bound
 * table and fills its cells the way a user's edit would. The document reuses the stay id as its
 * own id, so every query can reach the grants through one parameter.
 */
using System;
using System.Data;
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
    public class FrmEmpowerTests
    {
        /// <summary>
        /// Adds a row to the DataTable behind the grid and fills it through the grid's cells.
        /// Entering and leaving edit mode on the group cell gives the form's edit handlers a chance
        /// to run first. The closing assertion requires ID0000 to be filled on the new row by then,
        /// although the test never sets it.
        /// </summary>
        private static void Grant(DataGridView grid, object group, object doctor, string right, string valid)
        {
            DataTable table = (DataTable)grid.DataSource;
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            // The new data row sits just above the grid's trailing new-row placeholder, hence
            // Count - 2; the first grant lands at index 0 and the second at index 1.
            int index = grid.Rows.Count - 2;
            grid.CurrentCell = grid["SQYSZ0", index];
            grid.BeginEdit(true);
            grid.EndEdit();
            grid["SQYSZ0", index].Value = group;
            if (doctor != null) grid["SQYSBH", index].Value = doctor;
            grid["SQLX00", index].Value = right;
            grid["SFYX00", index].Value = valid;
            Assert.NotEqual(DBNull.Value, row["ID0000"]);
        }

        [Fact]
        public void SavesTwoGrantsForTheDocumentAndRefusesAnIncompleteOne()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试授权");
                int writ = patient.InHospitalId;
                // WSID00, ZYID00 and BRID00 all take the stay id, which is why the count below can
                // require ZYID00 = WSID00.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00, CJYSBH) values (:ID, :ID, :ID, '21', '授权测试记录', '1', 1001)",
                    new OracleParameter(":ID", writ));
                FrmEmpower form = new FrmEmpower { inpatient = patient, writEntity = new MedicalRecordWritEntity { WritId = writ, WritName = "授权测试记录", CreatorId = 1001 } };
                form.Show();
                Sta.Pump();
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvEmpower");
                Grant(grid, 1, 1001, "1", "1");
                Grant(grid, 2, 1001, "0", "0");
                // The group cell shows a display name instead of the stored value 2, so the column
                // is a lookup.
                Assert.Equal("心内二组", grid["SQYSZ0", 1].FormattedValue);
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "保存成功！" }, Sta.Messages.ToArray());
                Assert.Equal(2, Convert.ToInt32(Patients.Value("select count(*) from ZS_BLWSSQ where WSID00 = :ID and SQYSBH = 1001 and ZYID00 = WSID00", writ)));
                Assert.Equal("0", Convert.ToString(Patients.Value("select SQLX00 from ZS_BLWSSQ where WSID00 = :ID and SQYSZ0 = 2", writ)));

                // Passing null leaves the doctor cell empty, which makes this row incomplete.
                Grant(grid, 1, null, "0", "1");
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("数据不完整！", Sta.Messages[1]);
                // The total stays at two, so the refused save added no third row.
                Assert.Equal(2, Convert.ToInt32(Patients.Value("select count(*) from ZS_BLWSSQ where WSID00 = :ID", writ)));
                // The grants would list the test patient in the demo doctor's 授权病历 folder.
                OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLWSSQ where WSID00 = :ID", new OracleParameter(":ID", writ));
            });
        }
    }
}
