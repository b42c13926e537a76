/*
 * Checks a department's new-patient list. It lists the department's stays from ZY_BRXXB0. Ticking
 * a node assigns that patient to the group passed to the form, and unticking sets YSZID0 back to
 * 0, with no messages either way. HisPatient inserts a bare stay row directly, and each run uses a
 * random department so the tree holds only the two patients made here.
 */
using System;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmInpatientListTests
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Inserts a stay with a fresh id, admission number "H" plus that id, status '2' and the
        /// given department, and returns the id.
        /// </summary>
        private static int HisPatient(string name, int dept)
        {
            int id = Patients.NextId();
            OracleDataAccess.ExecuteNoneQuery("insert into ZY_BRXXB0 (ZYID00, BRID00, ZYH000, XM0000, XB0000, BRZT00, DQKS00, RYCWH0, RYRQ00) values (:ID, :ID, :ZYH, :XM, '女', '2', :KS, '+1', '20240110')",
                new OracleParameter(":ID", id), new OracleParameter(":ZYH", "H" + id), new OracleParameter(":XM", name), new OracleParameter(":KS", dept));
            return id;
        }

        [Fact]
        public void TickingPutsHisPatientsInTheGroupAndUntickingTakesThemOut()
        {
            Sta.Run("0001", () =>
            {
                // Random.Next(800000) gives 0..799999, so departments fall in 100000..899999; a
                // clash with other data is unlikely but not ruled out.
                int dept = 100000 + random.Next(800000);
                int first = HisPatient("测试新入甲", dept), second = HisPatient("测试新入乙", dept);
                FrmInpatientList form = new FrmInpatientList(dept, 7);
                form.Show();
                TreeView tree = Ui.Get<TreeView>(form, "trvInpatient");
                // Node text carries more after an underscore, so only the part before it is
                // compared. Both sides are sorted because the tree order is not part of the check.
                Assert.Equal(new[] { "测试新入甲", "测试新入乙" }.OrderBy(s => s), tree.Nodes.Cast<TreeNode>().Select(n => n.Text.Split('_')[0]).OrderBy(s => s).ToArray());
                // The database is read right after ticking, with no pumping, so the group update
                // happens inside the check handling itself.
                foreach (TreeNode node in tree.Nodes) node.Checked = true;
                Assert.Equal(7, Convert.ToInt32(Patients.Value("select YSZID0 from ZY_BRXXB0 where ZYID00 = :ID", first)));
                Assert.Equal(7, Convert.ToInt32(Patients.Value("select YSZID0 from ZY_BRXXB0 where ZYID00 = :ID", second)));

                // Each node's Tag holds the stay id as a boxed int.
                tree.Nodes.Cast<TreeNode>().First(n => (int)n.Tag == second).Checked = false;
                Assert.Equal(0, Convert.ToInt32(Patients.Value("select YSZID0 from ZY_BRXXB0 where ZYID00 = :ID", second)));
                // haveOperate must be set once anything was ticked or unticked.
                Assert.True(form.haveOperate);
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
