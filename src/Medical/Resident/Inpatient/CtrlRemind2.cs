/*
 * Hosts a left-aligned DotNetBar tab strip of record-monitoring views. Each tab holds one child
 * view, created and docked in a constructor; the TabItemRemindHSFCTX and TabItemRemindBLQZ views
 * are created only when system parameters enable them. BindData stores the group and optional
 * patient, requests daily and out-hospital reminders once per in-hospital ID, binds only the
 * selected tab and refreshes the feedback tab's title. The rebinded flags make the other tabs
 * lazy: TabControl2_SelectedTabChanged binds a tab on its first visit after each BindData.
 * blnLoading makes the handler and both reminder methods return at once while a constructor runs.
 */
namespace Medical.Resident.Inpatient
{
    using DevComponents.DotNetBar;
    using Medical.Common.Handler;
    using Medical.Common.Util;
    using Medical.Entity;
    using Medical.Entity.Common;
    using Medical.Entity.Resident.Interface;
    using Medical.Resident.ResidentControl;
    using Medical.Resident.RuntimeMonitor;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A ResidentControl whose tabs each wrap one child view; InitializeComponent builds the tab
    /// strip, while the constructors create and dock the child views inside the tab panels.
    /// </summary>
    public class CtrlRemind2 : ResidentControl
    {
        private UserEntity loginUser = SystemUtil.LoginUser;
        private InpatientEntity inpatient;

        private InpatientHandler inHandler = new InpatientHandler();
        private MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
        private MedicalRecordTemplateHandler handler = new MedicalRecordTemplateHandler();
        private MedicalRecordHandler mrHandler = new MedicalRecordHandler();
        /// <summary>
        /// Sends the reminder requests made by RecordDailyRemind and OutHospitalRemind.
        /// </summary>
        private MedicalRecordRemindHandler mrRemindHandler = new MedicalRecordRemindHandler();
        private MedicalRecordCommentHandler commentHandler = new MedicalRecordCommentHandler();

        private DoctorGroupEntity group;
        private FrmMain frmMain;
        private int deptId;
        private int minDoctorLevel;
        private int maxDoctorLevel;
        private int doctorLevel;

        /// <summary>
        /// One flag per tab, set once that tab's view has been bound for the current selection. The
        /// tab-changed handler binds a tab only while its flag is false, so each view loads at most
        /// once until BindData clears the flags.
        /// </summary>
        private bool rebindedRemind1;
        private bool rebindedRemind2;
        private bool rebindedFlaw;
        private bool rebindedComment;
        private bool rebindedHS;
        private bool rebindedQZ;
        private CtrlRemind ctrlRemind1;
        private CtrlRemind ctrlRemind2;
        private CtrlFlaw ctrlFlaw;
        private CtrlHSRemind ctrlHSremind;
        private CtrlCommentFeedbackDocList ctrlComment;
        private CtrlRemindQZ ctrlRemindQZ;

        /// <summary>
        /// True while a constructor builds the child views. The tab-changed handler and both
        /// reminder methods return at once while it is set.
        /// </summary>
        private bool blnLoading;
        /// <summary>
        /// In-hospital IDs whose daily reminder this instance has already requested. It is checked
        /// so that a repeated BindData for the same patient or group does not request the reminder
        /// again. Nothing here clears it.
        /// </summary>
        private List<int> dailyRemindCheckedInhospitalIdList = new List<int>();
        /// <summary>
        /// Has the same role for the out-hospital reminder. Reset replaces it with an empty list,
        /// so each patient's reminder can be requested once more.
        /// </summary>
        private List<int> outHospitalRemindCheckedInhospitalIdLlist = new List<int>();
        /// <summary>
        /// Passed on to the today view's BindData. It holds "0" until BindData supplies a value.
        /// </summary>
        private string groupType = "0";
        private string caption = "病历监控";
        private IContainer components;
        private StyleManager styleManager1;
        private SuperTabControl TabControl2;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem TabItemRemindToday;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem TabItemRemindResent;
        private SuperTabItem superTabItem1;
        private SuperTabItem superTabItem2;
        private StyleManager styleManager2;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem TabItemComment;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem TabItemFlaw;
        private SuperTabControlPanel superTabControlPanel5;
        private SuperTabItem TabItemRemindHSFCTX;
        private SuperTabControlPanel superTabControlPanel6;
        private SuperTabItem TabItemRemindBLQZ;

