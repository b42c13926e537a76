/*
 * Tests the clinical pathway flow from both stations. It covers offering a pathway from the
 * admission diagnoses, recording why a patient was not entered, and entering from the doctor tree,
 * the menu and the nurse tree. It also covers how PathHandler.Getpath marks a match and ending a
 * pathway with its form printed. Pathway and diagnosis rows reuse the stay id as key, with codes
 * built from a letter plus the id so that they match only each other. Features are switched on
 * through SystemUtil.SystemParameters, and each finally reloads the parameters and removes the
 * pathway rows.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    using FrmNurse = Com.Obvivio.NursingStation.Inpatient.FrmNurse;

    /// <summary>The clinical-pathway jobs: the pathway offered on the admission diagnoses, 转入路径 (doctor and nurse station), and 结束路径.</summary>
    [Collection("Screens")]
    public class PathwayJobsTests
    {
        [Fact]
        public void ATcmPathwayMatchingTheAdmissionDiagnosesIsOfferedWithTheTcmDiagnosis()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试入径");
                int id = patient.InHospitalId;
                OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLXX01 where ZYID00 = :ID", new OracleParameter(":ID", id));
                // The western diagnosis has code W<id> and the TCM one Z<id>.1. The pathway below
                // has code Z<id> and LJLX00 '2', so only the TCM diagnosis matches it; for
                // example, id 7000 gives Z7000.1 against Z7000.
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00) values (:ID, :ID, :ID, '2', :XY, '测试西医诊断'), (:ID2, :ID, :ID, 'c', :ZY, '测试中医诊断')",
                    new OracleParameter(":ID", id), new OracleParameter(":ID2", id + 1), new OracleParameter(":XY", "W" + id), new OracleParameter(":ZY", "Z" + id + ".1"));
                OracleDataAccess.ExecuteNoneQuery("insert into LJ_LJXX00 (LJID00, LJMC00, ZDM000, SYKS00, LJLX00) values (:ID, :MC, :ZY, 101, '2')",
                    new OracleParameter(":ID", id), new OracleParameter(":MC", "测试中医路径" + id), new OracleParameter(":ZY", "Z" + id));
                try
                {
                    FrmMain form = Stations.OpenDoctor(id);
                    // The parameter is set after the station opens but before the double-click
                    // that leads to the offer.
                    SystemUtil.SystemParameters["ZS_SFSYZXYRYZD"] = "Y";
                    string offered = null;
                    // The offer dialog is closed without accepting. The handler records
                    // InDiagNoses of the InpatientEntity passed in its Args.
                    Sta.When<FrmPathEnter>(dialog =>
                    {
                        offered = dialog.Args.OfType<InpatientEntity>().Single().InDiagNoses;
                        dialog.Close();
                    });
                    // Declining leads to FrmCJYY, where a reason is typed and accepted. That
                    // stores the pathway name in LJ_WZRXX0, which is checked below.
                    Sta.When<Medical.Resident.PatientPath.FrmCJYY>(dialog =>
                    {
                        dialog.textBoxX1.Text = "测试不入径";
                        ((Button)dialog.AcceptButton).PerformClick();
                    });
                    TreeView groups = Ui.Get<TreeView>(form, "trvDocGroup");
                    TreeNode node = groups.SelectedNode;
                    // The handler is called with a left double-click two pixels inside the
                    // selected node's bounds, so the point falls on that node.
                    Ui.Call(form, "trvDocGroup_MouseDoubleClick", groups, new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                    // The offer carries the TCM diagnosis name, not the western one.
                    Assert.Equal("测试中医诊断", offered);
                    Assert.Equal("测试中医路径" + id, Patients.Value("select LJMC00 from LJ_WZRXX0 where ZYID00 = :ID", id));
                }
                finally
                {
                    // Removes the stay's not-entered record and diagnoses, then the pathway whose
                    // id is the stay id.
                    foreach (string table in new[] { "LJ_WZRXX0", "LJ_ZLQKSR", "BQ_BRZDXX" })
                        OracleDataAccess.ExecuteNoneQuery("delete from " + table + " where ZYID00 = :ID", new OracleParameter(":ID", id));
                    OracleDataAccess.ExecuteNoneQuery("delete from LJ_LJXX00 where LJID00 = :ID", new OracleParameter(":ID", id));
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void AcceptingTheOfferedPathwayEntersThePatient()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试入径");
                int id = patient.InHospitalId;
                OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLXX01 where ZYID00 = :ID", new OracleParameter(":ID", id));
                InsertPathway(id, 101);
                try
                {
                    FrmMain form = Stations.OpenDoctor(id);
                    SystemUtil.SystemParameters["ZS_SFSYZXYRYZD"] = "Y";
                    // Accepting the offer dialog is enough: no reason dialog follows, as the zero
                    // count below confirms.
                    Sta.When<FrmPathEnter>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    TreeView groups = Ui.Get<TreeView>(form, "trvDocGroup");
                    TreeNode node = groups.SelectedNode;
                    Ui.Call(form, "trvDocGroup_MouseDoubleClick", groups, new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                    // Entering creates an LJ_ZRZC00 row for the stay and pathway with JSFS00 执行中,
                    // and writes no LJ_WZRXX0 row.
                    Assert.Equal("执行中", Patients.Value("select JSFS00 from LJ_ZRZC00 where ZYID00 = :ID and LJID00 = :ID", id));
                    Assert.Equal(0, Convert.ToInt32(Patients.Value("select count(*) from LJ_WZRXX0 where ZYID00 = :ID", id)));
                }
                finally
                {
                    RemovePathway(id);
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void TransferringIntoAPathwayMarksThePatientInTheTree()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试转径");
                int id = patient.InHospitalId;
                InsertPathway(id, 101);
                try
                {
                    SystemUtil.SystemParameters["ZS_SFSYBYLCLJ"] = "Y";
                    // ZS_SFSYBYLCLJ is set before the station opens. The node for the stay starts
                    // without the [CP] mark.
                    FrmMain form = Stations.OpenDoctor(id, true);
                    Assert.DoesNotContain("[CP]", Stations.Choose(form, id).Text);
                    Sta.When<FrmPathEnter>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    // The tooltransintopath menu brings up FrmPathEnter, which the handler above
                    // accepts.
                    Ui.MenuClick(form, "tooltransintopath");
                    Assert.Equal("执行中", Patients.Value("select JSFS00 from LJ_ZRZC00 where ZYID00 = :ID and LJID00 = :ID", id));
                    // After the transfer, the selected node carries [CP].
                    Assert.Contains("[CP]", Ui.Get<TreeView>(form, "trvDocGroup").SelectedNode.Text);
                }
                finally
                {
                    RemovePathway(id);
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void AgreeingToTheExternalPathwayOfferEntersThePatient()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试外径");
                int id = patient.InHospitalId;
                InsertPathway(id, 101);
                try
                {
                    SystemUtil.SystemParameters["ZS_SFSYBYLCLJ"] = "Y";
                    SystemUtil.SystemParameters["ZS_SFSYBJJHMKWBLCLJGN"] = "Y";
                    FrmMain form = Stations.OpenDoctor(id);
                    // Only the exact prompt about entering the pathway gets Yes. Any other
                    // question gets Cancel, so an unexpected prompt cannot agree by accident.
                    Sta.Answer = m => m == "该病人未进入临床路径，是否转入？" ? DialogResult.Yes : DialogResult.Cancel;
                    Sta.When<FrmPathEnter>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    TreeView groups = Ui.Get<TreeView>(form, "trvDocGroup");
                    TreeNode node = groups.SelectedNode;
                    // With both parameters on, the double-click raises that prompt and then
                    // FrmPathEnter.
                    Ui.Call(form, "trvDocGroup_MouseDoubleClick", groups, new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                    Assert.Equal("执行中", Patients.Value("select JSFS00 from LJ_ZRZC00 where ZYID00 = :ID and LJID00 = :ID", id));
                    Assert.Contains("[CP]", Stations.Choose(form, id).Text);
                }
                finally
                {
                    RemovePathway(id);
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void NurseTransfersAPatientIntoAPathway()
        {
            Sta.Run("0002", () =>
            {
                // 201 is passed both here and to InsertPathway below as the pathway's SYKS00.
                InpatientEntity patient = Patients.New("测试入径", 201);
                int id = patient.InHospitalId;
                // A free bed of the ward, so that the patient is not the tree's first node, which the rebuilt tree selects anyway.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set RYCWH0 = '+3' where ZYID00 = :ID", new OracleParameter(":ID", id));
                InsertPathway(id, 201);
                try
                {
                    // The nurse station's switch is BQ_SFSYBYLCLJ, set with a lowercase y.
                    SystemUtil.SystemParameters["BQ_SFSYBYLCLJ"] = "y";
                    FrmNurse nurse = Stations.OpenNurse(new Size(1400, 900));
                    TreeNode node = Stations.NurseNodes(nurse, id).Single();
                    // The right click goes through trvDocGroup_MouseClick at the node's position
                    // before the tooltransintopath item is clicked.
                    Ui.Call(nurse, "trvDocGroup_MouseClick", node.TreeView, new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                    Sta.When<Com.Obvivio.NursingStation.NursingClinicalPathway.FrmPathEnter>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    Ui.MenuClick(nurse, "tooltransintopath");
                    Assert.Equal("执行中", Patients.Value("select JSFS00 from LJ_ZRZC00 where ZYID00 = :ID and LJID00 = :ID", id));
                    // The node is fetched again after entry. It must be the selected node and
                    // carry [CP].
                    TreeNode chosen = Stations.NurseNodes(nurse, id).Single();
                    Assert.Same(chosen, chosen.TreeView.SelectedNode);
                    Assert.Contains("[CP]", chosen.Text);
                }
                finally
                {
                    RemovePathway(id);
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        /// <summary>An admission diagnosis of the stay and a 西医 pathway (id = the stay's) of the department that it matches.</summary>
        private static void InsertPathway(int id, int dept)
        {
            // Diagnosis code W<id>.1 begins with the pathway code W<id>; for example, id 7000
            // gives W7000.1 against W7000. LJLX00 '1' makes it the western pathway.
            OracleDataAccess.ExecuteNoneQuery("insert into BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00) values (:ID, :ID, :ID, '2', :XY, '测试西医诊断')",
                new OracleParameter(":ID", id), new OracleParameter(":XY", "W" + id + ".1"));
            OracleDataAccess.ExecuteNoneQuery("insert into LJ_LJXX00 (LJID00, LJMC00, ZDM000, SYKS00, LJLX00) values (:ID, :MC, :XY, :KS, '1')",
                new OracleParameter(":ID", id), new OracleParameter(":MC", "测试西医路径" + id), new OracleParameter(":XY", "W" + id), new OracleParameter(":KS", dept));
        }

        private static void RemovePathway(int id)
        {
            // Deletes every stay-keyed row the pathway tests create, including the LJ_ZRZC00
            // entry, then the pathway whose id is the stay id.
            foreach (string table in new[] { "LJ_ZRZC00", "LJ_WZRXX0", "LJ_ZLQKSR", "BQ_BRZDXX" })
                OracleDataAccess.ExecuteNoneQuery("delete from " + table + " where ZYID00 = :ID", new OracleParameter(":ID", id));
            OracleDataAccess.ExecuteNoneQuery("delete from LJ_LJXX00 where LJID00 = :ID", new OracleParameter(":ID", id));
        }

        [Fact]
        public void AWesternAndTcmPathwayIsMarkedByWhichDiagnosisMatchedIt()
        {
            Sta.Run("0001", () =>
            {
                int id = Patients.NextId();
                // id serves as the first pathway's key, both pathways' SYKS00 and both leading
                // Getpath arguments. The western pathway has code W<id> and LJLX00 '1'; the
                // combined one has X<id> and '3'.
                OracleDataAccess.ExecuteNoneQuery("insert into LJ_LJXX00 (LJID00, LJMC00, ZDM000, SYKS00, LJLX00) values (:ID, '测试西医路径', :XY, :ID, '1'), (:ID2, '测试中西医路径', :ZXY, :ID, '3')",
                    new OracleParameter(":ID", id), new OracleParameter(":ID2", id + 1), new OracleParameter(":XY", "W" + id), new OracleParameter(":ZXY", "X" + id));
                try
                {
                    // Joins columns a to d of each row into four characters and the rows with
                    // spaces. For example, rows (1,0,0,0) and (0,0,0,1) give 1000 0001.
                    Func<DataTable, string> marks = table => string.Join(" ", table.Rows.Cast<DataRow>().Select(r => "" + r["a"] + r["b"] + r["c"] + r["d"]));
                    // W<id>.1 as the first diagnosis matches the western pathway, marked in a.
                    // X<id>.2 as the second diagnosis matches the combined one, marked in d.
                    Assert.Equal("1000 0001", marks(new PathHandler().Getpath(id, id, "W" + id + ".1", "X" + id + ".2", null)));
                    // The same combined pathway matched through the first diagnosis is marked in c
                    // instead.
                    Assert.Equal("0010", marks(new PathHandler().Getpath(id, id, "X" + id + ".1")));
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from LJ_LJXX00 where LJID00 in (:ID, :ID2)", new OracleParameter(":ID", id), new OracleParameter(":ID2", id + 1));
                }
            });
        }

        [Fact]
        public void EndingAPathwayAsCompletedPrintsItsFormAndRefreshesTheTree()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试出径");
                int id = patient.InHospitalId;
                // The stay is flagged by SFLJBR '1' and given an LJ_ZRZC00 entry with JSFS00 执行中,
                // whose ZRZCID, ZYID00 and LJID00 all equal the stay id.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SFLJBR = '1' where ZYID00 = :ID", new OracleParameter(":ID", id));
                OracleDataAccess.ExecuteNoneQuery("insert into LJ_ZRZC00 (ZRZCID, ZYID00, LJID00, JSFS00, ZRRQ00) values (:ID, :ID, :ID, '执行中', '20240110')", new OracleParameter(":ID", id));
                // LJ_LJBD00 names the form file, 测试表单<id>.frx, that printing must load.
                OracleDataAccess.ExecuteNoneQuery("insert into LJ_LJBD00 (LJID00, BDMC00) values (:ID, :BD)", new OracleParameter(":ID", id), new OracleParameter(":BD", "测试表单" + id + ".frx"));
                try
                {
                    SystemUtil.SystemParameters["ZS_SFSYBYLCLJ"] = "Y";
                    FrmMain form = Stations.OpenDoctor(id, true);
                    Assert.Contains("[CP]", Stations.Choose(form, id).Text);
                    // Printing is agreed to and FrmEnd is accepted as shown, which must end the
                    // pathway as 完成.
                    Sta.Answer = m => m == "是否打印路径表单？" ? DialogResult.Yes : DialogResult.Cancel;
                    Sta.When<Medical.Resident.PatientPath.FrmEnd>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    string report = null;
                    // A Windows Forms timer polls every 50 ms for a window whose caption starts
                    // with 报表：. Its ticks run on the UI thread, so they also fire inside any modal
                    // loop the menu click starts. The first hit records the caption, stops polling
                    // by disposing the timer, and closes the window.
                    Timer timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("报表："));
                        if (shown == null) return;
                        timer.Dispose();
                        report = shown.Text;
                        shown.Close();
                    };
                    timer.Start();
                    Ui.MenuClick(form, "toolendpath");
                    // Pumping after the menu returns gives the timer a chance to catch a report
                    // window that opens later.
                    Sta.Pump();
                    Assert.Equal("完成", Patients.Value("select JSFS00 from LJ_ZRZC00 where ZRZCID = :ID", id));
                    // The report window's caption must end with the form file name from LJ_LJBD00.
                    Assert.EndsWith("测试表单" + id + ".frx", report);
                    // Once the pathway has ended, the stay's node loses its [CP] mark.
                    Assert.DoesNotContain("[CP]", Stations.Choose(form, id).Text);
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from LJ_ZRZC00 where ZRZCID = :ID", new OracleParameter(":ID", id));
                    OracleDataAccess.ExecuteNoneQuery("delete from LJ_LJBD00 where LJID00 = :ID", new OracleParameter(":ID", id));
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }
    }
}
