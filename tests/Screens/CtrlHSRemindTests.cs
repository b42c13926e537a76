/*
 * Covers CtrlHSRemind, which lists a department's inpatients that lack a nucleic-acid test order.
 * Show builds the panel from DoctorHandler.GetNeedHSJCInpatientList for the login user, the
 * department and '2'. Later database changes are therefore checked through the refresh handler.
 * Adding a BQ_YJYZ00 order named 新冠病毒核酸检测 for a patient and refreshing must drop that patient. A
 * patient with a ZS_HSJCYY reason row stays listed with that reason and its date.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class CtrlHSRemindTests
    {
        private static List<string> Names(DataGridView grid)
        {
            List<string> names = new List<string>();
            // Collects the XM0000 cell of every row, in grid order.
            foreach (DataGridViewRow row in grid.Rows) names.Add(Convert.ToString(row.Cells["XM0000"].Value));
            return names;
        }

        private static CtrlHSRemind Show(string dept)
        {
            Form host = new Form();
            CtrlHSRemind panel = new CtrlHSRemind(new DoctorHandler().GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, dept, "2"), "2");
            host.Controls.Add(panel);
            host.Show();
            Sta.Pump();
            return panel;
        }

        [Fact]
        public void ListsTheDepartmentsPatientsWithoutANucleicAcidOrderAndRefreshDropsOnesThatGotOne()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity first = Patients.New("测试核酸甲", 101), second = Patients.New("测试核酸乙", 101);
                // The second patient gets a reason row. It must stay listed after refresh, showing
                // the reason in JCJG00 and its date in TXRQ00.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_HSJCYY (ID0000, ZYID00, CLLX00, YY0000, CZRQ00) values (:ID, :ID, '2', '已于外院检测', '20240111')", new OracleParameter(":ID", second.InHospitalId));
                CtrlHSRemind panel = Show("101");
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgv");
                Assert.Contains("测试核酸甲", Names(grid));
                Assert.Contains("测试核酸乙", Names(grid));
                Assert.True(Ui.Get<DataGridViewColumn>(panel, "TXRQ00").Visible);

                // Only the first patient receives an order, so only that name should leave the
                // list.
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_YJYZ00 (YZID00, ZYID00, YZMC00) values (:ID, :ID, '新冠病毒核酸检测')", new OracleParameter(":ID", first.InHospitalId));
                Ui.Call(panel, "BtnRefresh_Flaw_Click", null, EventArgs.Empty);
                Assert.DoesNotContain("测试核酸甲", Names(grid));
                Assert.Contains("测试核酸乙", Names(grid));
                DataGridViewRow row = null;
                // Finds the second patient's row by matching zyh000 to InHospitalNumber, since row
                // order is not asserted.
                foreach (DataGridViewRow r in grid.Rows) if (Convert.ToString(r.Cells["zyh000"].Value) == second.InHospitalNumber) row = r;
                Assert.Equal("已于外院检测", Convert.ToString(row.Cells["JCJG00"].Value));
                Assert.Equal("20240111", Convert.ToString(row.Cells["TXRQ00"].Value));
                // ts0000 must equal the whole days from a fixed start to today, as TimeSpan.Days.
                // The expected value therefore changes every day.
                Assert.Equal((DateTime.Today - new DateTime(2024, 1, 10)).Days.ToString(), Convert.ToString(row.Cells["ts0000"].Value));
                Assert.Empty(Sta.Messages);
                Patients.Leave(first);
                Patients.Leave(second);
            });
        }

        [Fact]
        public void RefreshEmptiesTheListOnceItsLastPatientGotAnOrder()
        {
            Sta.Run("0001", () =>
            {
                // Next(800000) plus 100000 gives a department in 100000..899999. The list should
                // then contain only the patient created here, which lets it be compared as exactly
                // one name.
                int dept = 100000 + new Random(Guid.NewGuid().GetHashCode()).Next(800000);
                // Puts the session's current department on the same random id that the list is
                // built for.
                SystemUtil.CurrentDeptRight.DeptId = dept;
                InpatientEntity patient = Patients.New("测试核酸丙", dept);
                CtrlHSRemind panel = Show(dept.ToString());
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgv");
                Assert.Equal(new List<string> { "测试核酸丙" }, Names(grid));

                OracleDataAccess.ExecuteNoneQuery("insert into BQ_YJYZ00 (YZID00, ZYID00, YZMC00) values (:ID, :ID, '新冠病毒核酸检测')", new OracleParameter(":ID", patient.InHospitalId));
                Ui.Call(panel, "BtnRefresh_Flaw_Click", null, EventArgs.Empty);
                // Once its only patient has an order, refresh must leave the grid with no rows.
                Assert.Empty(Names(grid));
                Assert.Empty(Sta.Messages);
                Patients.Leave(patient);
            });
        }
    }
}
