/*
 * Drives the nurse station and checks which tab or dialog opens and which patient arguments it
 * gets. The station's menu is opened for a stay by right-clicking that stay's node in the patient
 * list, or a bed card's handler is called. The list's menu items act on the stay last
 * right-clicked, so RightClick must come before the clicks it feeds, and a later right-click moves
 * them to that stay. Stays 1001 to 1004 are fixed ids that must be in the station's list.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Inpatient;
using Com.Obvivio.NursingStation.StandIn;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using ModuleLib;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;
    using TabControl = DevComponents.DotNetBar.TabControl;

    /// <summary>The nurse station's patient-list menu and the bed card's menu.</summary>
    [Collection("Screens")]
    public class FrmNurseMenuTests
    {
        /// <summary>Right-clicks the stay's node in the patient list, as the list's menu is opened.</summary>
        private static Vw_bq_zybrlb_ydhlDTO RightClick(FrmNurse nurse, long zyid)
        {
            // Uses the stay's first node and clicks two pixels inside its bounds, so the point
            // lies on that node.
            TreeNode node = Stations.NurseNodes(nurse, zyid).First();
            Ui.Call(nurse, "trvDocGroup_MouseClick", Ui.Get<TreeView>(nurse, "trvDocGroup"), new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
            Sta.Pump();
            // Returns the row carried in the node's Tag, so tests can compare its fields.
            return (Vw_bq_zybrlb_ydhlDTO)node.Tag;
        }

        private static ModuleView Tab(FrmNurse nurse, string text)
        {
            // Single by tab text fails if the tab was never opened or was opened twice. The tab's
            // first hosted control is the module.
            return (ModuleView)Ui.All(nurse).OfType<TabControl>().SelectMany(t => t.Tabs.Cast<TabItem>()).Single(t => t.Text == text).AttachedControl.Controls[0];
        }

        private static CtrlNursePatientCardSingle Card(FrmNurse nurse, long zyid)
        {
            // Finds the card by Zyid00. First is used so a duplicate card does not fail the
            // lookup.
            return Ui.All(nurse).OfType<CtrlNursePatientCardSingle>().First(c => c.InpatientShow.Zyid00 == zyid);
        }

        [Fact]
        public void IllnessStateDiagnosesAndPageviewsOpenInTheirTabForThePatient()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                // One right-click serves both menu items below, so both tabs get stay 1002.
                RightClick(nurse, 1002);
                Ui.MenuClick(nurse, "toolMIIllnessState");
                Ui.MenuClick(nurse, "toolMIDiagnoses");
                Assert.Contains("住院ID：1002", Tab(nurse, "病情设定").Args);
                Assert.Equal(1002, Tab(nurse, "疾病诊断").Patient.InHospitalId);
                Assert.Contains("站点：Nurse", Tab(nurse, "疾病诊断").Args);

                // Tab uses Single, so this also proves the illness-state tab is reused with stay
                // 1003's arguments rather than opened a second time.
                RightClick(nurse, 1003);
                Ui.MenuClick(nurse, "toolMIIllnessState");
                Assert.Contains("住院ID：1003", Tab(nurse, "病情设定").Args);

                // The card's own handler targets the card's stay, 1004, even though the last
                // right-click was on 1003.
                Ui.Call(Card(nurse, 1004), "toolMIDiagnoses_Click", null, EventArgs.Empty);
                Assert.Contains("住院ID：1004", Tab(nurse, "疾病诊断").Args);

                // The record tree does not list this node itself (GetPatientPageviews is never called); it is opened as the tree opens its leaves.
                Ui.Get<TabControl>(nurse, "tabControlBRXX").SelectedTab = Ui.Get<TabItem>(nurse, "tabItem2");
                TreeView records = Ui.Get<TreeView>(nurse, "trvInpatient");
                TreeNode pageviews = (TreeNode)Ui.Call(nurse, "GetPatientPageviews");
                records.Nodes.Insert(0, pageviews);
                // The node must be on screen, hence EnsureVisible and Pump, so its Bounds give a
                // point the double-click can land on.
                pageviews.EnsureVisible();
                Sta.Pump();
                Ui.Call(nurse, "trvInpatient_MouseDoubleClick", records, new MouseEventArgs(MouseButtons.Left, 2, pageviews.Bounds.X + 2, pageviews.Bounds.Y + 2, 0));
                // The page-view tab gets 1004, the stay the card last acted on, not 1003 from the
                // list.
                Assert.Contains("住院ID：1004", Tab(nurse, "病人综合浏览").Args);
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void TransfersAndRecordPrintOpenForThePatientOrAskForOne()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                // Nothing has been right-clicked yet, so each transfer item only asks for a
                // patient.
                Ui.MenuClick(nurse, "toolMITransferDept");
                Ui.MenuClick(nurse, "toolMITransferDoctorGroup");
                Assert.Equal(new[] { "请选择病人！", "请选择病人！" }, Sta.Messages);

                Vw_bq_zybrlb_ydhlDTO patient = RightClick(nurse, 1003);
                Ui.MenuClick(nurse, "toolMITransferDept");
                // The department transfer opens a form titled 病人转科治疗, whose first control is the
                // module. Its 床号 must equal the right-clicked row's Rycwh0.
                Control page = Application.OpenForms.Cast<Form>().Single(f => f.Text == "病人转科治疗").Controls[0];
                Assert.Equal(patient.Rycwh0, ((NurseModuleView)page).Get("床号"));

                var shown = new List<Dictionary<string, object>>();
                // close uses Sta.When so the next ModuleForm has its values and module name copied
                // into shown and is then closed. It is armed again before each of the two clicks
                // that open such a dialog.
                Action close = () => Sta.When<ModuleForm>(dialog =>
                {
                    shown.Add(new Dictionary<string, object>(dialog.Values) { { "模块", dialog.ModuleName } });
                    dialog.Close();
                });
                close();
                Ui.MenuClick(nurse, "toolMITransferDoctorGroup");
                close();
                Ui.MenuClick(nurse, "toolMIPrintRecord");
                // The entries of shown follow click order: [0] is the doctor-group transfer and
                // [1] is the record print.
                Assert.Equal(new object[] { "病人入科信息修改", patient.Rycwh0 }, new[] { shown[0]["模块"], shown[0]["床号"] });
                Assert.Equal(new object[] { "病历打印", 1003, patient.Yszid0 }, new[] { shown[1]["模块"], shown[1]["住院ID"], shown[1]["医疗组"] });
                // Only the two earlier prompts were shown, so the dialogs added no messages.
                Assert.Equal(2, Sta.Messages.Count);
            });
        }

        [Fact]
        public void CardRefreshReloadsThePatientsRecordTree()
        {
            Sta.Run("0002", () =>
            {
                // Takes a fresh WSID00 from the sequence, so the inserted document can be found
                // and deleted by that id alone.
                int wsid = Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select SQ_ZS_BLWS00_WSID00.nextval from dual").Tables[0].Rows[0][0]);
                try
                {
                    FrmNurse nurse = Stations.OpenNurse();
                    RightClick(nurse, 1001);
                    // The row is inserted after the station is open and 1001 is right-clicked, so
                    // the tree already built for that stay does not list it yet.
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, WSLB00, BLXMBH, WSMC00, WSZT00, YGBZ00, PXRQ00) values (:W, 1001, '1', '51', '刷新测试', '1', '0', '20240110')",
                        new OracleParameter(":W", wsid));
                    // Searches every node of the record tree for a tag holding this document id.
                    Func<bool> listed = () => Ui.Nodes(Ui.Get<TreeView>(nurse, "trvInpatient").Nodes).Any(n => n.Tag is com.obvivio.his.model.extdto.Zs_blws00ExtDTO && ((com.obvivio.his.model.extdto.Zs_blws00ExtDTO)n.Tag).Wsid00 == wsid);
                    Assert.False(listed());
                    // The card's refresh is the only step between the two checks, so the new
                    // document must appear because of it.
                    Ui.Call(Card(nurse, 1001), "toolMIRefresh_Click", null, EventArgs.Empty);
                    Assert.True(listed());
                    Assert.Empty(Sta.Messages);
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLWS00 where WSID00 = :W", new OracleParameter(":W", wsid));
                }
            });
        }
    }
}
