/*
 * Screen tests of the nurse station. Each test runs through Sta.Run on an STA thread, logged in as
 * user "0002", and opens FrmNurse with Stations.OpenNurse. It drives the screen's private handlers
 * and designer fields through Ui by name, then checks tree nodes, labels, grid data or database
 * rows. Most tests end by checking that no message box appeared. Tests that write their own rows,
 * rename a view or change a system parameter undo that in a finally block, so later tests see the
 * demo data as it was.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Inpatient;
using Medical.Common.Data;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// Tests of one xUnit collection run one after another, which the static state in Sta and the
    /// shared database rows need.
    /// </summary>
    [Collection("Screens")]
    public class NurseStationTests
    {
        [Fact]
        public void OpeningListsTheLoginNursesWardPatients()
        {
            // The ward and its patients follow from the login user "0002".
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                TreeView tree = Ui.Get<TreeView>(nurse, "trvDocGroup");
                string[] names = Ui.Nodes(tree.Nodes).Select(n => n.Text).ToArray();
                // A node's text can hold more than the name, so each demo name only has to occur
                // somewhere in some node's text.
                foreach (string name in new[] { "王建国", "李秀兰", "赵明", "陈芳", "刘强" })
                    Assert.Contains(names, t => t.Contains(name));
                // Any message box shown while the station opens is recorded and would fail this
                // check.
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void CostDetailsListThePatientsChargesForTheChosenDates()
        {
            Sta.Run("0002", () =>
            {
                FrmCostDetails form = new FrmCostDetails(1001);
                form.Show();
                // Lets the form's queued Load and Shown events run before the dates are set, so
                // the dates go to a form that has finished opening.
                Sta.Pump();
                // The date controls are set by property name through reflection, so their control
                // type does not matter here.
                Ui.Set(Ui.Get<object>(form, "dttFrom"), "Value", new DateTime(2024, 1, 1));
                Ui.Set(Ui.Get<object>(form, "dttTo"), "Value", new DateTime(2024, 1, 31));
                // Calls the OK handler directly, with no sender, just as a button click would.
                Ui.Call(form, "btnOk_Click", null, EventArgs.Empty);
                DataTable rows = (DataTable)Ui.Get<DataGridView>(form, "dgvList").DataSource;
                // Comparing the whole XMMC00 column checks both that only one charge falls in
                // January 2024 and which item it is.
                Assert.Equal(new object[] { "床位费" }, rows.Rows.Cast<DataRow>().Select(r => r["XMMC00"]));
                Assert.Empty(Sta.Messages);
            });
        }

        /// <summary>
        /// Selects a stay's node in the patient list and pumps so the selection handlers finish;
        /// First throws if the stay is not listed at the top level.
        /// </summary>
        private static void SelectPatient(FrmNurse nurse, long zyid)
        {
            TreeView list = Ui.Get<TreeView>(nurse, "trvDocGroup");
            list.SelectedNode = Stations.NurseNodes(nurse, zyid).First();
            Sta.Pump();
        }

        [Fact]
        public void NewOrderTickFlashesTheUrgentMarkOnThePatientsBedCard()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                // Calls the refresh timer's handler once directly instead of waiting for its
                // interval.
                Ui.Call(nurse, "timerFrash_Tick", null, EventArgs.Empty);
                CtrlNursePatientCardSingle card = Ui.All(nurse).OfType<CtrlNursePatientCardSingle>().First(c => c.InpatientShow.Zyid00 == 1002);
                // The demo data gives stay 1002 a new order, so its bed card's labelTx must carry
                // the "急" tag after one tick.
                Assert.Equal("急", Ui.Get<Control>(card, "labelTx").Tag);
                // The tick must leave the refresh timer running.
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(nurse, "timerFrash").Enabled);
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void ATickThatMeetsABriefDatabaseErrorKeepsTheNewOrderRefreshRunning()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                // Renaming the view makes the tick's query against it fail, which stands for a
                // short database outage.
                OracleDataAccess.ExecuteNoneQuery("rename table VW_BQ_XYZTX0_ZYHSZ0 to VW_BQ_XYZTX0_ZYHSZ0_GONE");
                try
                {
                    Ui.Call(nurse, "timerFrash_Tick", null, EventArgs.Empty);
                }
                finally
                {
                    // Runs even if the tick throws, so the view is back for every later test.
                    OracleDataAccess.ExecuteNoneQuery("rename table VW_BQ_XYZTX0_ZYHSZ0_GONE to VW_BQ_XYZTX0_ZYHSZ0");
                }
                Sta.Pump();
                // The tick must handle the failure itself: Ui.Call rethrows any exception, the
                // timer must stay enabled, and no message box may appear.
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(nurse, "timerFrash").Enabled);
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void DoctorsRecordsAreListedUnderTheCourseBranch()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                SelectPatient(nurse, 1001);
                // Doctors' records sit under the top-level "病程" branch; a non-null Tag means the
                // node carries the record it opens.
                TreeNode course = Ui.Get<TreeView>(nurse, "trvInpatient").Nodes.Cast<TreeNode>().First(n => n.Text == "病程");
                Assert.Contains(Ui.Nodes(course.Nodes), n => n.Text == "入院记录" && n.Tag != null);
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void RedatingANursingDocumentSavesAValidDateAndRefusesAnInvalidOne()
        {
            Sta.Run("0002", () =>
            {
                // Takes the id from the table's own sequence so the test's document cannot clash
                // with an existing row.
                int wsid = Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select SQ_ZS_BLWS00_WSID00.nextval from dual").Tables[0].Rows[0][0]);
                // A nursing document (WSLB00 '1'), not yet submitted, dated 20240110, for stay
                // 1004.
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLWS00 (WSID00, ZYID00, WSLB00, BLXMBH, WSMC00, WSZT00, YGBZ00, PXRQ00) values (:W, 1004, '1', '51', '改期测试', '1', '0', '20240110')",
                    new OracleParameter(":W", wsid));
                try
                {
                    FrmNurse nurse = Stations.OpenNurse();
                    SelectPatient(nurse, 1004);
                    Func<string> saved = () => Convert.ToString(OracleDataAccess.ExecuteDataSet("select PXRQ00 from ZS_BLWS00 where WSID00 = :W", new OracleParameter(":W", wsid)).Tables[0].Rows[0][0]);
                    // Selects the document's node, found by Wsid00 in its tag, sets its text and
                    // calls ChangeWriterName, which reads the new date from the text.
                    Action<string> rename = text =>
                    {
                        TreeView tree = Ui.Get<TreeView>(nurse, "trvInpatient");
                        TreeNode node = Ui.Nodes(tree.Nodes).First(n => n.Tag is com.obvivio.his.model.extdto.Zs_blws00ExtDTO && ((com.obvivio.his.model.extdto.Zs_blws00ExtDTO)n.Tag).Wsid00 == wsid);
                        tree.SelectedNode = node;
                        node.Text = text;
                        Ui.Call(nurse, "ChangeWriterName");
                        Sta.Pump();
                    };
                    // "0105" as month and day gives 20240105, with the year 2024 kept.
                    rename("0105_改期测试");
                    Assert.Equal("20240105", saved());
                    Assert.Empty(Sta.Messages);
                    // "1399" is no valid month and day, so the stored date stays 20240105 and
                    // exactly one message box is shown.
                    rename("1399_改期测试");
                    Assert.Equal("20240105", saved());
                    Assert.Single(Sta.Messages);
                }
                finally
                {
                    // Removes the test's document whether or not the checks pass.
                    OracleDataAccess.ExecuteNoneQuery("delete from ZS_BLWS00 where WSID00 = :W", new OracleParameter(":W", wsid));
                }
            });
        }

        [Fact]
        public void APinyinSearchInTheNursingTemplateDialogNarrowsTheList()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                SelectPatient(nurse, 1001);
                TreeNode nursing = Ui.Get<TreeView>(nurse, "trvInpatient").Nodes.Cast<TreeNode>().First(n => n.Text == "护理文书");
                object[] before = null, after = null;
                // Registered before the click, because the dialog is modal: the poll timer acts on
                // it from inside its own message loop while PerformClick is still blocked.
                Sta.When<FrmSelectRecordTemplate>(dialog =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(dialog, "dgvTemplate");
                    Func<object[]> listed = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["clmId"].Value).ToArray();
                    before = listed();
                    TextBox name = Ui.Get<TextBox>(dialog, "txtname");
                    name.Text = "EKR";
                    // Setting Text raises no KeyUp, so the search handler is called directly with
                    // a key.
                    Ui.Call(dialog, "txtname_KeyUp", name, new KeyEventArgs(Keys.R));
                    after = listed();
                    // Cancel closes the dialog, which lets PerformClick return.
                    dialog.DialogResult = DialogResult.Cancel;
                });
                nursing.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "入院护理评估单").PerformClick();
                Sta.Pump();
                // Template ids 13 and 11 are listed before the search; only 13 matches the typed
                // initials.
                Assert.Equal(new object[] { 13, 11 }, before);
                Assert.Equal(new object[] { 13 }, after);
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void APatientWithoutABedIsListedAndShown()
        {
            Medical.Entity.Common.InpatientEntity patient = Patients.New("测试无床", 201);
            // Clears the bed number of a patient placed in demo department 201.
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set RYCWH0 = NULL where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
            try
            {
                Sta.Run("0002", () =>
                {
                    FrmNurse nurse = Stations.OpenNurse();
                    SelectPatient(nurse, patient.InHospitalId);
                    Assert.Contains("测试无床", Ui.Get<Control>(nurse, "lblinfo").Text);
                });
            }
            finally
            {
                // Moves the patient back to department 909 so no other test's list shows it.
                Patients.Leave(patient);
            }
        }

        [Fact]
        public void ChoosingAPatientWithoutADoctorAfterOneWithADoctorShowsNoDoctor()
        {
            Sta.Run("0002", () =>
            {
                FrmNurse nurse = Stations.OpenNurse();
                SelectPatient(nurse, 1001);
                Assert.Equal("张医生", Ui.Get<Control>(nurse, "labelZgys").Text);
                SelectPatient(nurse, 1003);
                // The doctor label must be emptied, not left showing the previous patient's
                // doctor.
                Assert.Equal("", Ui.Get<Control>(nurse, "labelZgys").Text);
                Assert.Empty(Sta.Messages);
            });
        }

        [Fact]
        public void OpeningThePainRecordOrLabInfoAgainForAnotherPatientShowsThatPatient()
        {
            Sta.Run("0002", () =>
            {
                try
                {
                    // Changes a shared system parameter for this test only; the finally block
                    // reloads all parameters from storage.
                    Medical.Common.Util.SystemUtil.SystemParameters["BQ_HLDSSYYMC"] = "BRILATRO";
                    FrmNurse nurse = Stations.OpenNurse();
                    // Opens both records for stay 1001, then again for stay 1002.
                    foreach (long zyid in new long[] { 1001, 1002 })
                    {
                        SelectPatient(nurse, zyid);
                        Stations.OpenRecord(nurse, n => n.Name == "PainRecord");
                        Stations.OpenRecord(nurse, n => n.Name == "Observation");
                    }
                    foreach (string page in new[] { "疼痛记录表", "检验信息" })
                    {
                        // Single fails if reopening added a second tab with the same title, so
                        // each page must have been reused.
                        Control shown = Ui.All(nurse).OfType<DevComponents.DotNetBar.TabControl>().SelectMany(t => t.Tabs.Cast<DevComponents.DotNetBar.TabItem>())
                            .Single(t => t.Text == page).AttachedControl.Controls[0];
                        // The reused page must now show the later stay, 1002.
                        Assert.Equal(1002, ((Com.Obvivio.NursingStation.StandIn.NurseModuleView)shown).Inpatient.Zyid00);
                    }
                    Assert.Empty(Sta.Messages);
                }
                finally
                {
                    Medical.Common.Util.SystemUtil.LoadSystemParameters();
                }
            });
        }
    }
}
