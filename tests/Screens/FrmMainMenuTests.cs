/*
 * Covers the doctor station's menus from end to end. One test creates a document from a template
 * through the record tree's context menu, saves it from the editor, reopens the station to load it
 * by double-click and deletes it. Others check that a document held by another user is not created
 * again, that a limit rule refuses a second document in the template dialog, and that adding a
 * patient to this doctor and transferring it away moves it between display ranges. The last ones
 * check that group settings and referral confirmation follow the selected patient. Rows are seeded
 * directly and keyed by the stay id so cleanup can find them.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using ModuleLib;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmMainMenuTests
    {
        [Fact]
        public void NewDocumentFromTheTemplateSavesOpensAndDeletes()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试庚");
                try
                {
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    TreeView records = Ui.Get<TreeView>(form, "trvInpatient");
                    // The 病历 node's context menu holds the document groups, so it is selected
                    // before its menu items are read.
                    records.SelectedNode = Ui.Nodes(records.Nodes).First(n => n.Text == "病历");
                    ToolStripMenuItem group = (ToolStripMenuItem)records.SelectedNode.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "住院记录");
                    Sta.When<FrmSelectRecordTemplate>(dialog =>
                    {
                        DataGridView grid = Ui.Get<DataGridView>(dialog, "dgvTemplate");
                        // Template 4 is picked by its clmId cell. The dialog is answered inside
                        // the handler registered before the click, because the click itself opens
                        // it.
                        grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["clmId"].Value) == 4).Selected = true;
                        Ui.Get<Button>(dialog, "btnOk").PerformClick();
                    });
                    // The 出院记录 item under 住院记录 starts the template dialog, and the saved document
                    // must be stored with BLXMBH '22'.
                    group.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "出院记录").PerformClick();
                    Sta.Pump();
                    NsOfficeEditor editor = Ui.All(form).OfType<NsOfficeEditor>().Single();
                    // Saving from the editor writes the document row, which the assertions read
                    // straight from ZS_BLWS00.
                    editor.Save();
                    Sta.Pump();
                    Assert.Empty(Sta.Messages);
                    DataTable rows = OracleDataAccess.ExecuteDataSet("select WSID00, WSMC00, WSZT00, WSNR00 from ZS_BLWS00 where ZYID00 = :ID and BLXMBH = '22'",
                        new OracleParameter(":ID", patient.InHospitalId)).Tables[0];
                    Assert.Single(rows.Rows);
                    Assert.Equal("出院记录", rows.Rows[0]["WSMC00"]);
                    // Template 4's text is stored as is, one heading per line, separated by \n.
                    Assert.Equal("出院记录\n入院情况：\n诊疗经过：\n出院情况：\n出院医嘱：", rows.Rows[0]["WSNR00"]);
                    int writId = Convert.ToInt32(rows.Rows[0]["WSID00"]);
                    // Disposing and reopening the station makes the next step read the document
                    // from the database, not from the editor still in memory.
                    form.Dispose();

                    form = Stations.OpenDoctor(patient.InHospitalId);
                    records = Ui.Get<TreeView>(form, "trvInpatient");
                    // Document nodes carry a MedicalRecordWritEntity in Tag, and the node is
                    // matched by the saved WSID00.
                    TreeNode node = Ui.Nodes(records.Nodes).Single(n => n.Tag is Medical.Entity.Resident.MedicalRecordWritEntity && ((Medical.Entity.Resident.MedicalRecordWritEntity)n.Tag).WritId == writId);
                    records.SelectedNode = node;
                    // The double-click handler receives a point inside the node's bounds, so its
                    // hit test lands on this node.
                    Ui.Call(form, "trvInpatient_MouseDoubleClick", records, new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                    Sta.Pump();
                    Assert.Equal("出院记录\n入院情况：\n诊疗经过：\n出院情况：\n出院医嘱：", Ui.All(form).OfType<NsOfficeEditor>().Single().Content);

                    // Only the 确定删除 confirmation is accepted and any other prompt is cancelled, so
                    // an unexpected question would stop the delete.
                    Sta.Answer = m => m.StartsWith("确定删除") ? DialogResult.OK : DialogResult.Cancel;
                    node.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "删除文书").PerformClick();
                    Sta.Pump();
                    Assert.Equal(new[] { "确定删除病人的出院记录？" }, Sta.Messages);
                    // The deleted document keeps its row with WSZT00 set to "3", and its node must
                    // be gone from the reloaded tree.
                    Assert.Equal("3", Patients.Value("select WSZT00 from ZS_BLWS00 where WSID00 = :ID", writId));
                    Assert.DoesNotContain(Ui.Nodes(Ui.Get<TreeView>(form, "trvInpatient").Nodes), n => n.Tag is Medical.Entity.Resident.MedicalRecordWritEntity && ((Medical.Entity.Resident.MedicalRecordWritEntity)n.Tag).WritId == writId);
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }
    
        [Fact]
        public void ACourseRecordHeldByAnotherUserIsNotCreatedAgainWhenTheLockHasNoTimeout()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试占用");
                // The course record is seeded with SFHBWS '1' as open by user 1002 on another
                // machine.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00, SFHBWS, DQDKYS, DKIP00) values (:ID, :ID, :ID, '32', '日常病程记录', '1', '1', 1002, '10.0.0.9')",
                    new OracleParameter(":ID", patient.InHospitalId));
                try
                {
                    // The parameter is written straight into SystemParameters, with no database
                    // row and no reload.
                    Medical.Common.Util.SystemUtil.SystemParameters["ZS_SFKQFZDKBJ"] = "Y";
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    TreeView records = Ui.Get<TreeView>(form, "trvInpatient");
                    records.SelectedNode = Ui.Nodes(records.Nodes).First(n => n.Text == "病历");
                    ToolStripMenuItem group = (ToolStripMenuItem)records.SelectedNode.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "病程记录");
                    // templateAsked records whether the template dialog appeared; the handler
                    // closes it if it does.
                    bool templateAsked = false;
                    Sta.When<FrmSelectRecordTemplate>(dialog =>
                    {
                        templateAsked = true;
                        dialog.Close();
                    });
                    group.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "日常病程记录").PerformClick();
                    Sta.Pump();
                    // The lock check must run before the template dialog would open. So the dialog
                    // never appears, and the single message starts with 当前文书正由.
                    Assert.False(templateAsked);
                    Assert.StartsWith("当前文书正由", Sta.Messages.Single());
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void TemplateDialogRefusesASecondDocumentThatTheLimitRuleForbids()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试辛");
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, BRID00, BLXMBH, WSMC00, WSZT00) values (:ID, :ID, :ID, '41', '手术同意书', '1')",
                    new OracleParameter(":ID", patient.InHospitalId));
                // A limit rule for item '41' is keyed by the stay id so the finally can delete
                // exactly this rule.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_TXXZGZ (GZID00, BLXMBH, ZT0000, XZLX00) values (:ID, '41', '1', '1')", new OracleParameter(":ID", patient.InHospitalId));
                try
                {
                    // The template dialog is built directly for item "41", outside the station.
                    FrmSelectRecordTemplate dialog = new FrmSelectRecordTemplate(new Medical.Common.Handler.MedicalRecordWritHandler().GetMedicalRecordItem("41"), "0", null);
                    // currents is set before Show so the OK check runs against this patient's
                    // existing documents.
                    dialog.currents = patient;
                    dialog.Show();
                    Sta.Pump();
                    DataGridView grid = Ui.Get<DataGridView>(dialog, "dgvTemplate");
                    grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["clmId"].Value) == 5).Selected = true;
                    Ui.Get<Button>(dialog, "btnOk").PerformClick();
                    Sta.Pump();
                    Assert.Equal(new[] { "该病人已书写此病历项目，不能重复新建！" }, Sta.Messages);
                    // Any result other than OK passes, since the refusal may leave the dialog with
                    // None or Cancel.
                    Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                }
                finally
                {
                    // Only the rule is removed; the patient and its seeded document stay in place.
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_TXXZGZ where GZID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                }
            });
        }

        [Fact]
        public void AddingToAndRemovingFromThisDoctorMovesThePatientBetweenTheRanges()
        {
            Sta.Run("0001", () =>
            {
                // The patient is created with 101 and 1, and the first assertion below requires it
                // to be missing from the default list.
                InpatientEntity patient = Patients.New("测试壬", 101, 1);
                int other = patient.InHospitalId;
                // The stay id also serves as the id of a doctor inserted into group 1, giving the
                // transfer dialog a target whose id is easy to check afterwards.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_YSZMX0 (YSZID0, YSBH00, YSXM00, YSJB00, YSZT00) values (1, :D, '测试医生', 1, '1')", new OracleParameter(":D", other));
                try
                {
                    FrmMain form = new FrmMain();
                    form.Show();
                    Sta.Pump();
                    TreeView groups = Ui.Get<TreeView>(form, "trvDocGroup");
                    DevComponents.DotNetBar.ComboBoxItem range = Ui.Get<DevComponents.DotNetBar.ComboBoxItem>(form, "cmbXsfw");
                    // listed searches every node of the group tree on each call, so it reflects
                    // the tree as reloaded after each change.
                    Func<TreeNode> listed = () => Ui.Nodes(groups.Nodes).FirstOrDefault(n => n.Tag is InpatientEntity && ((InpatientEntity)n.Tag).InHospitalId == patient.InHospitalId);
                    Assert.Null(listed());
                    // Range index 2 must list the patient so it can be selected, while index 0
                    // shows it only once it belongs to this doctor.
                    range.SelectedIndex = 2;
                    Sta.Pump();
                    groups.SelectedNode = listed();
                    Sta.Pump();
                    Ui.MenuClick(form, "addToDoctor");
                    Sta.Pump();
                    Assert.Equal(new[] { "加入本医生成功！" }, Sta.Messages);
                    // Adding to this doctor writes 1001 into SXYSBH.
                    Assert.Equal(1001m, Convert.ToDecimal(Patients.Value("select SXYSBH from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId)));
                    range.SelectedIndex = 0;
                    Sta.Pump();
                    Assert.NotNull(listed());

                    groups.SelectedNode = listed();
                    Sta.Pump();
                    // The transfer dialog picks the inserted doctor by its exact display name and
                    // runs its transfer handler, which must write that doctor's id.
                    Sta.When<FrmChangeDoctor>(dialog =>
                    {
                        ComboBox doctors = Ui.Get<ComboBox>(dialog, "cmbSxys");
                        doctors.SelectedIndex = doctors.FindStringExact("测试医生");
                        Ui.Call(dialog, "btnTransfer_Click", null, EventArgs.Empty);
                    });
                    Ui.MenuClick(form, "removeFormDoctor");
                    Sta.Pump();
                    // SXYSBH now holds the inserted doctor's id, which is the stay id.
                    Assert.Equal(other, Convert.ToInt32(Patients.Value("select SXYSBH from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId)));
                    // After the transfer the patient must be missing from range 0 again.
                    Assert.Null(listed());
                }
                finally
                {
                    // The inserted doctor row is removed, and the patient is handed back with
                    // Patients.Leave.
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_YSZMX0 where YSZID0 = 1 and YSBH00 = :D", new OracleParameter(":D", other));
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void UpdateOrPrintSettingsOpenForTheSelectedPatientsGroup()
        {
            Sta.Run("0001", () =>
            {
                FrmMain form = new FrmMain();
                form.Show();
                Sta.Pump();
                TreeView groups = Ui.Get<TreeView>(form, "trvDocGroup");
                // The node is found by part of its text; the expected args require its patient to
                // be stay 1003 in group 2.
                groups.SelectedNode = Ui.Nodes(groups.Nodes).First(n => n.Text.Contains("赵明"));
                Sta.Pump();
                object[] args = null;
                Sta.When<ModuleForm>(dialog =>
                {
                    args = dialog.Args;
                    dialog.Close();
                });
                Ui.Get<ToolStripItem>(form, "toolSetUpdateOrPrint").PerformClick();
                // The module gets exactly two labelled strings, 住院ID and 医疗组 each followed by its
                // value, not typed values.
                Assert.Equal(new object[] { "住院ID：1003", "医疗组：2" }, args);
            });
        }

        [Fact]
        public void ReferralConfirmationIsOfferedForTheReferredPatientOnly()
        {
            Sta.Run("0001", () =>
            {
                // tsUpward must be available while stay 1003 is the selected patient.
                FrmMain form = Stations.OpenDoctor(1003, true);
                ToolStripItem upward = Ui.Get<ToolStripItem>(form, "tsUpward");
                Assert.True(upward.Available);
                TreeNode other = Stations.Choose(form, 1001);
                // Right-clicking another stay through the group tree's mouse handler must hide the
                // item, so its availability follows the clicked patient.
                Ui.Call(form, "trvDocGroup_MouseClick", other.TreeView, new MouseEventArgs(MouseButtons.Right, 1, other.Bounds.X + 2, other.Bounds.Y + 2, 0));
                Assert.False(upward.Available);
            });
        }
    }
}
