/*
 * Manages a two-level tab layout for the nursing workstation. The outer SuperTabControl TabPatient
 * holds one vertical tab per patient plus an optional "other" tab, and each outer tab hosts an
 * inner DotNetBar TabControl built by GetSuperTabControl. The field tabcontrol always points at
 * the inner control that AddTabs fills next, so a caller must first select or create the patient
 * tab through AddPatientTabPage, which redirects tabcontrol, and only then add feature pages.
 * AddPaitentTabs maps the selected tree node to a feature loader, and LoadWs opens a medical
 * record in a read-only editor page. Double-clicking an inner tab strip closes that page, and
 * closing the last page also removes the enclosing outer tab; the visibility of the outer tab
 * strip and the chkShow box follow the outer tab count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//控件
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using TabControl = DevComponents.DotNetBar.TabControl;

//医院
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Inpatient;



using System.Drawing.Drawing2D;
using Com.Obvivio.NursingStation.NsOfficeEditor;
using Com.Obvivio.NursingStation.NursingClinicalPathway;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.CmNursingProject;
using Com.Obvivio.NursingStation.FirstPage;
using Com.Obvivio.NursingStation.PatientLdgl;
using Com.Obvivio.NursingStation.PatientHcBc;
using Com.Obvivio.NursingStation.Brrkxxxg;
using Com.Obvivio.NursingStation.PatientCgxmwh;





namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : ResidentControl
    {
        #region 增加选项卡
        /// <summary>
        /// 新增病人工作台
        /// </summary>
        /// <param name="type">添加选项卡类型</param>
        /// <param name="tag">选项卡数据</param>
        public void AddPatientTabPage(int type, object tag)
        {
            // patient stays null for type 1; only type 2 casts tag, so a type 2 call with a tag
            // that is not a Vw_bq_zybrlb_ydhlDTO throws InvalidCastException here.
            Vw_bq_zybrlb_ydhlDTO patient = null;
            if (type == 2) {
                patient = (Vw_bq_zybrlb_ydhlDTO)tag;
            }
                // A fresh outer item and panel are built on every call, even when a tab for this
                // patient already exists; duplicates are detected only further down, and the new
                // pair is then never added.
                DevComponents.DotNetBar.SuperTabItem tabItem1 = new DevComponents.DotNetBar.SuperTabItem();
                DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();

                tabItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
                tabItem1.AttachedControl = superTabControlPanel1;
                tabItem1.CloseButtonVisible = false;
                tabItem1.GlobalItem = false;
                tabItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
                tabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
                    superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                    superTabControlPanel1.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
                    superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
                    // GetSuperTabControl overwrites the shared tabcontrol field, so the old value
                    // is kept for the default branch to restore; an unsupported type then leaves
                    // tabcontrol unchanged.
                    TabControl previousTabControl = tabcontrol;
                    GetSuperTabControl();
                    // The inner TabControl is the panel's only child; other code reaches it
                    // through AttachedControl.Controls[0], which relies on that.
                    superTabControlPanel1.Controls.Add(tabcontrol);

                    superTabControlPanel1.DialogResult = System.Windows.Forms.DialogResult.None;
                    superTabControlPanel1.Location = new System.Drawing.Point(86, 0);
                    superTabControlPanel1.Name = "superTabControlPal";
                    superTabControlPanel1.Size = new System.Drawing.Size(216, 237);
                    superTabControlPanel1.TabItem = tabItem1;
              
                // Each tab Name is its duplicate key: type 1 always uses "other", so at most one
                // such tab exists, and type 2 uses the patient id.
                switch (type) {
                    case 1://其他
                        tabItem1.Name = "other";
                        // The CRLF breaks the label onto two lines so it reads vertically on the
                        // side tab strip.
                        tabItem1.Text = "其\r\n他";
                        tabItem1.Tag = patient;
                        break;
                    case 2://诊疗
                        tabItem1.Name = patient.Brid00.ToString();
                        // The name is written one character per line, e.g. a two-character name
                        // becomes "A\r\nB\r\n"; a null or empty name adds nothing to the label.
                        if (patient.Xm0000 != null && patient.Xm0000.ToString() != "")
                        {
                            int length = patient.Xm0000.Length;
                            for (int i = 0; i < length; i++)
                            {
                                tabItem1.Text = tabItem1.Text + patient.Xm0000.Substring(i, 1) + "\r\n";
                            }
                        }
                        tabItem1.Tag = patient;
                        break;
                    // Any other type restores tabcontrol and returns before the tab strip is
                    // touched, so the item and panel built above are dropped.
                    default: tabcontrol = previousTabControl; return;
                }
                // IsAddNew is reset to true before every duplicate search and cleared only when a
                // tab with the same Name is found.
                IsAddNew = true;
                if (TabPatient.Tabs.Count > 0)
                {
                    //先查看有该页否
                    foreach (DevComponents.DotNetBar.SuperTabItem tab in TabPatient.Tabs)
                    {
                        // On a match, the existing tab is selected and tabcontrol is pointed at
                        // its inner control, so later AddTabs calls go to that patient's pages;
                        // the loop does not stop, so if several tabs share the name the last one
                        // wins.
                        if (tab.Name == tabItem1.Name)
                        {
                            TabPatient.SelectedTab = tab;
                            tabcontrol = (TabControl)tab.AttachedControl.Controls[0];
                            IsAddNew = false;
                        }
                    }
                    if (IsAddNew)
                    {
                        // The new pair is added only when no tab matched; otherwise the inner
                        // control created by GetSuperTabControl is no longer referenced.
                        TabPatient.Tabs.Add(tabItem1);
                        TabPatient.Controls.Add(superTabControlPanel1);//界面
                        TabPatient.SelectedTab = tabItem1;//选中选项卡
                    }
                }
                else
                {
                    // An empty strip cannot hold a duplicate, so the new tab is added and selected
                    // without searching.
                    TabPatient.Controls.Add(superTabControlPanel1);//界面
                    TabPatient.Tabs.Add(tabItem1);
                    TabPatient.SelectedTab = tabItem1;//选中选项卡
                }
                 // One outer tab or none hides the strip and unchecks chkShow; two or more show
                 // it. TabRemoveTabPage applies the same rule after a removal.
                 if (TabPatient.Tabs != null && TabPatient.Tabs.Count <=1)
                {
                    TabPatient.TabsVisible = false;
                    this.chkShow.Checked = false;//设置选项卡是否可见
                }
                else if (TabPatient.Tabs != null && TabPatient.Tabs.Count > 1)
                {
                    TabPatient.TabsVisible = true;
                    this.chkShow.Checked = true;
                }
        }

        /// <summary>
        /// Replaces tabcontrol with a new inner control on every call; Dock Fill overrides the
        /// fixed Location, and the double-click hook is attached here so each inner strip can close
        /// its own pages.
        /// </summary>
        private void GetSuperTabControl() {
            tabcontrol = new TabControl();
            this.tabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol.CanReorderTabs = true;
            this.tabcontrol.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Left;
            this.tabcontrol.Location = new System.Drawing.Point(243, 6);
            this.tabcontrol.Name = "tabControl1";
            this.tabcontrol.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabcontrol.SelectedTabIndex = 0;
            this.tabcontrol.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010Internet;
            this.tabcontrol.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tabcontrol.TabIndex = 2;
            this.tabcontrol.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabcontrol.Text = "tabControl1";

            // The handler is attached to the TabStrip, not to the TabControl, so its sender is the
            // strip and the owning TabControl is the strip's Parent.
            tabcontrol.TabStrip.MouseDoubleClick += TabStrip_MouseDoubleClick;//双击事件
        }
        /// <summary>
        /// 删除选项卡
        /// </summary>
        public void TabPatient_TabStripMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Removes the selected outer tab and then calls the click handler with null arguments,
            // so that handler must accept a null sender and event.
            TabRemoveTabPage(true);
            TabPatient_TabStripMouseClick(null,null);//刷新html
        }
        /// <summary>
        /// 删除选项卡
        /// </summary>
        /// <param name="close">true:关闭选项卡；false:不关闭选项卡</param>
        public void TabRemoveTabPage(bool close)
        {
            try
            {
                // With close false nothing is removed, and the call only re-syncs the strip
                // visibility and chkShow.
                if (close)//关闭选项卡
                {
                    // The "other" tab is never removed here. If nothing is selected, SelectedTab
                    // is null, and the resulting exception ends up in the message box below.
                    if (this.TabPatient.SelectedTab.Name != "other")
                    {
                        this.TabPatient.Tabs.RemoveAt(this.TabPatient.SelectedTabIndex);
                    }
                }
                if (TabPatient.Tabs != null && TabPatient.Tabs.Count <= 1)
                {
                    TabPatient.TabsVisible = false;
                    this.chkShow.Checked = false;//设置选项卡是否可见
                }
                else if (TabPatient.Tabs != null && TabPatient.Tabs.Count > 1)
                {
                    TabPatient.TabsVisible = true;
                    this.chkShow.Checked = true;
                }
            }
            catch (Exception err)
            {
                // Failures are shown to the user and not rethrown, so callers continue as if the
                // removal had succeeded.
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetTabControlTabs(TabControl tabcontrol) {
           
            if (selectTreeNode.Level == 1)
            {
            }
        }
        //添加标签页
        public bool AddTabs(Control ctrl, string text)
        {
            // Returns true only when a new page was created; reselecting an existing page and any
            // caught exception both return false.
            bool IsSucceed = false;
            try
            {
                bool flag = false;
                // An empty Tag is given so that the ToString calls below and the text fallback
                // never meet a null Tag.
                if (ctrl.Tag == null)
                {
                    ctrl.Tag = "";
                }
                // Editor pages are matched by Tag, e.g. "ctrlEntry" plus the record id set in
                // LoadWs, so the same record reopens its page while different records with the
                // same title can coexist. The name is compared case-insensitively.
                if (ctrl.Name.ToLower() == "emreditornsofficewrite")
                {
                    foreach (TabItem item in tabcontrol.Tabs)
                    {
                        Control item2 = item.AttachedControl.Controls[0];
                        // item2.Tag.ToString() throws if any hosted control in this inner
                        // TabControl has a null Tag; controls added by this method always get at
                        // least "".
                        if (item2.Tag.ToString() == ctrl.Tag.ToString())
                        {
                            tabcontrol.SelectedTab = item;
                            flag = true;
                        }
                    }
                }
                else
                {
                    // Other pages count as duplicates only when both the hosted control's Name and
                    // the tab text match.
                    foreach (TabItem item in tabcontrol.Tabs)
                    {
                        Control item2 = item.AttachedControl.Controls[0];
                        if ((item2.Name == ctrl.Name) && (text == item.Text))
                        {
                            // For these two control names a duplicate is found but not brought to
                            // the front; flag is still set, so no second page is created.
                            if ((ctrl.Name != "CtrlRemind2") && (ctrl.Name != "CtrlPatientCardList"))
                            {
                                tabcontrol.SelectedTab = item;
                            }
                            flag = true;
                        }
                    }
                }
                if (!flag)
                {
                    TabControlPanel controlPanel = GetTabControlPanel();
                    TabItem item4 = GetTabItem(controlPanel);
                    ctrl.Dock = DockStyle.Fill;
                    controlPanel.Controls.Add(ctrl);
                    // Without a caption, the tab shows the control's Tag string instead, which is
                    // "" when the Tag was null.
                    if ((text == null) || (text == ""))
                    {
                        item4.Text = ctrl.Tag.ToString();
                    }
                    else
                    {
                        item4.Text = text;
                    }
                    // Both the panel and the item record the hosted control's Name in their Tag.
                    controlPanel.Tag = ctrl.Name;
                    item4.Tag = ctrl.Name;
                    controlPanel.TabItem = item4;
                    // The panel joins the control collection and the item joins Tabs, and the new
                    // item is then selected, so the latest page is always shown.
                    tabcontrol.Controls.Add(controlPanel);//将TablePanel添加到
                    tabcontrol.Tabs.Add(item4);//这里要添加到
                    tabcontrol.SelectedTab = controlPanel.TabItem;
                    // panel keeps the most recently created page; Showload reads its size to place
                    // the loading window.
                    panel = controlPanel;
                    IsSucceed = true;
                }
                return IsSucceed;
            }
            catch (Exception ex)
            {
                // The error is shown and logged, and false is returned, so nothing above this
                // handler sees the exception.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return IsSucceed;
            }
        }
        /// <summary>
        /// 添加查看病人卡片
        /// </summary>
        private void ShowPatientCard()
        {
            // Without an inner TabControl there is nowhere to place the card list, so nothing is
            // shown.
            if (tabcontrol == null)
            {
                return;
            }
            try
            {
                CtrlPatientCardList cardList = null;
                // Only the "other" outer tab is searched. When it exists, tabcontrol is redirected
                // to its inner control even if no card list is found there, so AddTabs below adds
                // the list to that tab; when it does not exist, the list goes into whichever inner
                // control is current.
                foreach (SuperTabItem tab in TabPatient.Tabs)
                {
                    if (tab.Name == "other")
                    {
                        tabcontrol = (TabControl)tab.AttachedControl.Controls[0];
                        foreach (TabItem item in tabcontrol.Tabs)
                        {
                            Control x = item.AttachedControl.Controls[0];
                            if (x.Name == "CtrlPatientCardList")
                            {
                                // If several card lists are present, the last one in tab order is
                                // used.
                                cardList = (CtrlPatientCardList)item.AttachedControl.Controls[0];
                            }
                        }

                    }
                }
                if (cardList == null)
                {
                    cardList = new CtrlPatientCardList();
                    // Uses the primary screen width minus the left bar, e.g. 1920 - 200 gives
                    // 1720.
                    cardList.PanelMainWidth = Screen.PrimaryScreen.Bounds.Width - this.bar1.Width;
                    cardList.InpatientListShow = this.inpatientListPub;
                    AddTabs(cardList, "病人浏览");
                }

               // Both a newly created list and an existing one are refreshed and stored in
               // _cardlist for other code in the form.
               cardList.RefreshPatientCardList();
                _cardlist = cardList;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
       
        /// <summary>
        /// 添加查看病人卡片
        /// </summary>
        private void AddPatientCard()
        {
            if (tabcontrol == null)
            {
                return;
            }
            // A new list is always created. AddTabs finds an existing "病人浏览" card page by name and
            // text and adds nothing, yet _cardlist is still set to this new instance.
            CtrlPatientCardList cardList = new CtrlPatientCardList();
            AddTabs(cardList, "病人浏览");
            this._cardlist = cardList;
        }
        
        //面板
        private TabControlPanel GetTabControlPanel()
        {
            // Builds the panel for one inner page with fixed styling. The size is copied from
            // TabPatient's current size, and Dock Fill resizes it once it is laid out.
            TabControlPanel tabControlPanel = new TabControlPanel();
            tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
           
            tabControlPanel.DialogResult = System.Windows.Forms.DialogResult.None;
            tabControlPanel.Name = "tabControlPanel";
            tabControlPanel.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel.Size = new System.Drawing.Size(this.TabPatient.Width, this.TabPatient.Height);
         
            tabControlPanel.Style.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            tabControlPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            tabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            tabControlPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            tabControlPanel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            tabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            tabControlPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            tabControlPanel.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // The normal border is drawn on the left, right and bottom sides only, while the
            // mouse-over and mouse-down styles list all four sides but use no border.
            tabControlPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.Style.GradientAngle = 90;
            tabControlPanel.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            tabControlPanel.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            tabControlPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.TabIndex = 1;
            return tabControlPanel;
        }
        //选项卡
        private TabItem GetTabItem(TabControlPanel TabControlPanel)
        {
            // Every item gets the same Name "tabItem1", so AddTabs tells pages apart by the hosted
            // control's Name or Tag and by the tab text, never by the item's Name.
            TabItem tabItem1 = new TabItem();
            tabItem1.AttachedControl = TabControlPanel;
            tabItem1.Name = "tabItem1";
            tabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;

            return tabItem1;
        }

        /// <summary>
        /// 关闭某一个标签的界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabStrip_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // sender is the TabStrip that GetSuperTabControl hooked up, so its Parent is the
                // inner TabControl that owns it.
                TabControl tabCtrl = (TabControl)((Control)sender).Parent;
                // The card browse page cannot be closed by double-click.
                if ((tabCtrl.SelectedTab != null) && (tabCtrl.SelectedTab.Text != "病人浏览"))
                {
                    // The hosted control must be a ResidentControl, or the cast throws and the
                    // error is shown. If Close() returns false, the page stays open.
                    ResidentControl ctrl = (ResidentControl)tabCtrl.SelectedTab.AttachedControl.Controls[0];
                    if (ctrl.Close())
                    {
                        tabCtrl.Tabs.RemoveAt(tabCtrl.SelectedTabIndex);
                        // Only record editors are disposed after removal; other removed controls
                        // are left undisposed.
                        if (ctrl is EMREditorNsOfficeWrite)
                        {
                            ctrl.Dispose();
                        }
                    }
                }
                // When an inner control has no pages left, the selected outer tab is removed and
                // the click handler is called to refresh the view. TabRemoveTabPage acts on
                // TabPatient's selected tab, and never removes the "other" tab.
                if (tabCtrl.Tabs.Count == 0)
                {
                    this.TabRemoveTabPage(true);
                    TabPatient_TabStripMouseClick(null, null);//刷新html
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void AddPaitentTabs()
        {
            try
            {
                // The node's Name picks the feature. A node whose Name matches no case is treated
                // as a record when its Tag is a Zs_blws00ExtDTO, and otherwise is shown through
                // ShowAnimalHeatNode using that name.
                TreeNode crtNode = this.trvInpatient.SelectedNode;
                if (crtNode == null)
                {
                    return;
                }
                if (crtNode.Name == "Diagnoses")//临床诊断
                {
                    ShowDiagnoses();
                }
                else if (crtNode.Name == "Observation")//医嘱
                {
                    ShowObservation();
                }
                else if (crtNode.Name == "Exams")//检查
                {
                    ShowExams();
                }
                else if (crtNode.Name == "Clinicsche")
                {
                    ShowClinicsche();
                }
                else if (crtNode.Name == "BabyTend")//新生儿护理
                {
                    // Both this node and the next one only show a not-available message; the early
                    // return makes no difference, since nothing follows the if chain.
                    MessageBox.Show("暂无此功能！");
                    return;
                }
                else if (crtNode.Name == "CommonlyTend")//病人护理
                {
                    MessageBox.Show("暂无此功能！");
                }
                else if (crtNode.Name == "ClinicNurse")//查看病人卡片
                {
                    ShowPatientCard();
                }
                else if (crtNode.Name == "AnimalHeat")//体温单
                {
                    ShowAnimalHeatInfo();
                }
                else if (crtNode.Name == "TtAnimalHeat")//体温单
                {
                    ShowTtAnimalHeatInfo();
                }
                else if (crtNode.Name == "DoctorAdvice")//医嘱单
                {
                    ShowDoctorAdviceInfo();
                }
                else if (crtNode.Name == "PrintAdviceExe")//打印医嘱执行单
                {
                    ShowPrintAdviceExe();
                }
                else if (crtNode.Name == "FirstPage")//住院病人首页WD
                {
                    ShowFirstPage();
                }
                else if (crtNode.Name == "CHFirstPage")//住院病人首页western
                {
                    ShowCHFirstPage();
                }
                else if (crtNode.Name == "InitAnimalHeat")//初始化体温单
                {
                    ShowInitAnimalHeat();
                }
                else if (crtNode.Name == "Medicalinformation")//个人信息
                {
                    ShowMedicalinformation();
                }
                else if (crtNode.Name == "360ViewNode")//360全景视图
                {
                    Show360ViewForm();
                }
                else if (crtNode.Name == "PatientPageviews")//住院病人界面查询与编辑
                {
                    ShowPatientPageviews();
                }
                else if (crtNode.Name == "CourseReport")//护理病程记录
                {
                    ShowCourseReport();
                }
                else if (crtNode.Name == "DayNightReport")//日夜报
                {
                    // The patient count is read from the level button text, e.g. "一级5人" becomes
                    // "5" and then 5; text that does not parse leaves 0.
                    string lei = btnLevel1.Text.Replace("一级", "").Replace("人", "");
                    int lei2 = 0;
                    int.TryParse(lei, out lei2);

                    ShowDayNightReport(lei2);
                }
                else if (crtNode.Name == "CmNursingProject")//项目维护
                {
                    ShowCmNursingProject();
                }
                else if (crtNode.Name == "Hemodialysis")//血透交班本
                {
                    ShowHemodialysis();
                }
                else if (crtNode.Name == "ICUHemodialysis")//ICU血透交班本
                {
                    ShowICUHemodialysis();
                }
                else if (crtNode.Name == "TreatRecord")//治疗记录单
                {
                    ShowTreatmentRecord();
                }
                else if (crtNode.Name == "ClinicPath")//临床路径
                {
                    ShowClinicPathInfo();
                }
                else if (crtNode.Name == "IntenDayNiCareNursing")//特护日夜单
                {
                    ShowIntenDayNiCareNursing();
                }
                else if (crtNode.Tag != null && (crtNode.Tag.GetType() == typeof(Zs_blws00ExtDTO)))
                {
                    // selectTreeNode is the chosen patient node, which can differ from the current
                    // document node; LoadWs repeats this check because the patient may have been
                    // removed after selection.
                    if (selectTreeNode == null)
                    {
                        MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }//怕已经点击后病人数已经删除
                    if (selectTreeNode.Tag is Vw_bq_zybrlb_ydhlDTO)
                    {

                        try
                        {
                            // The loading display is started before LoadWs, and the finally block
                            // closes it even when LoadWs throws.
                            SystemUtil.threadPub.Start();

                            LoadWs();

                        }
                        finally
                        {
                            SystemUtil.CloseLoadingHandle();
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                }
                else//加载其他的选项页【其他naode显示体温单的格式】
                {
                    ShowAnimalHeatNode(crtNode.Name);
                }
            }
            catch (ServiceException err)
            {
                // Both handlers pass the exception on to the caller, so errors from every loader
                // above reach the code that called AddPaitentTabs.
                throw err;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void Showload(Object p)
        {
        }
        private void Showload()
        {
            // Nothing is shown until AddTabs has set panel. The window is 20 pixels wider than
            // that page, starts right of bar1, and sits at the parent's Y plus 55 plus panelEx1's
            // height, e.g. 100 + 55 + 40 = 195. ShowDialog blocks until the window is closed.
            if (panel != null)
            {
                SystemUtil.frmLoadingPub = new FrmLoading();
                SystemUtil.frmLoadingPub.Width = panel.Width + 20;
                SystemUtil.frmLoadingPub.Height = panel.Height;
                SystemUtil.frmLoadingPub.Location = new Point(bar1.Width, (this.Parent.Location.Y + 55 + this.panelEx1.Height));
                SystemUtil.frmLoadingPub.ShowDialog();
            }
        }
        /// <summary>
        /// 加载单个病历
        /// </summary>
        public void LoadWs()
        {
            // The current node's Tag must be a Zs_blws00ExtDTO, or the cast below throws;
            // AddPaitentTabs checks this before calling.
            TreeNode crtNode = this.trvInpatient.SelectedNode;
            if (selectTreeNode == null)
            {
                MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //怕已经点击后病人数已经删除
            if (selectTreeNode.Tag is Vw_bq_zybrlb_ydhlDTO)
            {
                Vw_bq_zybrlb_ydhlDTO dto = (Vw_bq_zybrlb_ydhlDTO)selectTreeNode.Tag;
                // The form's current inpatient is switched to the patient who owns this record.
                inpatientEntity = dto;
                Zs_blws00ExtDTO entry = (Zs_blws00ExtDTO)crtNode.Tag;//entry对象代表这个病历
                EMREditorNsOfficeWrite ctrlEntry = new EMREditorNsOfficeWrite();
              
                ctrlEntry.inpatient = dto;
                ctrlEntry.template = null;
                ctrlEntry.entry = entry;
                // The editor opens in BROWSE mode with no template and no reminder, which is the
                // state the "(只读)" label below checks for.
                ctrlEntry.editorState = "BROWSE";
                ctrlEntry.remindId = 0;
                ctrlEntry.remindDate = "";
                // This Tag is the key AddTabs uses to find an open editor for the same record id.
                ctrlEntry.Tag = "ctrlEntry" + entry.Wsid00.ToString();
                ctrlEntry.DoFun += new EventHandler(ctrlEntry_DoFun);//回调函数
                AddTabs(ctrlEntry, entry.Wsmc00);//病历名称

                // After AddTabs, the selected tab is either the new editor page or the existing
                // page for the same record, and it is renamed with the read-only suffix only when
                // it hosts an editor and the new editor is in BROWSE mode.
                if (tabcontrol.SelectedTab != null)
                {
                    TabItem tab = this.tabcontrol.SelectedTab;             
                    Control ctrl = (tab.AttachedControl.Controls.Count == 0) ? null : tab.AttachedControl.Controls[0];
                    if (ctrl is EMREditorNsOfficeWrite)
                    {
                        if (ctrlEntry.editorState == "BROWSE")//只读
                        {
                            tab.Text = entry.Wsmc00 + "(只读)";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
    #endregion
}
