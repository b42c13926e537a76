/*
 * Checks that double-clicking the first row of CtrlRemind's grid opens FrmRemindTip with the
 * patient name, reminder name, limit and state. One ZS_BLTX00 row with SX0000 48 is seeded. A
 * handler for the tip form is registered first; it reads four text boxes and closes the form. The
 * double-click is raised by invoking DataGridView's non-public OnCellDoubleClick through
 * reflection for cell (0, 0).
 */
using System;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident.Interface;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    [Collection("Screens")]
    public class CtrlRemindTests
    {
        [Fact]
        public void DoubleClickingAReminderOpensItsTip()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试丑");
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLTX00 (ID0000, ZYID00, BLXMBH, TXMC00, CFSJ00, KSRQ00, KSSJ00, SX0000, WCZT00, JKLX00, ZRKS00, ZRYSZ0)"
                    + " values (:Z, :Z, '22', '出院记录超时', '出院', '20240101', '08:00:00', 48, '0', '1', 909, 1)", new OracleParameter(":Z", patient.InHospitalId));
                Form host = new Form();
                CtrlRemind panel = new CtrlRemind("1", null);
                host.Controls.Add(panel);
                host.Show();
                panel.BindData(null, patient, "");
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgvRemind");
                string[] shown = null;
                // Must be registered before the click. If no tip appears, shown stays null and the
                // final assertion fails.
                Sta.When<FrmRemindTip>(tip =>
                {
                    shown = new[] { "textBoxX1", "textBoxX6", "textBoxX15", "textBoxX14" }.Select(f => Ui.Get<Control>(tip, f).Text).ToArray();
                    tip.Close();
                });
                // Reflection raises the grid's double-click for column 0, row 0 without any mouse
                // input.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                // SX0000 48 is expected as 2天, i.e. 48 hours over 24, and WCZT00 '0' as 未完成.
                Assert.Equal(new[] { "测试丑", "出院记录超时", "2天", "未完成" }, shown);
            });
        }
    }
}
