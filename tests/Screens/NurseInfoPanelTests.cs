using System.Linq;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Inpatient;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    [Collection("Screens")]
    public class NurseInfoPanelTests
    {
        [Fact]
        public void APatientWithoutACategoryShowsNoCategoryCaption()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                TreeView list = Ui.Get<TreeView>(nurse, "trvDocGroup");
                list.SelectedNode = list.Nodes.Cast<TreeNode>().First(n => n.Tag is Vw_bq_zybrlb_ydhlDTO && ((Vw_bq_zybrlb_ydhlDTO)n.Tag).Zyid00 == 1001);
                Sta.Pump();
                Assert.Contains("王建国", Ui.Get<Control>(nurse, "lblinfo").Text);
                Assert.Equal("", Ui.Get<Control>(nurse, "labelTssxmc").Text);
                Assert.Empty(Sta.Messages);
            });
        }
    }
}
