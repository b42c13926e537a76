/*
 * Manages a two-level tab layout in the nurse form. The outer SuperTab control TabPatient holds
 * one tab per patient plus an "other" tab, and each of these holds an inner DotNetBar TabControl
 * in which tool controls open as tabs. The form field tabcontrol is the shared state:
 * AddPatientTabPage replaces it through GetSuperTabControl, then points it at an already open
 * patient's inner control when one matches, and AddTabs and the Show methods add to whatever it
 * points at. AddPaitentTabs dispatches on the selected tree node's Name to a Show method or to
 * LoadWs, which opens a record document in an editor obtained from NsOfficeEditorCreator.
 * Double-clicks close inner tabs, and the patient tab is removed when its inner control has no
 * tabs left.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using TabControl = DevComponents.DotNetBar.TabControl;
using Medical.Common;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.PhysiqueCharacter;
using Medical.Resident.ResidentControl;

using Medical.Common.Handler;
using ModuleLib;
using Medical.Resident.PatientConditionNursingRecord.DictionarySelector;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmNurse
    {

        #region 病人回车事件以及点击左侧病人列表


        /// <summary>
        /// 显示主控件
        /// </summary>
        public void AddPatientTabPage(int type, object tag)
        {
            // ipEntity stays null for type 1, so the "other" tab ends up with a null Tag.
            InpatientEntity ipEntity = null;
            if (type == 2)
            {
                // For type 2 the tag must be an InpatientEntity; any other object makes this cast
                // throw InvalidCastException.
                ipEntity = (InpatientEntity)tag;
            }

            // A new outer tab item and panel are built on every call. When the patient's tab is
            // already open they are simply never added to TabPatient.
            SuperTabItem dynTabItem = new SuperTabItem();
            SuperTabControlPanel superTabControlPanel = new SuperTabControlPanel();

            dynTabItem.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            dynTabItem.AttachedControl = superTabControlPanel;
            dynTabItem.CloseButtonVisible = false;
            dynTabItem.GlobalItem = false;
            dynTabItem.ItemAlignment = eItemAlignment.Near;
            dynTabItem.PredefinedColor = eTabItemColor.Default;
            superTabControlPanel.Dock = DockStyle.Fill;
            superTabControlPanel.BackgroundImagePosition = eStyleBackgroundImage.TopLeft;
            superTabControlPanel.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            // This replaces the form-level tabcontrol field. From here on AddTabs and the other
            // Show methods add tool tabs to the new patient's inner control, or to the existing
            // patient tab's inner control when that tab is already open.
            GetSuperTabControl();
            // The freshly created inner control goes into the new panel. If a matching patient tab
            // is found below, this panel is discarded and tabcontrol is repointed at the existing
            // tab's inner control.
            superTabControlPanel.Controls.Add(tabcontrol);
            superTabControlPanel.DialogResult = System.Windows.Forms.DialogResult.None;

            superTabControlPanel.Location = new System.Drawing.Point(86, 0);
            superTabControlPanel.Name = "superTabControlPal";
            superTabControlPanel.Size = new System.Drawing.Size(216, 237);
            superTabControlPanel.TabItem = dynTabItem;

            // Only types 1 and 2 produce a tab. Any other type returns here with nothing added,
            // while tabcontrol already refers to the new, unattached inner control.
            switch (type)
            {
                case 1://加入 "其他"
                    dynTabItem.Name = "other";
                    dynTabItem.Text = "其\r\n他";
                    dynTabItem.Tag = ipEntity;
                    break;
                case 2://通过选中病人列表加入
                    // The tab Name is the patient Id as text. The duplicate check below uses this
                    // as its key, so two entities with the same Id share one tab.
                    dynTabItem.Name = ipEntity.Id.ToString();
                    // The caption is built vertically by appending each character followed by a
                    // line break. For example, a name "ABC" gives "A\r\nB\r\nC\r\n". An empty or
                    // null name leaves the caption unset.
                    if (ipEntity.Name != null && ipEntity.Name.ToString() != "")
                    {
                        int len = ipEntity.Name.Length;
                        for (int w = 0; w < len; w++)
                        {
                            dynTabItem.Text = dynTabItem.Text + ipEntity.Name.Substring(w, 1) + "\r\n";
                        }
                    }
                    dynTabItem.Tag = ipEntity;
                    break;
                default:
                    return;

            }
            // IsAddNew is a form field. It stays true only when no open tab has the same Name as
            // the new item.
            IsAddNew = true;
            if (TabPatient.Tabs.Count > 0)
            {
                // The loop does not break. If several tabs shared a name, the last match would
                // decide both the selected tab and tabcontrol.
                foreach (SuperTabItem ep in TabPatient.Tabs)
                {
                    if (ep.Name == dynTabItem.Name)
                    {
                        TabPatient.SelectedTab = ep;
                        // The inner TabControl is taken to be the first child of the tab's
                        // attached panel, which is where this method places it.
                        tabcontrol = (TabControl)ep.AttachedControl.Controls[0];
                        IsAddNew = false;
                    }
                }
                if (IsAddNew) {
                    TabPatient.Tabs.Add(dynTabItem);
                    TabPatient.Controls.Add(superTabControlPanel);
                    TabPatient.SelectedTab = dynTabItem;
                }
            }
            else
            {
                // Empty strip: the new tab is added and selected directly, with no duplicate check
                // needed.
                TabPatient.Controls.Add(superTabControlPanel);
                TabPatient.Tabs.Add(dynTabItem);
                TabPatient.SelectedTab = dynTabItem;
            }
            // The tab strip is shown only when more than one patient tab exists, and chkShow
            // mirrors that state. For example, with only "other" open the strip is hidden.
            // TabRemoveTabPage applies the same rule.
            if (TabPatient.Tabs != null && TabPatient.Tabs.Count <= 1)
            {
                this.TabPatient.TabsVisible = false;
                this.chkShow.Checked = false;
            }
            else if (TabPatient.Tabs != null && TabPatient.Tabs.Count > 1)
            {
                this.TabPatient.TabsVisible = true;
                this.chkShow.Checked = true;
            }
        }

        /// <summary>
        /// 生成
        /// </summary>
        private void GetSuperTabControl()
        {

            // Each call overwrites the field with a new control and keeps no reference to the
            // previous one. Code that needs an earlier inner control recovers it from TabPatient,
            // as AddPatientTabPage and ShowPatientCard do.
            tabcontrol = new TabControl();
            tabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            tabcontrol.CanReorderTabs = true;
            tabcontrol.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Left;
            tabcontrol.Location = new System.Drawing.Point(243, 6);
            tabcontrol.Name = "tabControl1";
            tabcontrol.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            tabcontrol.SelectedTabIndex = 0;
            tabcontrol.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            tabcontrol.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            tabcontrol.TabIndex = 2;
            tabcontrol.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabcontrol.Text = "tabControl1";
            // Double-clicking an inner tab strip closes its selected tool tab. The sender there is
            // the strip, and its Parent is this TabControl.
            tabcontrol.TabStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TabStrip_MouseDoubleClick);
        }


        /// <summary>
        /// Before the selected patient tab is removed, every inner tab whose Tag names the NsOffice
        /// write editor has its editor form closed. AddTabs sets each item Tag to the control's
        /// Name, so Tag is non-null for tabs it created. Afterwards the outer click handler is
        /// called with null arguments to refresh the view.
        /// </summary>
        public void TabPatient_TabStripMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (tabcontrol != null && tabcontrol.Tabs.Count > 0) {
                foreach (TabItem ti in tabcontrol.Tabs) {
                    // The Tag is compared in lower case, so the editor name matches regardless of
                    // casing.
                    if (ti.Tag.ToString().ToLower() == "emreditornsofficewrite") {
                        Control ctrlTemp = ti.AttachedControl.Controls[0];
                        ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(ctrlTemp).Close();
                    }
                }
            }
            TabRemoveTabPage(true);
            TabPatient_TabStripMouseClick(null, null);
        }



        /// <summary>
        /// 关闭时
        /// </summary>
        public void TabRemoveTabPage(bool close)
        {

            // The "other" tab is never removed. Because of short-circuit evaluation, SelectedTab
            // is only read when close is true, so passing false just recomputes the tab strip
            // visibility.
            if (close && TabPatient.SelectedTab.Name != "other") TabPatient.Tabs.RemoveAt(TabPatient.SelectedTabIndex);//移除TAB
            if (TabPatient.Tabs != null && TabPatient.Tabs.Count <= 1)
            {
                this.TabPatient.TabsVisible = false;
                this.chkShow.Checked = false;
            }
            else if (TabPatient.Tabs != null && TabPatient.Tabs.Count > 1)
            {
                this.TabPatient.TabsVisible = true;
                this.chkShow.Checked = true;
            }
        }
        #endregion

        private void SetTabControlTabs(TabControl tabcontrol) {
            if (selectTreeNode.Level == 1) {

            }
        }


        /// <summary>
        /// In this method the name tabcontrol refers to the parameter, which hides the form field.
        /// The search for an existing reminder control runs on the parameter, while AddTabs adds to
        /// the field.
        /// </summary>
        public void ShowRemindInfo(TreeNode node, TabControl tabcontrol)
        {
            if (node.Tag != null && node.Tag.GetType().Equals(typeof(Medical.Entity.Common.DoctorGroupEntity)))
            {
                CtrlRemind2 ctrlremind2 = null;
                TabItem tempTabItem;
                Control tempCtrl;
                // A reminder tab is recognised by its child control's Name being "CtrlRemind2".
                // The first match is reused and rebound rather than a second one being created.
                foreach (object t in tabcontrol.Tabs)
                {
                    tempTabItem = (TabItem)t;
                    tempCtrl = tempTabItem.AttachedControl.Controls[0];
                    if (tempCtrl.Name == "CtrlRemind2")
                    {
                        ctrlremind2 = (CtrlRemind2)tempTabItem.AttachedControl.Controls[0];
                        break;
                    }
                }
                if (ctrlremind2 == null)
                {
                    ctrlremind2 = new CtrlRemind2();
                    AddTabs(ctrlremind2, "时限监控");
                }
                string ZyZt = "0";
                // The status passed to BindData is "0" when cBItemOut is checked and "2"
                // otherwise. The patient branch below always passes "0".
                if (!cBItemOut.Checked) ZyZt = "2";
                ctrlremind2.BindData((Medical.Entity.Common.DoctorGroupEntity)node.Tag, null, ZyZt);
            }
            else if (node.Tag != null && node.Tag.GetType().Equals(typeof(Medical.Entity.Common.InpatientEntity)))
            {
                CtrlRemind2 ctrlremind2 = null;
                TabItem tempTabItem;
                Control tempCtrl;
                foreach (object t in tabcontrol.Tabs)
                {
                    tempTabItem = (TabItem)t;
                    tempCtrl = tempTabItem.AttachedControl.Controls[0];
                    if (tempCtrl.Name == "CtrlRemind2")
                    {
                        ctrlremind2 = (CtrlRemind2)tempTabItem.AttachedControl.Controls[0];
                        break;
                    }
                }
                if (ctrlremind2 == null)
                {
                    ctrlremind2 = new CtrlRemind2();
                    AddTabs(ctrlremind2, "时限监控");
                }
                pInhospitalId = ((Medical.Entity.Common.InpatientEntity)node.Tag).InHospitalId;//当前选中的InhospitalId
                // The parent node's Tag is cast to DoctorGroupEntity, so a patient node must sit
                // directly under a group node for this cast to succeed.
                ctrlremind2.BindData((Medical.Entity.Common.DoctorGroupEntity)node.Parent.Tag, (Medical.Entity.Common.InpatientEntity)node.Tag, "0");
                tabcontrol = (TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
            }
        }

        /// <summary>
        /// 控件加入到TAB
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool AddTabs(System.Windows.Forms.Control ctrl, string text)
        {
            // The result is true only when a new tab was created. It is false when an existing tab
            // matched, or when an exception was shown and logged.
            bool result = false;
            try
            {
                bool flag = false;
                // A null Tag is replaced by an empty string so that the ToString calls in the
                // duplicate checks and the caption fallback below do not throw.
                if (ctrl.Tag == null)
                {
                    ctrl.Tag = "";
                }
                // Duplicates are detected differently by kind. Editor controls are matched by Tag,
                // so one document per tab: for example, "ctrlEntry42" reselects the tab already
                // holding document 42. All other controls are matched by Name, which allows one
                // tab per control type.
                if (ctrl.Name.ToLower() == "emreditornsofficewrite")
                {
                    foreach (TabItem tempTabItem in tabcontrol.Tabs)
                    {
                        Control tempCtrl = tempTabItem.AttachedControl.Controls[0];
                        // This comparison needs every existing child control to have a non-null
                        // Tag.
                        if (tempCtrl.Tag.ToString() == ctrl.Tag.ToString())
                        {
                            tabcontrol.SelectedTab = tempTabItem;
                            flag = true;
                        }
                    }
                }
                else if (ctrl.Name.ToLower() == "emreditoropenwrite")
                {
                    // The open-write editor is passed to GetForm_EMROpenWriteControl before the
                    // duplicate search. The returned value is not kept.
                    ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMROpenWriteControl(ctrl);
                    foreach (TabItem tempTabItem in tabcontrol.Tabs)
                    {
                        Control tempCtrl = tempTabItem.AttachedControl.Controls[0];
                        if (tempCtrl.Tag.ToString() == ctrl.Tag.ToString())
                        {
                            tabcontrol.SelectedTab = tempTabItem;
                            flag = true;
                        }
                    }
                }
                else
                {
                    foreach (TabItem tempTabItem in tabcontrol.Tabs)
                    {
                        Control tempCtrl = tempTabItem.AttachedControl.Controls[0];
                        if (tempCtrl.Name == ctrl.Name)
                        {
                            // An existing CtrlRemind2 or CtrlPatientCardList counts as present but
                            // is not brought to the front. Their callers locate and refresh the
                            // existing instance themselves.
                            if (ctrl.Name != "CtrlRemind2" && ctrl.Name != "CtrlPatientCardList")
                            {
                                tabcontrol.SelectedTab = tempTabItem;
                            }
                            flag = true;
                        }
                    }
                }
                if (!flag)
                {
                    // A new tab is made from a styled panel plus an item linked to it. The control
                    // fills the panel.
                    TabControlPanel tabControlPanel = GetTabControlPanel();
                    TabItem tabItem = GetTabItem(tabControlPanel);
                    ctrl.Dock = DockStyle.Fill;
                    tabControlPanel.Controls.Add(ctrl);
                    // With no caption given, the control's Tag becomes the tab text. For example,
                    // an editor tagged "ctrlEntry42" with an empty title shows "ctrlEntry42".
                    if (text == null || text == "")
                    {
                        tabItem.Text = ctrl.Tag.ToString();
                    }
                    else
                    {
                        tabItem.Text = text;
                    }
                    // Panel and item both carry the control's Name as Tag.
                    // TabPatient_TabStripMouseDoubleClick uses the item Tag to find editor tabs.
                    tabControlPanel.Tag = ctrl.Name;
                    tabItem.Tag = ctrl.Name;
                    tabControlPanel.TabItem = tabItem;
                    tabcontrol.Controls.Add(tabControlPanel);
                    tabcontrol.Tabs.Add(tabItem);
                    tabcontrol.SelectedTab = tabControlPanel.TabItem;
                    // The panel field records the most recently added panel, and Showload sizes
                    // the loading form from it.
                    panel = tabControlPanel;
                    result = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(e, "");
            }
            return result;
        }

        ///<summary>
        /// 调出病人列表
        ///</summary>
        private void ShowPatientCard()
        {
            // A non-null tabcontrol is required on entry, but the loop below repoints it at the
            // "other" tab's inner control. As a result the card list is looked up and added there
            // rather than in the current patient's tab. Without an "other" tab, tabcontrol is left
            // unchanged.
            if (tabcontrol == null)
            {
                return;
            }
            try
            {
                CtrlPatientCardList cardlist = new CtrlPatientCardList();
                #region 判断Tab是否已经加入TabControl中
                cardlist = null;

                // The outer tab named "other" is searched for an inner tab whose child control is
                // named "CtrlPatientCardList". The last one found is reused.
                foreach (SuperTabItem tabItem in TabPatient.Tabs)
                {
                    if (tabItem.Name == "other")
                    {
                        tabcontrol = (TabControl)tabItem.AttachedControl.Controls[0];
                        foreach (TabItem tempTabItem in tabcontrol.Tabs)
                        {
                            Control tempCtrl = tempTabItem.AttachedControl.Controls[0];
                            if (tempCtrl.Name == "CtrlPatientCardList")
                            {
                                cardlist = (CtrlPatientCardList)tempTabItem.AttachedControl.Controls[0];
                            }
                        }
                    }
                }

                if (cardlist == null)
                {
                    cardlist = new CtrlPatientCardList();
                    // A new list is sized to TabPatient's width and fed from inpatientListPub
                    // before it is added.
                    cardlist.PanelMainWidth = TabPatient.Width;
                    cardlist.InpatientListShow = inpatientListPub;
                    AddTabs(cardlist, "病人浏览");
                }


                #endregion
                // Both a reused and a new list are refreshed. The instance is kept in _cardlist
                // for use elsewhere in the form.
                cardlist.RefreshPatientCardList();
                _cardlist = cardlist;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(e, "");
            }
        }

        /// <summary>
        /// No search is done here. AddTabs matches by control Name, so if a CtrlPatientCardList tab
        /// already exists, no second tab is added.
        /// </summary>
        private void AddPatientCard()
        {
            if (tabcontrol == null)
            {
                return;
            }
            CtrlPatientCardList cardlist = new CtrlPatientCardList();
            AddTabs(cardlist, "病人浏览");
            _cardlist = cardlist;
        }




        /// <summary>
        /// Builds one inner tab page with fixed styling: a vertical 90-degree gradient and
        /// single-line borders on the left, right and bottom only. The initial size is TabPatient's
        /// current size, but Dock Fill makes the parent decide the final size.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel GetTabControlPanel()
        {
            DevComponents.DotNetBar.TabControlPanel tabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
            tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            tabControlPanel.DialogResult = System.Windows.Forms.DialogResult.None;
            tabControlPanel.Name = "tabControlPanel";
            tabControlPanel.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel.Size = new System.Drawing.Size(this.TabPatient.Width, this.TabPatient.Height);
            tabControlPanel.Style.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            tabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            tabControlPanel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            tabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            tabControlPanel.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.Style.GradientAngle = 90;
            tabControlPanel.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            tabControlPanel.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                | DevComponents.DotNetBar.eBorderSide.Right)
                | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            tabControlPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                | DevComponents.DotNetBar.eBorderSide.Right)
                | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel.TabIndex = 1;
            return tabControlPanel;
        }

        /// <summary>
        /// Every item gets the same Name "tabItem1". Lookups elsewhere therefore go by item Tag or
        /// child control Name, never by item Name.
        /// </summary>
        private DevComponents.DotNetBar.TabItem GetTabItem(DevComponents.DotNetBar.TabControlPanel TabControlPanel)
        {
            DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
            tabItem.AttachedControl = TabControlPanel;
            tabItem.Name = "tabItem1";
            tabItem.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            return tabItem;
        }

        /// <summary>
        /// TAB双击关闭
        /// </summary>
        private void TabStrip_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The sender is an inner tab strip, and its Parent is the inner TabControl. The
            // selected tab's first child must be a ResidentControl; its Close runs before the tab
            // is removed, and other control types make the cast throw.
            Medical.Resident.ResidentControl.ResidentControl doDefaultWrite;
            if (((TabControl)((System.Windows.Forms.Control)sender).Parent).SelectedTab != null)
            {
                doDefaultWrite = (Medical.Resident.ResidentControl.ResidentControl)((TabControl)((System.Windows.Forms.Control)sender).Parent).SelectedTab.AttachedControl.Controls[0];
                doDefaultWrite.Close();
                ((TabControl)((System.Windows.Forms.Control)sender).Parent).Tabs.RemoveAt(((TabControl)((System.Windows.Forms.Control)sender).Parent).SelectedTabIndex);
            }
            
            // When the last tool tab is gone, the enclosing patient tab is closed too and the
            // outer click handler runs to refresh the view.
            if (((TabControl)((System.Windows.Forms.Control)sender).Parent).Tabs.Count == 0)
            {
                TabRemoveTabPage(true);
                TabPatient_TabStripMouseClick(null, null);
            }

        }




        /// <summary>
        /// Dispatch depends on the selected node's Name. The local selectTreeNode hides the form
        /// field, which later checks read as this.selectTreeNode.
        /// </summary>
        private void AddPaitentTabs()
        {
            try
            {
                TreeNode selectTreeNode = trvInpatient.SelectedNode;
                if (selectTreeNode == null)
                {
                    return;
                }
                // This is a separate if. After ShowOutPatientMR runs, the else-if chain below is
                // still evaluated for the same node, including ShowNursingRecord and the Tag
                // check.
                if (selectTreeNode.Name == "OutPatientMR")//门诊病历
                {
                    ShowOutPatientMR();
                }
                if (selectTreeNode.Name == "Diagnoses")//诊断
                {
                    ShowDiagnoses();
                }
                else if (selectTreeNode.Name == "Observation")//病人病情动态信息
                {
                    ShowObservation();
                }
                else if (selectTreeNode.Name == "Exams")
                {
                    ShowExams();
                }
                else if (selectTreeNode.Name == "ClinicNurse")
                {
                    ShowPatientCard();
                }
                else if (selectTreeNode.Name == "AnimalHeat")
                {
                    ShowAnimalHeatInfo();
                }
                else if (selectTreeNode.Name == "DoctorAdvice")
                {
                    ShowDoctorAdviceInfo();
                }

                else if (selectTreeNode.Name == "FirstPage")
                {
                    ShowFirstPage();
                }
                else if (selectTreeNode.Name == "CHFirstPage")
                {
                    ShowCHFirstPage();
                }
                else if (selectTreeNode.Name == "NewCHFirstPage")
                {
                    ShowNewCHFirstPage();
                }
                else if (selectTreeNode.Name == "InitAnimalHeat")
                {
                    ShowInitAnimalHeat();
                }
                else if (selectTreeNode.Name == "Medicalinformation")
                {
                    ShowMedicalinformation();
                }
                else if (selectTreeNode.Name == "PatientPageviews")
                {
                    ShowPatientPageviews();
                }
                else if (selectTreeNode.Name == "BrowserDiseaseNode")
                {
                    ShowBrowserDiseaseNode();
                }
                else if (ShowNursingRecord(selectTreeNode.Name))
                {
                }
                else if (selectTreeNode.Tag != null && selectTreeNode.Tag.GetType() == typeof(Medical.Entity.Resident.MedicalRecordWritEntity)) //显示病程，手术及抢助，医患协议
                {
                    // This checks the form field, not the local node. The field must hold the
                    // patient node while the tree's selection holds the document.
                    if (this.selectTreeNode == null)
                    {
                        MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (selectTreeNode.Tag is Medical.Entity.Resident.MedicalRecordWritEntity)
                    {
                        MedicalRecordWritEntity writ = (MedicalRecordWritEntity)selectTreeNode.Tag;
                        // The document is read again from the store. A WritId of 0 is treated as
                        // deleted, and the tree is then refreshed.
                        MedicalRecordWritEntity newwrit = writHandler.GetMedicalRecordWritById(writ.WritId);
                        if (newwrit.WritId == 0)
                        {
                            MessageBox.Show("此文书已被删除！");
                            this.RefreshTrvInpatient(null, null);
                            return;
                        }
                        // A non-null ItemCode whose first character is not "5" opens in browse
                        // view. A null ItemCode, or one starting with "5", goes on to the patient
                        // check and LoadWs.
                        if (writ.ItemCode != null && writ.ItemCode.Substring(0, 1) != "5")//不是三级质控页面
                        {
                            ShowBrowserNode();
                            return;
                        }
                    }
                    if (this.selectTreeNode.Tag is Medical.Entity.Common.InpatientEntity)
                    {
                        LoadWs();
                    }
                    else
                    {
                        MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception e)
            {
                SystemUtil.LogError(e, "");
                MessageBox.Show(e.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Showload(object p)
        {

        }

        /// <summary>
        /// Shows a modal loading form sized from the last panel AddTabs created: 20 pixels wider
        /// and the same height. Its top is the parent's Y plus 55 plus panelEx1's height; for
        /// example, Y 100 and height 40 give 195. ShowDialog blocks until the form is closed.
        /// </summary>
        private void Showload()
        {
            DevComponents.DotNetBar.TabControlPanel tabControlPanel = panel;
            if (tabControlPanel != null)
            {
                SystemUtil.frmLoadingPub = new FrmLoading();
                SystemUtil.frmLoadingPub.Width = tabControlPanel.Width + 20;
                SystemUtil.frmLoadingPub.Height = tabControlPanel.Height;
                SystemUtil.frmLoadingPub.Location = new System.Drawing.Point(this.bar1.Width, this.Parent.Location.Y + 55 + this.panelEx1.Height);
                SystemUtil.frmLoadingPub.ShowDialog();
            }
        }

        public void LoadWs()
        {
            // Two nodes are used. The field selectTreeNode supplies the patient, while the tree's
            // current selection supplies the document cast at the next step.
            TreeNode selectTreeNode1 = trvInpatient.SelectedNode;
            if (this.selectTreeNode == null)
            {
                MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.selectTreeNode.Tag is Medical.Entity.Common.InpatientEntity)
            {
                InpatientEntity ipEntity = (InpatientEntity)this.selectTreeNode.Tag;
                this.inpatientEntity = ipEntity;
                MedicalRecordWritEntity writ = (MedicalRecordWritEntity)selectTreeNode1.Tag;
                System.Windows.Forms.Control tempWrite = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                // The system parameter is a threshold in minutes. A null value or "0" skips the
                // occupancy check entirely.
                string valstr = SystemUtil.GetSystemParameter("ZS_DCSJPDWSGB");
                if (valstr != null && valstr.ToString() != "0")//设置了住院医生接手病人大于X分钟为非正常关闭组件超过了 提示接手
                {
                    // The first row supplies the receive time (JSRQSJ), the opening doctor's id
                    // (DQDKYS) and the machine address (DKIP00).
                    DataSet ds = writHandler.GetWritByItemCodeAndWritID(writ.InHospitalId, writ.ItemCode, writ.WritId);
                    double sec = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["JSRQSJ"].ToString() != "")
                        {
                            DateTime ReceiveDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["JSRQSJ"].ToString());
                            // A blank receive time leaves sec at 0, so no prompt can follow.
                            sec = (SystemUtil.Now - ReceiveDate).TotalSeconds;
                        }
                        // For example, a parameter of "30" gives 1800 seconds, so a document
                        // received 31 minutes ago (1860 seconds) is checked. A non-numeric
                        // parameter makes Convert.ToInt32 throw, and that exception propagates to
                        // the caller.
                        if (sec > 0 && sec >= Convert.ToInt32(valstr) * 60)
                        {
                            int IntDqdkys = 0; //当前打开人员
                            // If the doctor id does not parse as an integer, the stale-lock check
                            // is skipped.
                            if (int.TryParse(ds.Tables[0].Rows[0]["DQDKYS"].ToString(), out IntDqdkys))
                            {
                                Medical.Entity.Common.DoctorEntity tempDoctirEntry = dh.GetDoctorById(IntDqdkys);
                                // If the same user on the same machine still holds the document,
                                // nothing happens. Otherwise the user is asked, and answering Yes
                                // calls UpdateLockMedicalRecord with 0 to release the hold.
                                if (tempDoctirEntry.UserId == SystemUtil.LoginUser.UserId && ds.Tables[0].Rows[0]["DKIP00"].ToString() == OtherTool.GetIPAddress())//原就是当前人员接手的文书没被非正常关闭，什么也不做
                                {
                                }
                                else
                                {
                                    if (MessageBox.Show("当前文书可能被" + tempDoctirEntry.Department.DeptName + "的" + tempDoctirEntry.UserName + "（电脑：" + ds.Tables[0].Rows[0]["DKIP00"] + "）非正常关闭，点“是”解除占用，但请再次确认该电脑上已关闭此文书，否则可能丢失！", "文书占用", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        writHandler.UpdateLockMedicalRecord(0, writ.InHospitalId, writ.ItemCode, writ.WritId);//解除占用
                                    }
                                }
                            }
                        }
                    }
                }
                SetLoadFormPoision(tempWrite);
                // The document is loaded into the editor in "BROWSE" mode with the patient and its
                // record item.
                ModuleLib.NsOfficeEditorCreator.Instance.GetNsOffice(tempWrite, ipEntity, null, writHandler.GetMedicalRecordItem(writ.ItemCode), writ, "BROWSE", 0, "");

                // This Tag is AddTabs' duplicate key for single documents. For example, WritId 42
                // gives "ctrlEntry42", so opening it again reselects the same tab.
                tempWrite.Tag = "ctrlEntry" + writ.WritId.ToString();
                ModuleLib.NsOfficeEditorCreator.Instance.EMREditorDoFun(tempWrite, new EventHandler(ctrlEntry_DoFun));
                // When ReturnSFHBWS gives null or "0", the document gets its own tab. Otherwise
                // the key becomes the WSHBID and the caption HBWSMC, so documents sharing a WSHBID
                // share one tab.
                if (ModuleLib.NsOfficeEditorCreator.Instance.ReturnSFHBWS(tempWrite) == null || ModuleLib.NsOfficeEditorCreator.Instance.ReturnSFHBWS(tempWrite) == "0")
                {
                    AddTabs(tempWrite, writ.WritName);
                }
                else
                {
                    tempWrite.Tag = "ctrlEntryWSHB" + writ.WSHBID.ToString();
                    AddTabs(tempWrite, writ.HBWSMC);
                }
                // After AddTabs, the selected tab is either the new one or the matched existing
                // one. Its editor is resolved again, and when SetIsProtectedMode returns true the
                // caption gets a "(只读)" suffix.
                if (tabcontrol.SelectedTab != null)
                {
                    TabItem temptabItem = (TabItem)tabcontrol.SelectedTab;
                    Control ctrltemp = temptabItem.AttachedControl.Controls.Count == 0 ? null : temptabItem.AttachedControl.Controls[0];
                    if (ctrltemp == null)
                    {
                        // A tab with an empty panel ends the method without changing the caption.
                        return;
                    }
                    tempWrite = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(ctrltemp);
                    if (ModuleLib.NsOfficeEditorCreator.Instance.SetIsProtectedMode(tempWrite))
                        temptabItem.Text = ModuleLib.NsOfficeEditorCreator.Instance.ReturnWritName(tempWrite) + "(只读)";
                }
            }
            else
            {
                MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 显示体征信息
        /// </summary>
        private void ShowInitAnimalHeat()
        {
            // Acts only when the selected node is a root node. The patient comes from
            // trvDocGroup's selected node, not from trvInpatient, and its Tag must be an
            // InpatientEntity.
            TreeNode selectTreeNode = trvInpatient.SelectedNode;
            if (selectTreeNode.Parent == null)
            {
                Medical.Entity.Common.InpatientEntity ipEntity = (Medical.Entity.Common.InpatientEntity)this.trvDocGroup.SelectedNode.Tag;
                CtrlAnimalHeatSet ctrlFirstPage = new CtrlAnimalHeatSet(ipEntity.InHospitalId);
                AddTabs(ctrlFirstPage, "体征信息");
            }
        }

        /// <summary>
        /// 显示手术申请界面 
        /// </summary>
        private void ShowOperationApply()
        {
            // Same root-node rule and trvDocGroup patient source as ShowInitAnimalHeat. The
            // control comes from DoctorAdviCeMSCreator.
            TreeNode selectTreeNode = trvInpatient.SelectedNode;
            if (selectTreeNode.Parent == null)
            {
                Medical.Entity.Common.InpatientEntity ipEntity = (Medical.Entity.Common.InpatientEntity)this.trvDocGroup.SelectedNode.Tag;
                Medical.Resident.ResidentControl.ResidentControl ctrlOperationApply = DoctorAdviCeMSCreator.Instance.GetForm_OperationApply(ipEntity);
                AddTabs(ctrlOperationApply, "申请手术");
            }
        }
        //点击 "门诊病历"
        private void ShowOutPatientMR()
        {
            // The patient comes from the inpatientNode field. ResetInpatient runs only when
            // AddTabs created a new tab, so an existing outpatient tab is just selected without
            // being reset.
            TreeNode selectTreeNode = trvInpatient.SelectedNode;
            if (selectTreeNode.Parent == null)
            {
                Medical.Entity.Common.InpatientEntity ipEntity = (Medical.Entity.Common.InpatientEntity)this.inpatientNode.Tag;

               
                CtrlOutPatientMedicalRecord ctrlOutPatientMR = new CtrlOutPatientMedicalRecord();

                if (AddTabs(ctrlOutPatientMR, "门诊病历"))//门诊病历合并
                {
                    ctrlOutPatientMR.ResetInpatient(ipEntity.Id);
                }
            }
        }
    }
}
