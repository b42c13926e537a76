/*
 * Checks CtrlRemind2's two tabs of ZS_BLTX00 reminders. After BindData, the first tab's list
 * ctrlRemind2 must hold the reminder starting today with zero hours. It must not hold the one from
 * a past start with 24 hours. Selecting TabItemRemindResent in TabControl2 must put that overdue
 * reminder in ctrlRemind1.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class CtrlRemind2Tests
    {
        /// <summary>
        /// The id is zyid*10+hours, so the two rows here are distinct only because their hours
        /// differ (0 and 24). Two calls with equal hours would reuse the id.
        /// </summary>
        private static void Remind(int zyid, string name, string date, string time, int hours)
        {
            OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLTX00 (ID0000, ZYID00, BLXMBH, TXMC00, CFSJ00, KSRQ00, KSSJ00, SX0000, WCZT00, JKLX00, ZRKS00, ZRYSZ0)"
                + " values (:I, :Z, '21', :N, '入院', :D, :T, :H, '0', '1', 101, 1)",
                new OracleParameter(":I", zyid * 10 + hours), new OracleParameter(":Z", zyid), new OracleParameter(":N", name), new OracleParameter(":D", date),
                new OracleParameter(":T", time), new OracleParameter(":H", hours));
        }

        private static List<string> Items(CtrlRemind2 panel, string list)
        {
            // Reads the 提醒项目 column of the grid's DataTable rather than the grid cells.
            DataGridView grid = Ui.Get<DataGridView>(Ui.Get<object>(panel, list), "dgvRemind");
            return ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["提醒项目"])).ToList();
        }

        [Fact]
        public void TodayListsRemindersDueTodayAndPendingListsOverdueOnes()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试己");
                Remind(patient.InHospitalId, "今日到期记录", DateTime.Now.ToString("yyyyMMdd"), "00:00:00", 0);
                Remind(patient.InHospitalId, "已超时记录", "20240101", "08:00:00", 24);
                Form host = new Form();
                CtrlRemind2 panel = new CtrlRemind2(null);
                host.Controls.Add(panel);
                host.Show();
                DoctorGroupEntity group = new DoctorGroupEntity { GroupId = 1, Department = new DepartmentEntity { DeptId = 101 } };
                panel.BindData(group, patient, "");
                Assert.Contains("今日到期记录", Items(panel, "ctrlRemind2"));
                Assert.DoesNotContain("已超时记录", Items(panel, "ctrlRemind2"));

                // The second list is read only after its tab has been selected.
                Ui.Get<SuperTabControl>(panel, "TabControl2").SelectedTab = Ui.Get<SuperTabItem>(panel, "TabItemRemindResent");
                Assert.Contains("已超时记录", Items(panel, "ctrlRemind1"));
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
