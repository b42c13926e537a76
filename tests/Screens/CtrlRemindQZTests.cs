/*
 * Checks that CtrlRemindQZ lists a patient's writs awaiting signature and drops each one once it
 * is signed. Two ZS_BLWS00 writs are seeded, each with a ZS_BLQZGL row where ZDQZYS is 1001 and
 * ZT0000 is '0'. They sit in a random department that is also made the current one, and after
 * BindData both names show. Setting ZT0000 to '1' on one row, then on all, with a refresh each
 * time, must leave one name and then none.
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
    public class CtrlRemindQZTests
    {
        private static List<string> Writs(CtrlRemindQZ panel, int zyid)
        {
            object rows = Ui.Get<DataGridView>(panel, "dgvRemind").DataSource;
            // A null DataSource counts as an empty list. Otherwise the rows are filtered to this
            // admission, so other patients' writs do not affect the checks.
            return rows == null ? new List<string>() : ((List<ZS_BLQZTX>)rows).Where(r => r.ZYID00 == zyid).Select(r => r.WSMC00).ToList();
        }

        [Fact]
        public void ListsTheUsersUnsignedWritsAndRefreshDropsSignedOnes()
        {
            Sta.Run("0001", () =>
            {
                // Next(800000) plus 100000 gives a department in 100000..899999, which is also set
                // as the current one.
                int dept = 100000 + new Random(Guid.NewGuid().GetHashCode()).Next(800000);
                Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId = dept;
                InpatientEntity patient = Patients.New("测试待签章", dept, 1);
                int zyid = patient.InHospitalId;
                try
                {
                    foreach (int n in new[] { 1, 2 })
                    {
                        // Ids are zyid*10+1 and +2. The same value serves as WSID00 and as the
                        // ZS_BLQZGL key, which links each writ to its signature row.
                        OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00) values (:W, :Z, :Z, '31', :M, '1')",
                            new OracleParameter(":W", zyid * 10 + n), new OracleParameter(":Z", zyid), new OracleParameter(":M", "待签文书" + n));
                        OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLQZGL (ID0000, ZYID00, WSID00, ZDQZYS, ZT0000) values (:W, :Z, :W, 1001, '0')",
                            new OracleParameter(":W", zyid * 10 + n), new OracleParameter(":Z", zyid));
                    }
                    Form host = new Form();
                    CtrlRemindQZ panel = new CtrlRemindQZ(null);
                    host.Controls.Add(panel);
                    host.Show();
                    panel.BindData(new DoctorGroupEntity { GroupId = 1, Department = new DepartmentEntity { DeptId = dept } }, patient, "");
                    Assert.Equal(new[] { "待签文书1", "待签文书2" }, Writs(panel, zyid).ToArray());

                    // Signs only the first writ, so 待签文书2 alone must remain.
                    OracleDataAccess.ExecuteNoneQuery("update ZS_BLQZGL set ZT0000 = '1' where ID0000 = :W", new OracleParameter(":W", zyid * 10 + 1));
                    Ui.Call(panel, "BtnRefresh_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "待签文书2" }, Writs(panel, zyid).ToArray());

                    OracleDataAccess.ExecuteNoneQuery("update ZS_BLQZGL set ZT0000 = '1' where ZYID00 = :Z", new OracleParameter(":Z", zyid));
                    Ui.Call(panel, "BtnRefresh_Click", null, EventArgs.Empty);
                    Assert.Empty(Writs(panel, zyid));
                    Assert.Empty(Sta.Messages);
                }
                finally
                {
                    // Runs even when an assertion fails, deleting every seeded row by ZYID00, with
                    // ZY_BRXXB0 last.
                    foreach (string table in new[] { "ZS_BLQZGL", "ZS_BLWS00", "ZS_BLXX01", "ZY_BRXXB0" })
                    {
                        OracleDataAccess.ExecuteNoneQuery("delete from " + table + " where ZYID00 = :Z", new OracleParameter(":Z", zyid));
                    }
                }
            });
        }
    }
}
