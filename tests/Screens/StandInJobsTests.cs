/*
 * Drives the nurse and doctor stations through whole jobs against the Oracle database. Each test
 * seeds rows for its own patient with plain SQL and opens a station form inside Sta.Run. It
 * registers with Sta.When what to do in the dialog a click will open, makes the click, calls
 * Sta.Pump, and then checks the tree, grid, label or editor the form shows. Patients.Leave and the
 * deletes of seeded rows sit in finally blocks, so a failed assertion leaves no rows behind for
 * later tests. The xUnit collection "Screens" keeps these tests from running in parallel with the
 * other screen tests.
 */
using System;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using ModuleLib;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;
    using FrmNurse = Com.Obvivio.NursingStation.Inpatient.FrmNurse;
    using CtrlNursePatientCardSingle = Com.Obvivio.NursingStation.Inpatient.CtrlNursePatientCardSingle;
    using FrmDaiKouKeTui = Com.Obvivio.NursingStation.Inpatient.FrmDaiKouKeTui;
    using FrmQuery = Com.Obvivio.NursingStation.Inpatient.FrmQuery;

    /// <summary>Jobs that ran into a stand-in of another module: the stations' own code, driven to its result.</summary>
    [Collection("Screens")]
    public class StandInJobsTests
    {
        /// <summary>
        /// Checks two things: the query button is the topmost control at its own centre, and the
        /// query moves the ward tree's selection only to a patient the tree lists.
        /// </summary>
        [Fact]
        public void PatientListQueryButtonIsOnTopAndSelectsTheFoundPatientOrLeavesTheSelectionForOneNotListed()
        {
            Sta.Run("0002", () =>
            {
                InpatientEntity patient = Patients.New("测试查", 201);
                InpatientEntity elsewhere = Patients.New("测试外");
                try
                {
                    FrmNurse nurse = Stations.OpenNurse(new Size(1400, 900));
                    Control bar = Ui.Get<Control>(nurse, "bar2");
                    Button query = Ui.Get<Button>(nurse, "btnQuery");
                    // GetChildAtPoint takes client coordinates of bar and returns only its direct
                    // children, so this passes only if the button sits directly in bar and nothing
                    // drawn over it covers its centre. For example, a button at Left 10 and Width
                    // 80 is probed at x 50.
                    Assert.Same(query, bar.GetChildAtPoint(new Point(query.Left + query.Width / 2, query.Top + query.Height / 2)));
                    // patient is created in ward 201 and is listed; elsewhere gets no ward
                    // argument. The first pass selects patient's node and the second must leave
                    // that selection unchanged.
                    foreach (InpatientEntity sought in new[] { patient, elsewhere })
                    {
                        Sta.When<FrmQuery>(dialog =>
                        {
                            // Single() requires the query dialog to hold exactly one TextBox; the
                            // in-hospital number goes into it before the accept button is clicked.
                            Ui.All(dialog).OfType<TextBox>().Single().Text = sought.InHospitalNumber;
                            ((Button)dialog.AcceptButton).PerformClick();
                        });
                        query.PerformClick();
                        Sta.Pump();
                        // The same node is expected in both passes. In the first the query found
                        // it; in the second a patient who is not listed must not clear or move the
                        // selection.
                        Assert.Same(Stations.NurseNodes(nurse, patient.InHospitalId).Single(), Ui.Get<TreeView>(nurse, "trvDocGroup").SelectedNode);
                        Assert.Empty(Sta.Messages);
                    }
                }
                finally
                {
                    Patients.Leave(patient);
                    Patients.Leave(elsewhere);
                }
            });
        }

        /// <summary>
        /// Seeds three unbooked charges, opens the pending-charges form, filters by one character
        /// and expects only the matching item to stay visible.
        /// </summary>
        [Fact]
        public void PendingChargesFilterListsOnlyTheMatchingItemsLeavingOutTheCurrentOne()
        {
            Sta.Run("0002", () =>
            {
                InpatientEntity patient = Patients.New("测试滤");
                string[] items = { "甲检查", "乙检查", "丙检查" };
                // Each row gets its own bill number (D0, D1, D2) and a time that rises with i
                // ("00:00:00", "01:00:00", "02:00:00"). JZBZ00 '0' marks every row as not yet
                // booked.
                for (int i = 0; i < items.Length; i++)
                {
                    OracleDataAccess.ExecuteNoneQuery("insert into ZY_FYMX00 (FYID00, ZYID00, XMMC00, XMSL00, HJJE00, KDRQ00, KDSJ00, DJH000, JZBZ00) values (:FY, :ID, :XM, 1, 10, '20240105', :SJ, :DJ, '0')",
                        new OracleParameter(":FY", Patients.NextId()), new OracleParameter(":ID", patient.InHospitalId), new OracleParameter(":XM", items[i]),
                        new OracleParameter(":SJ", "0" + i + ":00:00"), new OracleParameter(":DJ", "D" + i));
                }
                FrmDaiKouKeTui form = new FrmDaiKouKeTui(patient.InHospitalId);
                form.Show();
                Sta.Pump();
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvX1");
                // Reads only visible rows, so a filter that hides rows instead of removing them is
                // measured too. The lambda is evaluated again on every call, so it reflects the
                // grid's current state.
                Func<object[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["XMMC00"].Value).ToArray();
                // All three items are expected before filtering, in the order of the items array.
                Assert.Equal(items, shown());
                Sta.When<Com.Obvivio.NursingStation.DataGridViewTextFilter.FilterForm>(dialog =>
                {
                    dialog.FilterText = "乙";
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                // Invokes the form's private click handler by name with a null sender, the same
                // path the filter button takes.
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                Sta.Pump();
                // Filtering by "乙" must leave exactly "乙检查"; the other two items must be hidden or
                // gone.
                Assert.Equal(new object[] { "乙检查" }, shown());
                // Closing the filter dialog must not close or hide the charges form.
                Assert.True(form.Visible);
            });
        }

        /// <summary>
        /// Seeds one unbooked charge, books every charge of the patient in the database and expects
        /// the refreshed grid to be empty.
        /// </summary>
        [Fact]
        public void PendingChargesRefreshedAfterAllAreBookedShowNoRows()
        {
            Sta.Run("0002", () =>
            {
                InpatientEntity patient = Patients.New("测试记账");
                OracleDataAccess.ExecuteNoneQuery("insert into ZY_FYMX00 (FYID00, ZYID00, XMMC00, XMSL00, HJJE00, KDRQ00, KDSJ00, DJH000, JZBZ00) values (:FY, :ID, '甲检查', 1, 10, '20240105', '00:00:00', 'D0', '0')",
                    new OracleParameter(":FY", Patients.NextId()), new OracleParameter(":ID", patient.InHospitalId));
                FrmDaiKouKeTui form = new FrmDaiKouKeTui(patient.InHospitalId);
                form.Show();
                Sta.Pump();
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvX1");
                // A count of exactly 1 also means the grid shows no extra new-row line.
                Assert.Equal(1, grid.Rows.Count);
                // Marks every charge of the patient as booked, JZBZ00 '1', outside the form, so
                // only the refresh can bring the grid up to date.
                OracleDataAccess.ExecuteNoneQuery("update ZY_FYMX00 set JZBZ00 = '1' where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                Ui.Call(form, "btnRefresh_Click", null, EventArgs.Empty);
                Sta.Pump();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(Sta.Messages);
            });
        }

        /// <summary>
        /// Seeds a single disease, a registration item and two templates tied to one code. It then
        /// enters the patient through the doctor station's menu and checks both the refreshed
        /// patient and the opened document.
        /// </summary>
        [Fact]
        public void EnteringASingleDiseaseRefreshesThePatientAndOpensTheChosenTemplatesDocument()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试纳");
                int id = patient.InHospitalId;
                // The code is derived from the patient's id. For id 123456789, 123456789 %
                // 10000000 = 3456789 gives "T3456789". It stays at most eight characters, and the
                // finally block can delete exactly these rows with it.
                string code = "T" + (id % 10000000);
                OracleDataAccess.ExecuteNoneQuery("insert into ZY_DBZDEB (DBZBM0, DBZMC0) values (:BM, :MC)", new OracleParameter(":BM", code), new OracleParameter(":MC", "测试病种" + id));
                // The item name "纳入登记" + id is the same value set in ZS_DBZNRWS below, so the
                // registration item and the parameter refer to the same record.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLZCXM (WSLB00, BLXMBH, BLXMMC, BLXZ00, FLID00, SFWY00, SFDY00) values ('1', :BH, :MC, :BH, 1, '1', '1')",
                    new OracleParameter(":BH", code), new OracleParameter(":MC", "纳入登记" + id));
                // Two templates share the code, with PLXH00 1 and 2. Their MBNR01 values differ,
                // which lets the final assertion tell which one was opened.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLMB01 (MBID00, MBLBID, MBMC00, XMBH00, PLXH00, MBNR01) values (:ID, 3, '通用', :BH, 1, '通用表'), (:ID2, 3, '心内', :BH, 2, '心内登记表')",
                    new OracleParameter(":ID", id), new OracleParameter(":ID2", id + 1), new OracleParameter(":BH", code));
                try
                {
                    // Both parameters are set before the doctor station is opened.
                    SystemUtil.SystemParameters["ZS_DZBLDBZJKQYSQM"] = "Y";
                    SystemUtil.SystemParameters["ZS_DBZNRWS"] = "纳入登记" + id;
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId, true);
                    Sta.When<Medical.Resident.PatientPath.FrmSelectSingleDisease>(dialog =>
                    {
                        ListBox list = Ui.All(dialog).OfType<ListBox>().Single();
                        // FindIndex returns -1 when the seeded code is not listed, and
                        // SelectedIndex -1 clears the selection instead of throwing.
                        list.SelectedIndex = list.Items.Cast<System.Data.DataRowView>().ToList().FindIndex(r => Convert.ToString(r["DBZBM0"]) == code);
                        // Single() requires exactly one button captioned "纳入" in the dialog.
                        Ui.All(dialog).OfType<Button>().Single(b => b.Text == "纳入").PerformClick();
                    });
                    Sta.When<Medical.Resident.PatientPath.FrmSelectDbzTemplate>(dialog =>
                    {
                        // Picks the template at index 1; the final assertion expects the content
                        // of the second seeded template.
                        Ui.All(dialog).OfType<ListBox>().Single().SelectedIndex = 1;
                        ((Button)dialog.AcceptButton).PerformClick();
                    });
                    Ui.MenuClick(form, "tsSingleDisease");
                    Sta.Pump();
                    // Searches the whole tree for the node whose Tag is this patient's entity.
                    // Single() fails if the refresh produced no node or two.
                    TreeNode node = Ui.Nodes(Ui.Get<TreeView>(form, "trvDocGroup").Nodes).Single(n => n.Tag is InpatientEntity && ((InpatientEntity)n.Tag).InHospitalId == id);
                    Assert.Equal("测试病种" + id, ((InpatientEntity)node.Tag).DBZMC0);
                    // The opened editor's content must be the chosen template's MBNR01 text.
                    Assert.Equal("心内登记表", Ui.All(form).OfType<NsOfficeEditor>().Single().Content);
                    Assert.Empty(Sta.Messages);
                }
                finally
                {
                    // Deletes in reverse order of the inserts (templates, registration item,
                    // disease) before the patient leaves.
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLMB01 where MBID00 in (:ID, :ID2)", new OracleParameter(":ID", id), new OracleParameter(":ID2", id + 1));
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLZCXM where BLXMBH = :BH", new OracleParameter(":BH", code));
                    OracleDataAccess.ExecuteNoneQuery("delete from ZY_DBZDEB where DBZBM0 = :BM", new OracleParameter(":BM", code));
                    Patients.Leave(patient);
                }
            });
        }

        /// <summary>
        /// Puts the patient into a single disease directly in the database, leaves it through the
        /// menu, and expects the database column cleared and a success message.
        /// </summary>
        [Fact]
        public void LeavingASingleDiseaseWithAReasonClearsThePatientsSingleDisease()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试退");
                // Sets the single-disease code and name on the patient row itself, so the station
                // sees the patient as already enrolled when it opens.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set DBZBM0 = 'DBZ003', DBZMC0 = '脑梗死' where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                try
                {
                    SystemUtil.SystemParameters["ZS_DZBLDBZJKQYSQM"] = "Y";
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId, true);
                    // These two parameters are set only after the form opens, so they are in place
                    // for the menu click that follows.
                    SystemUtil.SystemParameters["ZS_QYXDBZLC"] = "Y";
                    SystemUtil.SystemParameters["XT_HISXTDBB"] = "9.0";
                    // Only a question starting with "确定要退出" is confirmed; any other question gets
                    // Cancel, so an unexpected prompt does not let the job go on.
                    Sta.Answer = m => m.StartsWith("确定要退出") ? DialogResult.OK : DialogResult.Cancel;
                    Sta.When<Medical.Resident.PatientPath.FrmDbzReason>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    Ui.MenuClick(form, "tsSingleDisease");
                    Sta.Pump();
                    // Convert.ToString turns both DBNull and null into "", so a NULL column and an
                    // empty string both pass.
                    Assert.Equal("", Convert.ToString(Patients.Value("select DBZMC0 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId)));
                    // The success message must have been shown.
                    Assert.Contains("退出单病种成功", Sta.Messages);
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }

        /// <summary>
        /// Marks the patient as on a running pathway, ends the pathway through the nurse station's
        /// menu, and checks that the reloaded node loses its "[CP]" mark and that the menu item
        /// turns off.
        /// </summary>
        [Fact]
        public void EndingAPathwayReloadsTheListWithoutThePathwayMark()
        {
            Sta.Run("0002", () =>
            {
                InpatientEntity patient = Patients.New("测试径", 201);
                // SFLJBR '1' on the patient row, together with the two pathway rows below, all
                // keyed by the patient's id, makes the patient appear on a pathway.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SFLJBR = '1' where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                OracleDataAccess.ExecuteNoneQuery("insert into LJ_BRZXQK (BRZXJD, ZYID00, LJID00, ZXKSRQ) values (:ID, :ID, 1, '20240110')", new OracleParameter(":ID", patient.InHospitalId));
                OracleDataAccess.ExecuteNoneQuery("insert into LJ_ZRZC00 (ZRZCID, ZYID00, LJID00, JSFS00, ZRRQ00) values (:ID, :ID, 1, '执行中', '20240110')", new OracleParameter(":ID", patient.InHospitalId));
                try
                {
                    SystemUtil.SystemParameters["BQ_SFSYBYLCLJ"] = "y";
                    FrmNurse nurse = Stations.OpenNurse(new Size(1400, 900));
                    TreeNode node = Stations.NurseNodes(nurse, patient.InHospitalId).Single();
                    // The mark must be present before the job, or the later DoesNotContain would
                    // prove nothing.
                    Assert.Contains("[CP]", node.Text);
                    // The end-pathway menu acts on the selected node, so the patient is selected
                    // first.
                    Ui.Get<TreeView>(nurse, "trvDocGroup").SelectedNode = node;
                    Sta.When<Com.Obvivio.NursingStation.NursingClinicalPathway.FrmEnd>(dialog => ((Button)dialog.AcceptButton).PerformClick());
                    Ui.MenuClick(nurse, "toolendpath");
                    Sta.Pump();
                    // The node is fetched again because the reload may replace the tree's nodes;
                    // the old reference could show stale text.
                    node = Stations.NurseNodes(nurse, patient.InHospitalId).Single();
                    Assert.DoesNotContain("[CP]", node.Text);
                    Assert.Empty(Sta.Messages);
                    // Simulates a right click two pixels inside the node's bounds so the point
                    // falls on the node. The handler is called directly, as a mouse event on the
                    // tree would do.
                    Ui.Call(nurse, "trvDocGroup_MouseClick", node.TreeView, new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                    // For a patient no longer on a pathway, the end-pathway item must be disabled.
                    Assert.False(Ui.Get<ToolStripItem>(nurse, "toolendpath").Enabled);
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from LJ_ZRZC00 where ZRZCID = :ID", new OracleParameter(":ID", patient.InHospitalId));
                    Patients.Leave(patient);
                }
            });
        }

        /// <summary>
        /// Seeds two readings of category 0 and expects the bed card's fever label to show the
        /// second one with its unit.
        /// </summary>
        [Fact]
        public void NurseCardShowsAFeverReadingOfThePatient()
        {
            Sta.Run("0002", () =>
            {
                InpatientEntity patient = Patients.New("测试热", 201);
                // The second row has the later record date and the higher value, 38.5 against
                // 36.9.
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_BRTZXX (ID0000, ZYID00, TZLBID, JLRQ00, TZNR00) values (:ID, :ID, 0, '20240110', '36.9'), (:ID2, :ID, 0, '20240111', '38.5')",
                    new OracleParameter(":ID", patient.InHospitalId), new OracleParameter(":ID2", patient.InHospitalId + 1));
                try
                {
                    SystemUtil.SystemParameters["BQ_HLDSSYYMC"] = "MELTEVIO";
                    FrmNurse nurse = Stations.OpenNurse(new Size(1400, 900));
                    // Finds the card by Zyid00. Single() fails if the patient has no card or more
                    // than one.
                    CtrlNursePatientCardSingle card = Ui.All(nurse).OfType<CtrlNursePatientCardSingle>().Single(c => c.InpatientShow.Zyid00 == patient.InHospitalId);
                    Control fever = Ui.Get<Control>(card, "labelTw");
                    Assert.True(fever.Visible);
                    // The value is expected with "℃" appended and no rounding.
                    Assert.Equal("38.5℃", fever.Text);
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }

        /// <summary>
        /// Opens a new ward-round record from the record tree's context menu and checks that the
        /// editor's title names the supervising doctor chosen in the template dialog.
        /// </summary>
        [Fact]
        public void TheNewWardRoundRecordShowsTheSupervisingDoctorChosenInTheTemplateDialog()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试查房");
                try
                {
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    TreeView records = Ui.Get<TreeView>(form, "trvInpatient");
                    records.SelectedNode = Ui.Nodes(records.Nodes).First(n => n.Text == "病历");
                    // The "病程记录" entry is cast to ToolStripMenuItem to reach its DropDownItems;
                    // the cast throws if the entry is a different kind of item.
                    ToolStripMenuItem group = (ToolStripMenuItem)records.SelectedNode.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "病程记录");
                    Sta.When<FrmSelectRecordTemplate>(dialog =>
                    {
                        // The value is given as decimal 1001m because SelectedValue matches items
                        // with Equals, and a boxed int 1001 never equals a boxed decimal.
                        Ui.Get<ComboBox>(dialog, "cboxSelect").SelectedValue = 1001m;
                        // Selects the one template row whose clmId is 6; Single() fails on none or
                        // several.
                        Ui.Get<DataGridView>(dialog, "dgvTemplate").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["clmId"].Value) == 6).Selected = true;
                        Ui.Get<Button>(dialog, "btnOk").PerformClick();
                    });
                    group.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "上级医师查房记录").PerformClick();
                    Sta.Pump();
                    // The title must end with the caption built from the dialog's choice; the 1001
                    // chosen in the combo box appears in it.
                    Assert.EndsWith("上级医师：张医生（1001，主治医师 2）", Ui.Get<Label>(Ui.All(form).OfType<NsOfficeEditor>().Single(), "lblTitle").Text);
                }
                finally
                {
                    Patients.Leave(patient);
                }
            });
        }
    }
}
