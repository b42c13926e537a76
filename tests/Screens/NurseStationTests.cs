using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Inpatient;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    [Collection("Screens")]
    public class NurseStationTests
    {
        [Fact]
        public void OpeningListsTheLoginNursesWardPatients()
        {
            Sta.Run("0002", () =>
            {
                Form host = new Form();
                FrmNurse nurse = new FrmNurse { Dock = DockStyle.Fill };
                host.Controls.Add(nurse);
                host.Show();
                Sta.Pump();
                TreeView tree = Ui.Get<TreeView>(nurse, "trvDocGroup");
                string[] names = Flatten(tree.Nodes).Select(n => n.Text).ToArray();
                foreach (string name in new[] { "王建国", "李秀兰", "赵明", "陈芳", "刘强" })
                    Assert.Contains(names, t => t.Contains(name));
                Assert.Empty(Sta.Messages);
            });
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in Flatten(node.Nodes)) yield return child;
            }
        }

        [Fact]
        public void CostDetailsListThePatientsChargesForTheChosenDates()
        {
            Sta.Run("0002", () =>
            {
                FrmCostDetails form = new FrmCostDetails(1001);
                form.Show();
                Sta.Pump();
                Ui.Set(Ui.Get<object>(form, "dttFrom"), "Value", new DateTime(2024, 1, 1));
                Ui.Set(Ui.Get<object>(form, "dttTo"), "Value", new DateTime(2024, 1, 31));
                Ui.Call(form, "btnOk_Click", null, EventArgs.Empty);
                DataTable rows = (DataTable)Ui.Get<DataGridView>(form, "dgvList").DataSource;
                Assert.Equal(new object[] { "床位费" }, rows.Rows.Cast<DataRow>().Select(r => r["XMMC00"]));
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
