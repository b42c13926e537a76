/*
 * Opens the doctor station's main form directly and checks its doctor-group tree and what
 * selecting a patient fills in. Both tests rely on fixed seed data: the department, its two
 * groups, and patients whose texts start with bed-number prefixes.
 */
using System.Linq;
using System.Windows.Forms;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    [Collection("Screens")]
    public class FrmMainTests
    {
        /// <summary>
        /// Looks only one level below the first root, the department node. It matches by prefix
        /// because a group's text continues after its name. Single fails if no group or two groups
        /// match.
        /// </summary>
        private static TreeNode Group(TreeView tree, string name)
        {
            return tree.Nodes[0].Nodes.Cast<TreeNode>().Single(g => g.Text.StartsWith(name));
        }

        [Fact]
        public void StartListsTheLoginDoctorsGroupsWithTheirPatients()
        {
            Sta.Run("0001", () =>
            {
                FrmMain form = new FrmMain();
                form.Show();
                Sta.Pump();
                TreeView tree = Ui.Get<TreeView>(form, "trvDocGroup");
                Assert.Equal("心血管内科", tree.Nodes[0].Text);
                // The "(" ends the prefix, so only this group's exact name matches.
                string[] first = Group(tree, "心内一组(").Nodes.Cast<TreeNode>().Select(p => p.Text).ToArray();
                foreach (string patient in new[] { "01_王建国", "02_李秀兰" })
                    Assert.Contains(first, t => t.StartsWith(patient));
                // A patient of another group must not appear among the first group's patients.
                Assert.DoesNotContain(first, t => t.Contains("刘强"));
                Assert.Contains(Group(tree, "心内二组(").Nodes.Cast<TreeNode>(), p => p.Text.StartsWith("03_赵明"));
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void SelectingAPatientFillsTheBannerAndTheRecordTree()
        {
            Sta.Run("0001", () =>
            {
                FrmMain form = new FrmMain();
                form.Show();
                Sta.Pump();
                TreeView tree = Ui.Get<TreeView>(form, "trvDocGroup");
                // Setting SelectedNode raises the tree's selection events as a click would. The
                // Pump after it comes before the banner and the record tree are read.
                tree.SelectedNode = Group(tree, "心内一组").Nodes.Cast<TreeNode>().First(n => n.Text.Contains("王建国"));
                Sta.Pump();
                Assert.Contains("王建国 66岁 男", Ui.Get<Control>(form, "lblinfo").Text);
                Assert.Equal("Z0001001", Ui.Get<Control>(form, "labelZYH").Text);
                Assert.Empty(Sta.Messages);
                Assert.NotEmpty(Ui.Get<TreeView>(form, "trvInpatient").Nodes);
            });
        }
    }
}
