/*
 * Checks which ZS_HLTXGZ rules CtrlNursingRemind shows for a patient. Three rules are seeded for a
 * random department. One has TJLX00 '1' with a limit of 3 days, and two have TJLX00 '3' tied to a
 * nursing level in HLJB00. BindData runs twice with the same group and patient, changing only
 * InDate in between. The day-limited rule must appear one day after admission and be gone five
 * days after. The rule matching Hljb00 must stay, and the other level's rule must never show.
 */
using System;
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
    public class CtrlNursingRemindTests
    {
        /// <summary>
        /// Inserts an active (SFYX00 '1') rule for dept. The first check expects GZMC00 followed by
        /// TXNR00 (请按时执行) in the shown text.
        /// </summary>
        private static void Rule(int id, string name, string type, int days, string level, int dept)
        {
            OracleDataAccess.ExecuteNoneQuery("insert into ZS_HLTXGZ (GZID00, GZMC00, TXNR00, HLLX00, TZXM00, TJLX00, TS0000, HLJB00, KSBH00, SFYX00) values (:I, :M, '请按时执行', '1', '1', :T, :D, :L, :K, '1')",
                new OracleParameter(":I", id), new OracleParameter(":M", name), new OracleParameter(":T", type), new OracleParameter(":D", days),
                new OracleParameter(":L", level), new OracleParameter(":K", dept));
        }

        [Fact]
        public void ShowsOnlyTheRulesWhoseTimeLimitCoversToday()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试护理提醒");
                // The department is random in 100000..899999, so only these three rules apply.
                // Rule ids are InHospitalId*10 plus 1 to 3.
                int dept = 100000 + new Random(Guid.NewGuid().GetHashCode()).Next(800000), id = patient.InHospitalId * 10;
                Rule(id + 1, "入院三日测体重", "1", 3, null, dept);
                Rule(id + 2, "一级护理巡视", "3", 0, "一级护理", dept);
                Rule(id + 3, "特级护理巡视", "3", 0, "特级护理", dept);
                // One day since admission lies inside the three-day limit.
                patient.InDate = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
                // Matches the 一级护理 rule only, so the 特级护理 rule must not show.
                patient.Hljb00 = "一级护理";
                Form host = new Form();
                CtrlNursingRemind panel = new CtrlNursingRemind();
                host.Controls.Add(panel);
                host.Show();
                DoctorGroupEntity group = new DoctorGroupEntity { GroupId = 1, Department = new DepartmentEntity { DeptId = dept } };
                panel.BindData(group, patient, true);
                string[] shown = Ui.Get<DataGridView>(panel, "dgvRemind").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ClmContent"].Value)).ToArray();
                Assert.Contains(shown, s => s.Contains("入院三日测体重请按时执行"));
                Assert.Contains(shown, s => s.Contains("一级护理巡视"));
                Assert.DoesNotContain(shown, s => s.Contains("特级护理巡视"));

                // Five days since admission is past the three-day limit, so that rule must drop
                // out on rebinding.
                patient.InDate = DateTime.Today.AddDays(-5).ToString("yyyyMMdd");
                panel.BindData(group, patient, true);
                shown = Ui.Get<DataGridView>(panel, "dgvRemind").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ClmContent"].Value)).ToArray();
                Assert.DoesNotContain(shown, s => s.Contains("入院三日测体重"));
                Assert.Contains(shown, s => s.Contains("一级护理巡视"));
                Assert.Empty(Sta.Messages);
                // Removes every rule of the random department.
                OracleDataAccess.ExecuteNoneQuery("delete from ZS_HLTXGZ where KSBH00 = :K", new OracleParameter(":K", dept));
            });
        }
    }
}
