/*
 * Tests CtrlFlaw's defect list and its score labels. The first test seeds an unfinished ZS_BLTX00
 * reminder that began long ago with SX0000 24. A refresh must then list one overdue item naming
 * the doctor set on ZY_BRXXB0, with score 95 and level 乙级. The second test seeds three ZS_BLQX00
 * rows under item 0101 and expects the score to show 80. Both tests delete their rows for the
 * admission in finally.
 */
using System;
using System.Collections.Generic;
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
    public class CtrlFlawTests
    {
        /// <summary>
        /// Shows the host form first and only then binds the one patient. Both tests read the grid
        /// and labels straight after this returns.
        /// </summary>
        private static CtrlFlaw Show(InpatientEntity patient)
        {
            Form host = new Form();
            CtrlFlaw panel = new CtrlFlaw();
            host.Controls.Add(panel);
            host.Show();
            panel.BindData(new List<InpatientEntity> { patient });
            return panel;
        }

        /// <summary>
        /// Deletes by ZYID00 from each table given. It then deletes from BM_BRXXB0, using the same
        /// admission id as BRID00.
        /// </summary>
        private static void Remove(int zyid, params string[] tables)
        {
            foreach (string table in tables)
            {
                OracleDataAccess.ExecuteNoneQuery("delete from " + table + " where ZYID00 = :Z", new OracleParameter(":Z", zyid));
            }
            OracleDataAccess.ExecuteNoneQuery("delete from BM_BRXXB0 where BRID00 = :Z", new OracleParameter(":Z", zyid));
        }

        [Fact]
        public void RecheckListsAnOverdueReminderWithThePatientsDoctorAndLowersTheEstimate()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试缺陷");
                int zyid = patient.InHospitalId;
                try
                {
                    // Gives the admission a doctor name, which the listed defect must then show in
                    // ClmDoctorName_Flaw.
                    OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SXYSXM = '测试经管' where ZYID00 = :Z", new OracleParameter(":Z", zyid));
                    // WCZT00 '0' leaves the reminder unfinished. With a start far in the past and
                    // a 24 limit, it is overdue by the time of the test.
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLTX00 (ID0000, ZYID00, BLXMBH, TXMC00, KSRQ00, KSSJ00, SX0000, WCZT00, PGXMBH) values (:Z, :Z, '21', '入院记录', '20240110', '08:00:00', 24, '0', '0101')",
                        new OracleParameter(":Z", zyid));
                    CtrlFlaw panel = Show(patient);
                    Ui.Call(panel, "BtnRefresh_Flaw_Click", null, EventArgs.Empty);

                    // Assert.Single both demands exactly one row and returns it for the cell
                    // checks.
                    DataGridViewRow row = Assert.Single(Ui.Get<DataGridView>(panel, "dgvFlaw").Rows.Cast<DataGridViewRow>());
                    Assert.Equal("入院记录超时未完成", Convert.ToString(row.Cells["ClmContent_Flaw"].Value));
                    Assert.Equal("测试经管", Convert.ToString(row.Cells["ClmDoctorName_Flaw"].Value));
                    Assert.Equal("95", Ui.Get<System.Windows.Forms.Control>(panel, "LblScore").Text);
                    Assert.Equal("乙级", Ui.Get<System.Windows.Forms.Control>(panel, "LblLevel").Text);
                    Assert.Empty(Sta.Messages);
                    panel.FindForm().Close();
                }
                finally
                {
                    Remove(zyid, "ZS_BLQX00", "ZS_BLTX00", "ZS_BLXX01", "ZY_BRXXB0");
                }
            });
        }

        [Fact]
        public void FlawsUnderOneItemLowerTheEstimateByNoMoreThanThatItemsScore()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试缺陷上限");
                int zyid = patient.InHospitalId;
                try
                {
                    int n = 0;
                    foreach (int minus in new[] { 10, 10, 5 })
                    {
                        // The pre-increment gives ids zyid*10+1 to +3, e.g. zyid 500 gives 5001,
                        // 5002 and 5003.
                        OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLQX00 (ID0000, ZYID00, XMBH00, NR0000, KF0000, QXLX00, ZT0000) values (:I, :Z, '0101', '入院记录未完成', :K, '1', '1')",
                            new OracleParameter(":I", zyid * 10 + ++n), new OracleParameter(":Z", zyid), new OracleParameter(":K", minus));
                    }
                    CtrlFlaw panel = Show(patient);

                    Assert.Equal(3, Ui.Get<DataGridView>(panel, "dgvFlaw").Rows.Count);
                    // The three rows deduct 10, 10 and 5, 25 in total. The expected 80 reflects
                    // the per-item cap the test name describes, not the plain sum.
                    Assert.Equal("80", Ui.Get<System.Windows.Forms.Control>(panel, "LblScore").Text);
                    Assert.Empty(Sta.Messages);
                    panel.FindForm().Close();
                }
                finally
                {
                    Remove(zyid, "ZS_BLQX00", "ZS_BLXX01", "ZY_BRXXB0");
                }
            });
        }
    }
}
