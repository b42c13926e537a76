/*
 * Exercises jobs that the doctor station starts from its function-key menu, patient menu, toolbar
 * and record tree, checking each by what it opens or calls for the selected patient. Tests that
 * need their own patient take one with Patients.Own and hand it back with Patients.Leave in
 * finally. Tests that switch a system parameter insert it and reload the parameters before opening
 * the station, then delete it and reload again so later tests see the old settings. Module dialogs
 * are caught by handlers given to Sta.When, which record what the station passed and close the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using ModuleLib;
using Xunit;

namespace Tests.Screens
{
    using TabControl = DevComponents.DotNetBar.TabControl;

    /// <summary>Jobs of the doctor station's 功能键 and patient menus, and of its record tree.</summary>
    [Collection("Screens")]
    public class FrmMainJobsTests
    {
        [Fact]
        public void FunctionKeyRemindShowsTheSelectedPatientsNewReminders()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试时限");
                try
                {
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    // The reminder is inserted after the station has opened and dated today, so it
                    // can only be found by the remind job's own query.
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLTX00 (ID0000, ZYID00, BLXMBH, TXMC00, CFSJ00, KSRQ00, KSSJ00, SX0000, WCZT00, JKLX00, ZRKS00, ZRYSZ0)"
                        + " values (:ID, :ID, '21', '时限测试记录', '入院', :D, '00:00:00', 0, '0', '1', 101, 1)",
                        new OracleParameter(":ID", patient.InHospitalId), new OracleParameter(":D", DateTime.Now.ToString("yyyyMMdd")));
                    // The function-key handler receives the clicked item as sender, which is how
                    // it tells remind from print.
                    Ui.Call(form, "menuFucntionKey", Ui.Get<ButtonItem>(form, "itemRemind"), EventArgs.Empty);
                    Sta.Pump();
                    // The reminder view sits two tab levels deep: a tab named other on the patient
                    // tab strip, then an inner tab control whose page holds the CtrlRemind2.
                    SuperTabItem other = Ui.Get<SuperTabControl>(form, "TabPatient").Tabs.Cast<SuperTabItem>().Single(t => t.Name == "other");
                    TabControl tabs = (TabControl)other.AttachedControl.Controls[0];
                    CtrlRemind2 remind = tabs.Tabs.Cast<TabItem>().Select(t => t.AttachedControl.Controls[0]).OfType<CtrlRemind2>().Single();
                    // The grid inside the nested ctrlRemind2 is bound to a DataTable whose 提醒项目
                    // column must list the inserted item.
                    DataGridView today = Ui.Get<DataGridView>(Ui.Get<object>(remind, "ctrlRemind2"), "dgvRemind");
                    Assert.Contains("时限测试记录", ((System.Data.DataTable)today.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["提醒项目"])));
                    Assert.Empty(Sta.Messages);
                }
                finally
                {
                    // The reminder row reuses the stay id as ID0000, so deleting by that id
                    // removes exactly this row.
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLTX00 where ID0000 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void FunctionKeyPrintOpensThePrintModuleForThePatientAndTheFirstGroup()
        {
            Sta.Run("0001", () =>
            {
                FrmMain form = Stations.OpenDoctor(1003);
                Dictionary<string, object> values = null;
                Sta.When<ModuleForm>(dialog =>
                {
                    // The values are copied before Close, so the assertions do not depend on the
                    // dialog after it closes.
                    values = new Dictionary<string, object>(dialog.Values);
                    dialog.Close();
                });
                Ui.Call(form, "menuFucntionKey", Ui.Get<ButtonItem>(form, "itemPrintRecord"), EventArgs.Empty);
                Assert.Empty(Sta.Messages);
                Assert.Equal(1003, values["住院ID"]);
                // The values are compared as boxed ints, so a string or decimal in the dictionary
                // would fail.
                Assert.Equal(1, values["医疗组"]);
            });
        }

        [Fact]
        public void FalseToothRegisterOpensTheRegistrationForTheSelectedPatient()
        {
            Sta.Run("0001", () =>
            {
                FrmMain form = Stations.OpenDoctor(1002);
                ModuleForm opened = null;
                Sta.When<ModuleForm>(dialog =>
                {
                    opened = dialog;
                    dialog.Close();
                });
                Ui.MenuClick(form, "tsFalseToothRegister");
                Assert.NotNull(opened);
                Assert.Equal("义齿登记", opened.ModuleName);
                // The module receives the selected patient entity itself among its arguments, and
                // that entity carries the selected stay id.
                Assert.Equal(1002, opened.Args.OfType<InpatientEntity>().Single().InHospitalId);
            });
        }

        [Fact]
        public void InsurancePreWarningReachesTheServiceWithTheSelectedPatient()
        {
            Sta.Run("0001", () =>
            {
                FrmMain form = Stations.OpenDoctor(1001);
                // calls reads the list box of the station's owned window whose title starts with
                // 医保事前提醒. The test counts its lines before and after the click and expects exactly
                // one more.
                Func<List<string>> calls = () => form.OwnedForms.Single(f => f.Text.StartsWith("医保事前提醒")).Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();
                int before = calls().Count;
                Ui.Get<ToolStripItem>(form, "btnYbsqtx").PerformClick();
                Sta.Pump();
                Assert.Equal(before + 1, calls().Count);
                // The new line must end with the text of the selected node in the group tree.
                Assert.EndsWith(Ui.Get<TreeView>(form, "trvDocGroup").SelectedNode.Text, calls().Last());
                Assert.Contains("王建国", calls().Last());
            });
        }

        [Fact]
        public void ConsultationRecordsLeaveTheAntibacterialConsultationsToTheirOwnList()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试会诊");
                // The parameter row is inserted before the try, so the finally deletes it even if
                // the reload or the station fails.
                OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_PTJHGNHBHQCD', 'Y')");
                try
                {
                    // Reloading is what makes the inserted value visible, and it must happen
                    // before OpenDoctor builds the record tree.
                    SystemUtil.LoadSystemParameters();
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00) values (:ID, :ID, :ID, '3C', '会诊意见记录', '1')",
                        new OracleParameter(":ID", patient.InHospitalId));
                    // The second document takes the stay id plus 1 as its WSID00, so both
                    // documents belong to the same stay.
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00) values (:ID + 1, :ID, :ID, '4E', '抗菌药物会诊记录', '1')",
                        new OracleParameter(":ID", patient.InHospitalId));
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    List<TreeNode> records = Ui.Nodes(Ui.Get<TreeView>(form, "trvInpatient").Nodes).ToList();
                    // Only the ordinary document may appear under 会诊记录. The antibacterial one must
                    // sit under its own node of the same name beneath 抗菌药物会诊管理.
                    Assert.Equal(new[] { "会诊意见记录" }, records.Single(n => n.Text == "会诊记录").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(new[] { "抗菌药物会诊记录" }, records.Single(n => n.Text == "抗菌药物会诊记录" && n.Parent.Text == "抗菌药物会诊管理").Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_PTJHGNHBHQCD'");
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void MedicationReconciliationNodeOpensItsRecordForThePatient()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试药物重整");
                OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_SFQYYZCZJL', 'Y')");
                try
                {
                    SystemUtil.LoadSystemParameters();
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    // The record node is looked up by the name AdviceReo after ZS_SFQYYZCZJL has
                    // been switched on.
                    Stations.OpenRecord(form, n => n.Name == "AdviceReo");
                    ModuleView record = Ui.All(form).OfType<ModuleView>().Single(v => v.ModuleName == "药物重整记录");
                    // The opened module view must carry the same stay id as the station's patient.
                    Assert.Equal(patient.InHospitalId, record.Patient.InHospitalId);
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_SFQYYZCZJL'");
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }
    }
}