        /// <summary>
        /// Builds the tab views without a main form, so frmMain stays null and
        /// FindInpatientNodeInMainProc does nothing. Errors during construction are shown in a
        /// message box and logged, not rethrown.
        /// </summary>
        public CtrlRemind2()
        {
            this.InitializeComponent();
            try
            {
                this.blnLoading = true;

                // The two CtrlRemind views differ only in their first argument: "1" for
                // TabItemRemindResent and "2" for TabItemRemindToday. Both receive this control as
                // their host.
                ctrlRemind1 = new CtrlRemind("1", (ResidentControl)this);
                ctrlRemind1.Dock = DockStyle.Fill;
                TabItemRemindResent.AttachedControl.Controls.Add(ctrlRemind1);

                ctrlRemind2 = new CtrlRemind("2", (ResidentControl)this);
                ctrlRemind2.Dock = DockStyle.Fill;
                TabItemRemindToday.AttachedControl.Controls.Add(ctrlRemind2);

                ctrlFlaw = new CtrlFlaw();
                ctrlFlaw.Dock = DockStyle.Fill;
                TabItemFlaw.AttachedControl.Controls.Add(ctrlFlaw);

                ctrlComment = new CtrlCommentFeedbackDocList(null,"2","0", (ResidentControl)this);
                ctrlComment.Dock = DockStyle.Fill;
                TabItemComment.AttachedControl.Controls.Add(ctrlComment);

                // The tab is shown when ZS_QYXGHSJCTX starts with "Y" or "S"; for example "Y" or
                // "S1" enable it, while the default "N" does not. When the tab is off,
                // ctrlHSremind stays null.
                if (SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("Y") || SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("S"))
                {
                    TabItemRemindHSFCTX.Visible = true;

                    DoctorHandler rr = new DoctorHandler();
                    // The list depends only on the login user and the current department right, so
                    // it can be fetched before any group is bound.
                    DataTable dt = rr.GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId.ToString(), "2");

                    ctrlHSremind = new CtrlHSRemind(dt, "2");
                    ctrlHSremind.Dock = DockStyle.Fill;
                    TabItemRemindHSFCTX.AttachedControl.Controls.Add(ctrlHSremind);
                }

                // This tab needs ZS_BLWSSFSYDJQ to equal "Y" exactly. Otherwise ctrlRemindQZ stays
                // null and the tab stays hidden.
                if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y")
                {
                    TabItemRemindBLQZ.Visible = true;
                    ctrlRemindQZ = new CtrlRemindQZ();
                    // inpatient is still null here because only BindData sets it, so this first
                    // bind passes neither a group nor a patient.
                    ctrlRemindQZ.BindData(null, inpatient, "");
                    ctrlRemindQZ.Dock = DockStyle.Fill;
                    TabItemRemindBLQZ.AttachedControl.Controls.Add(ctrlRemindQZ);
                }

                // blnLoading is still true at this point, so the tab-changed handler ignores this
                // selection and nothing binds before BindData supplies a group.
                TabControl2.SelectedTab = TabItemRemindToday;
                this.blnLoading = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Does the same setup as the parameterless constructor, but keeps frmMain for
        /// FindInpatientNodeInMainProc and also hands it to CtrlRemindQZ.
        /// </summary>
        public CtrlRemind2(FrmMain frmMain)
        {
            InitializeComponent();
            try
            {
                this.blnLoading = true;
                this.frmMain = frmMain;

                ctrlRemind1 = new CtrlRemind("1", (ResidentControl)this);
                ctrlRemind1.Dock = DockStyle.Fill;
                TabItemRemindResent.AttachedControl.Controls.Add(ctrlRemind1);

                ctrlRemind2 = new CtrlRemind("2", (ResidentControl)this);
                ctrlRemind2.Dock = DockStyle.Fill;
                TabItemRemindToday.AttachedControl.Controls.Add(ctrlRemind2);

                ctrlFlaw = new CtrlFlaw();
                ctrlFlaw.Dock = DockStyle.Fill;
                TabItemFlaw.AttachedControl.Controls.Add(ctrlFlaw);

                ctrlComment = new CtrlCommentFeedbackDocList(null,"2", "0", this);
                ctrlComment.Dock = DockStyle.Fill;
                TabItemComment.AttachedControl.Controls.Add(ctrlComment);

                if (SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("Y") || SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("S"))
                {
                    TabItemRemindHSFCTX.Visible = true;

                    DoctorHandler rr = new DoctorHandler();
                    DataTable dt = rr.GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId.ToString(), "2");

                    ctrlHSremind = new CtrlHSRemind(dt, "2");
                    ctrlHSremind.Dock = DockStyle.Fill;
                    TabItemRemindHSFCTX.AttachedControl.Controls.Add(ctrlHSremind);
                }

                if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y")
                {
                    TabItemRemindBLQZ.Visible = true;
                    ctrlRemindQZ = new CtrlRemindQZ(frmMain);
                    ctrlRemindQZ.BindData(null, inpatient, "");
                    ctrlRemindQZ.Dock = DockStyle.Fill;
                    TabItemRemindBLQZ.AttachedControl.Controls.Add(ctrlRemindQZ);
                }

                TabControl2.SelectedTab = TabItemRemindToday;
                this.blnLoading = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Lets the out-hospital reminder be requested again for patients already seen. The daily
        /// reminder list is left as it is.
        /// </summary>
        public void Reset()
        {
            this.outHospitalRemindCheckedInhospitalIdLlist = new List<int>();
        }

        /// <summary>
        /// Called whenever the chosen group or patient changes. A null inp means the whole group is
        /// in scope. group must not be null, because its department is read first and its inpatient
        /// list is used when inp is null.
        /// </summary>
        public void BindData(DoctorGroupEntity group, InpatientEntity inp, string groupType)
        {
            try
            {
                this.deptId = group.Department.DeptId;
                this.group = group;
                this.inpatient = inp;
                this.groupType = groupType;

                // Only these five flags are cleared. rebindedHS keeps its value, so once loaded,
                // that tab does not reload when the group or patient changes.
                rebindedRemind1 = false;
                rebindedRemind2 = false;
                rebindedFlaw = false;
                rebindedComment = false;
                rebindedQZ = false;

                // Daily reminders run unless ZS_RCTX00 exists and equals "n" ignoring case. A
                // missing key or "Y" runs them; "N" skips them.
                if (!SystemUtil.SystemParameters.ContainsKey("ZS_RCTX00") || SystemUtil.SystemParameters["ZS_RCTX00"].ToLower() != "n")
                {
                    this.RecordDailyRemind();
                }
                this.OutHospitalRemind();


                // When ZS_PTJHGNHBHQCD is "Y", the front-end function right decides; otherwise the
                // ZS_V_KSZKSH user module decides. From is only ever set here, never set back, so
                // it keeps its earlier value when the check fails.
                if (SystemUtil.GetSystemParameter("ZS_PTJHGNHBHQCD") == "Y")
                {
                    if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_005"))
                    {
                        ctrlComment.From = "23"; //主任审核
                    }
                }
                else
                {
                    if (SystemUtil.GetSystemUserModule("ZS_V_KSZKSH") != null)
                    {
                        ctrlComment.From = "23"; //主任审核
                    }
                }

                // Only the visible tab binds now. The other tabs bind on their first visit through
                // TabControl2_SelectedTabChanged, which checks the flags cleared above.
                if (this.TabControl2.SelectedTab == this.TabItemRemindResent)
                {
                    this.ctrlRemind1.BindData(group, inp, "0");
                    rebindedRemind1 = true;
                }
                else if (this.TabControl2.SelectedTab == this.TabItemRemindToday)
                {
                    // Unlike the tab-changed handler, this path binds the today view even when inp
                    // is null.
                    this.ctrlRemind2.BindData(group, inp, this.groupType);
                    rebindedRemind2 = true;
                }
                else if (this.TabControl2.SelectedTab == this.TabItemFlaw)
                {
                    // With no single patient, the flaw view gets the group's whole inpatient list;
                    // otherwise it gets a one-item list. For example, a group of 12 with inp set
                    // still binds just 1 patient.
                    List<InpatientEntity> inpList = null;
                    if (this.inpatient == null)
                    {
                        inpList = group.InpatientList;
                    }
                    else
                    {
                        inpList = new List<InpatientEntity>() { this.inpatient };
                    }
                    this.ctrlFlaw.BindData(inpList);
                    rebindedFlaw = true;
                }
                else if (this.TabControl2.SelectedTab == this.TabItemComment)
                {
                    List<InpatientEntity> inpList = null;
                    if (this.inpatient == null)
                    {
                        inpList = group.InpatientList;
                    }
                    else
                    {
                        inpList = new List<InpatientEntity>() { this.inpatient };
                    }
                    this.ctrlComment.BindData(inpList);
                    rebindedComment = true;
                }
                else if (this.TabControl2.SelectedTab == this.TabItemRemindHSFCTX)
                {
                    // The data is fetched again here, from the login user and current department,
                    // without regard to group or inp.
                    DoctorHandler rr = new DoctorHandler();
                    DataTable dt = rr.GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId.ToString(), "2");

                    this.ctrlHSremind.BindData(dt);
                    rebindedHS = true;
                }
                else if (this.TabControl2.SelectedTab == this.TabItemRemindBLQZ)
                {
                    ctrlRemindQZ.BindData(group, inpatient, "");
                    rebindedQZ = true;
                }

                // The title is refreshed after every BindData, whichever tab is selected.
                UpdateTabItemTitle();
            }
            catch (Exception exception)
            {
                SystemUtil.LogError(exception, "");
                MessageBox.Show(exception.Message, "运行时监控", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Collects the in-scope in-hospital IDs, picks the from code and appends the comment
        /// handler's state string to the feedback tab's text. When inpatient is null, group must be
        /// set, because its inpatient list supplies the IDs.
        /// </summary>
        public override void UpdateTabItemTitle()
        {
            try
            {
                List<int> inhospitalIdList = new List<int>();
                if (this.inpatient == null)
                {
                    foreach (var inp in group.InpatientList)
                    {
                        inhospitalIdList.Add(inp.InHospitalId);
                    }
                }
                else
                {
                    inhospitalIdList = new List<int>() { inpatient.InHospitalId };
                }
                // "1" is the default. The same two checks that set ctrlComment.From to "23" raise
                // this to "12", so the title query and the feedback view are chosen by the same
                // conditions.
                string from = "1";

                if (SystemUtil.GetSystemParameter("ZS_PTJHGNHBHQCD") == "Y")
                {
                    if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_005"))
                    {
                        from = "12";
                    }
                }
                else
                {
                    if (SystemUtil.GetSystemUserModule("ZS_V_KSZKSH") != null)
                    {
                        from = "12"; //主任审核
                    }
                }

                string commentNumState = this.commentHandler.GetFeedbackDocNumState(inhospitalIdList, from, "0", 0);
                // The text is rebuilt from the fixed caption on each call, so repeated calls do
                // not stack state strings.
                this.TabItemComment.Text = "病历反馈单" + commentNumState;

            }
            catch (Exception exception)
            {
                SystemUtil.LogError(exception, "");
                MessageBox.Show(exception.Message, "运行时监控", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void TabControl2_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            try
            {
                // Ignores selections made while a constructor runs.
                if (this.blnLoading) return;

                // Each branch binds its tab at most once after BindData. Returning to a tab that
                // is already bound leaves its view as it is.
                if (!rebindedRemind1 && this.TabControl2.SelectedTab == this.TabItemRemindResent)
                {
                    this.ctrlRemind1.BindData(group, inpatient, "0");
                    rebindedRemind1 = true;
                }
                else if (!rebindedRemind2 && this.TabControl2.SelectedTab == this.TabItemRemindToday)
                {
                    // Here the today view binds only when both a group and a single patient are
                    // set. Otherwise its flag stays false and the next visit tries again.
                    if(group!=null && inpatient != null)
                    {
                        this.ctrlRemind2.BindData(group, inpatient, this.groupType);
                        rebindedRemind2 = true;
                    }
                    
                }
                else if (!rebindedFlaw && this.TabControl2.SelectedTab == this.TabItemFlaw)
                {
                    List<InpatientEntity> inpList = null;
                    if (this.inpatient == null)
                    {
                        inpList = group.InpatientList;
                    }
                    else
                    {
                        inpList = new List<InpatientEntity>() { this.inpatient };
                    }
                    this.ctrlFlaw.BindData(inpList);
                    rebindedFlaw = true;
                }
                else if (!rebindedComment && this.TabControl2.SelectedTab == this.TabItemComment)
                {
                    List<InpatientEntity> inpList = null;
                    if (this.inpatient == null)
                    {
                        inpList = group.InpatientList;
                    }
                    else
                    {
                        inpList = new List<InpatientEntity>() { this.inpatient };
                    }
                    this.ctrlComment.BindData(inpList);
                    rebindedComment = true;
                }
                else if (!rebindedHS && this.TabControl2.SelectedTab == this.TabItemRemindHSFCTX)
                {
                    DoctorHandler rr = new DoctorHandler();
                    DataTable dt = rr.GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId.ToString(), "2");
                    // A null or empty table leaves the view with its constructor data. The flag is
                    // still set, so later visits do not repeat the query.
                    if (dt != null && dt.Rows.Count > 0)
                        this.ctrlHSremind.BindData(dt);
                    rebindedHS = true;
                }
                else if (!rebindedQZ && this.TabControl2.SelectedTab == this.TabItemRemindBLQZ)
                {
                    ctrlRemindQZ.BindData(group, inpatient, "");
                    rebindedQZ = true;
                }
            }
            catch (Exception exception)
            {
                SystemUtil.LogError(exception, "");
                MessageBox.Show(exception.Message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Requests the daily in-patient reminder once per in-hospital ID over this control's
        /// lifetime, either for the single patient or for every patient in the group.
        /// </summary>
        private void RecordDailyRemind()
        {
            if (this.blnLoading) return;
            if (this.inpatient != null)
            {
                if(!this.dailyRemindCheckedInhospitalIdList.Contains(inpatient.InHospitalId))
                    this.mrRemindHandler.DailyRemind_InPatient(inpatient.InHospitalId);
                // The ID is appended even when it is already listed, so the list can hold repeats.
                // Only the Contains check decides whether a request is sent.
                this.dailyRemindCheckedInhospitalIdList.Add(inpatient.InHospitalId);
            }
            else
            {
                foreach (InpatientEntity inp in group.InpatientList)
                {
                    if (!this.dailyRemindCheckedInhospitalIdList.Contains(inp.InHospitalId))
                        this.mrRemindHandler.DailyRemind_InPatient(inp.InHospitalId);
                    this.dailyRemindCheckedInhospitalIdList.Add(inp.InHospitalId);
                }
            }
        }

        /// <summary>
        /// Covers only the single-patient case; with a whole group in scope, no out-hospital
        /// reminder is requested.
        /// </summary>
        private void OutHospitalRemind()
        {
            if (this.blnLoading) return;
            if (this.inpatient != null)
            {
                if (!this.outHospitalRemindCheckedInhospitalIdLlist.Contains(inpatient.InHospitalId))
                    this.mrRemindHandler.DailyRemind_OutHospital(inpatient.InHospitalId, null);
                this.outHospitalRemindCheckedInhospitalIdLlist.Add(inpatient.InHospitalId);
            }
        }

        private void CtrlRemind2_Load(object sender, EventArgs e)
        {
            // Runs once the control loads, after the constructor has built all child views.
            OtherTool.SetIme(this);
        }

        /// <summary>
        /// Asks the main form to find the patient's tree node. It does nothing when the control was
        /// built with the parameterless constructor.
        /// </summary>
        public void FindInpatientNodeInMainProc(int inhospitalId)
        {
            if (this.frmMain != null)
                this.frmMain.FindInpatientNodeInTree(inhospitalId);
        }

        /// <summary>
        /// Disposes the components container created by InitializeComponent, which owns both style
        /// managers. The base call then disposes the control tree, including the child views added
        /// to the tab panels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out TabControl2 with six tabs in the order of the Tabs.AddRange call; the two
        /// parameter-gated tabs start hidden, and only the constructors reveal them.
        /// SelectedTabIndex is overridden by the constructors, which select TabItemRemindToday. The
        /// SelectedTabChanged wiring made here is the handler that blnLoading guards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.superTabItem1 = new SuperTabItem();
            this.superTabItem2 = new SuperTabItem();
            this.styleManager1 = new StyleManager(this.components);
            this.TabControl2 = new SuperTabControl();
            this.superTabControlPanel6 = new SuperTabControlPanel();
            this.TabItemRemindBLQZ = new SuperTabItem();
            this.superTabControlPanel5 = new SuperTabControlPanel();
            this.TabItemRemindHSFCTX = new SuperTabItem();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.TabItemRemindResent = new SuperTabItem();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.TabItemRemindToday = new SuperTabItem();
            this.superTabControlPanel4 = new SuperTabControlPanel();
            this.TabItemFlaw = new SuperTabItem();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.TabItemComment = new SuperTabItem();
            this.styleManager2 = new StyleManager(this.components);
            this.TabControl2.BeginInit();
            this.TabControl2.SuspendLayout();
            base.SuspendLayout();

            this.superTabItem1.AccessibleRole = AccessibleRole.Default;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.ItemAlignment = eItemAlignment.Near;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = eTabItemColor.Default;
            this.superTabItem1.TabStripItem = null;
            this.superTabItem1.Text = "今日提醒";

            this.superTabItem2.AccessibleRole = AccessibleRole.Default;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.ItemAlignment = eItemAlignment.Near;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.PredefinedColor = eTabItemColor.Default;
            this.superTabItem2.TabStripItem = null;
            this.superTabItem2.Text = "待处理问题";
            
            this.styleManager1.ManagerStyle = eStyle.Office2010Blue;

            this.TabControl2.CloseButtonPosition = eTabCloseButtonPosition.Left;
            this.TabControl2.ControlBox.AccessibleRole = AccessibleRole.Default;
            this.TabControl2.ControlBox.CloseBox.AccessibleRole = AccessibleRole.Default;
            this.TabControl2.ControlBox.CloseBox.ItemAlignment = eItemAlignment.Near;
            this.TabControl2.ControlBox.CloseBox.Name = "";
            this.TabControl2.ControlBox.ItemAlignment = eItemAlignment.Near;
            this.TabControl2.ControlBox.MenuBox.AccessibleRole = AccessibleRole.Default;
            this.TabControl2.ControlBox.MenuBox.ItemAlignment = eItemAlignment.Near;
            this.TabControl2.ControlBox.MenuBox.Name = "";
            this.TabControl2.ControlBox.MenuBox.PersonalizedMenus = ePersonalizedMenus.Disabled;
            this.TabControl2.ControlBox.MenuBox.PopupAnimation = ePopupAnimation.Random;
            this.TabControl2.ControlBox.MenuBox.PopupSide = ePopupSide.Default;
            this.TabControl2.ControlBox.MenuBox.PopupType = ePopupType.Menu;
            this.TabControl2.ControlBox.Name = "";
            this.TabControl2.ControlBox.SubItems.AddRange(new BaseItem[] { this.TabControl2.ControlBox.MenuBox, this.TabControl2.ControlBox.CloseBox });
            this.TabControl2.Controls.Add(this.superTabControlPanel6);
            this.TabControl2.Controls.Add(this.superTabControlPanel1);
            this.TabControl2.Controls.Add(this.superTabControlPanel5);
            this.TabControl2.Controls.Add(this.superTabControlPanel2);
            this.TabControl2.Controls.Add(this.superTabControlPanel4);
            this.TabControl2.Controls.Add(this.superTabControlPanel3);
            this.TabControl2.Dock = DockStyle.Fill;
            this.TabControl2.Location = new Point(0, 0);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.ReorderTabsEnabled = true;
            this.TabControl2.SelectedTabFont = new Font("宋体", 9f, FontStyle.Bold);
            this.TabControl2.SelectedTabIndex = 1;
            this.TabControl2.Size = new Size(741, 468);
            this.TabControl2.TabAlignment = eTabStripAlignment.Left;
            this.TabControl2.TabFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.TabControl2.TabIndex = 1;
            this.TabControl2.TabLayoutType = eSuperTabLayoutType.SingleLine;
            this.TabControl2.Tabs.AddRange(new BaseItem[] { this.TabItemRemindResent, this.TabItemRemindToday, this.TabItemFlaw, this.TabItemComment ,this.TabItemRemindHSFCTX, this.TabItemRemindBLQZ});
            this.TabControl2.TabStyle = eSuperTabStyle.Office2007;
            this.TabControl2.Text = "superTabControl1";
            this.TabControl2.TextAlignment = eItemAlignment.Near;
            this.TabControl2.SelectedTabChanged += new EventHandler<SuperTabStripSelectedTabChangedEventArgs>(this.TabControl2_SelectedTabChanged);

            this.superTabControlPanel6.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel6.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel6.DialogResult = DialogResult.None;
            this.superTabControlPanel6.Dock = DockStyle.Fill;
            this.superTabControlPanel6.Location = new Point(0, 28);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new Size(741, 440);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.TabItemRemindBLQZ;

            this.TabItemRemindBLQZ.AccessibleRole = AccessibleRole.Default;
            this.TabItemRemindBLQZ.AttachedControl = this.superTabControlPanel6;
            this.TabItemRemindBLQZ.GlobalItem = false;
            this.TabItemRemindBLQZ.ItemAlignment = eItemAlignment.Near;
            this.TabItemRemindBLQZ.Name = "TabItemRemindBLQZ";
            this.TabItemRemindBLQZ.PredefinedColor = eTabItemColor.Default;
            this.TabItemRemindBLQZ.Text = "待签章提醒";
            this.TabItemRemindBLQZ.Visible = false;


            this.superTabControlPanel5.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel5.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel5.DialogResult = DialogResult.None;
            this.superTabControlPanel5.Dock = DockStyle.Fill;
            this.superTabControlPanel5.Location = new Point(0, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new Size(741, 468);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.TabItemRemindHSFCTX;

            this.TabItemRemindHSFCTX.AccessibleRole = AccessibleRole.Default;
            this.TabItemRemindHSFCTX.AttachedControl = this.superTabControlPanel5;
            this.TabItemRemindHSFCTX.GlobalItem = false;
            this.TabItemRemindHSFCTX.ItemAlignment = eItemAlignment.Near;
            this.TabItemRemindHSFCTX.Name = "TabItemRemindHSFCTX";
            this.TabItemRemindHSFCTX.PredefinedColor = eTabItemColor.Default;
            this.TabItemRemindHSFCTX.Text = "核酸复查";
            this.TabItemRemindHSFCTX.Visible = false;
            // superTabControlPanel1
            this.superTabControlPanel1.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel1.DialogResult = DialogResult.None;
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(741, 440);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.TabItemRemindResent;

            this.TabItemRemindResent.AccessibleRole = AccessibleRole.Default;
            this.TabItemRemindResent.AttachedControl = this.superTabControlPanel1;
            this.TabItemRemindResent.GlobalItem = false;
            this.TabItemRemindResent.ItemAlignment = eItemAlignment.Near;
            this.TabItemRemindResent.Name = "TabItemRemindResent";
            this.TabItemRemindResent.PredefinedColor = eTabItemColor.Default;
            this.TabItemRemindResent.Text = "待处理问题";

            this.superTabControlPanel2.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel2.DialogResult = DialogResult.None;
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new Size(741, 468);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.TabItemRemindToday;

            this.TabItemRemindToday.AccessibleRole = AccessibleRole.Default;
            this.TabItemRemindToday.AttachedControl = this.superTabControlPanel2;
            this.TabItemRemindToday.GlobalItem = false;
            this.TabItemRemindToday.ItemAlignment = eItemAlignment.Near;
            this.TabItemRemindToday.Name = "TabItemRemindToday";
            this.TabItemRemindToday.PredefinedColor = eTabItemColor.Default;
            this.TabItemRemindToday.Text = "今日提醒";

            this.superTabControlPanel4.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel4.DialogResult = DialogResult.None;
            this.superTabControlPanel4.Dock = DockStyle.Fill;
            this.superTabControlPanel4.Location = new Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new Size(741, 468);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.TabItemFlaw;

            this.TabItemFlaw.AccessibleRole = AccessibleRole.Default;
            this.TabItemFlaw.AttachedControl = this.superTabControlPanel4;
            this.TabItemFlaw.GlobalItem = false;
            this.TabItemFlaw.ItemAlignment = eItemAlignment.Near;
            this.TabItemFlaw.Name = "TabItemFlaw";
            this.TabItemFlaw.PredefinedColor = eTabItemColor.Default;
            this.TabItemFlaw.Text = "病历缺陷";

            this.superTabControlPanel3.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel3.DialogResult = DialogResult.None;
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Location = new Point(0, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new Size(741, 468);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.TabItemComment;

            this.TabItemComment.AccessibleRole = AccessibleRole.Default;
            this.TabItemComment.AttachedControl = this.superTabControlPanel3;
            this.TabItemComment.GlobalItem = false;
            this.TabItemComment.ItemAlignment = eItemAlignment.Near;
            this.TabItemComment.Name = "TabItemComment";
            this.TabItemComment.PredefinedColor = eTabItemColor.Default;
            this.TabItemComment.Text = "病历反馈单";
            
            this.styleManager2.ManagerStyle = eStyle.Office2010Blue;

            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.TabControl2);
            base.ImeMode = ImeMode.Off;
            base.Name = "CtrlRemind2";
            base.Size = new Size(741, 468);
            this.Load += new EventHandler(this.CtrlRemind2_Load);
            this.TabControl2.EndInit();
            this.TabControl2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
