/*
 * Sets up the inpatient main window and reacts when a node is picked in its patient trees.
 * FrmMain_Load reads system parameters to decide tree icons, tool buttons, the display-range
 * combo, menu items and record-template folders. It then calls LoadWorkField, and threadLoadStart
 * stores the doctor groups and record items in SystemUtil. trvDocGroup has three levels: group,
 * doctor, and inpatient nodes tagged with InpatientEntity. SelectPatientNode updates
 * currentInpatient, currentGroup, inpatientNode, docGroupIndex and the shared tabcontrol field,
 * which drive the patient tab pages and the doctor-advice module.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Medical.Common;
using Medical.Common.Handler;
using Medical.Common.jks;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using ModuleLib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Any exception in the load steps ends up in the outer catch, so a failure here skips
            // every later step, including threadLoadStart.
            try
            {
                // Gives the patient tab strip a single pale-blue background colour.
                SuperTabColorTable stct = new SuperTabColorTable
                {
                    Background = { Colors = new Color[] { Color.FromArgb(228, 237, 248) } }
                };
                this.TabPatient.TabStripColor = stct;

                #region 判断是否要显示床位序号
                // A value of "N" drops the icons from both trees, and "M" drops them only from
                // trvInpatient. Any other value leaves both image lists as they are.
                if (SystemUtil.GetSystemParameter("ZS_BRLBSFXSTB", "Y") == "N")
                {
                    this.trvInpatient.ImageList = null;
                    this.trvDocGroup.ImageList = null;
                }
                else if (SystemUtil.GetSystemParameter("ZS_BRLBSFXSTB", "Y") == "M")
                {
                    this.trvInpatient.ImageList = null;
                }
                #endregion

                #region 是否显示待床患者图标标记
                // Only the first character of the parameter is checked, so "Y" and "yes" both
                // enable it. The result is loaded per department into SystemUtil.tableJZFP.
                if (SystemUtil.GetSystemParameter("YS_DKTSBRTS", "N").Substring(0, 1).ToUpper() == "Y")
                {
                    SystemUtil.tableJZFP = new InpatientHandler().returnTable_FP(SystemUtil.CurrentDeptRight.DeptId);
                }
                #endregion

                inpatientCollectionState = 1;
                // Sets the discharge-date filter to the last 15 days. For example, when run on the
                // 20th, the range is the 5th to the 20th.
                this.dtiCyrqStart.Text = DateTime.Now.AddDays(-15).ToShortDateString();
                this.dtiCyrqEnd.Text = DateTime.Now.ToShortDateString();
                this.WindowState = FormWindowState.Maximized;

                #region 界面处理
                try
                {
                    // The one-argument call can return null, so "7.0" is used when the version
                    // parameter is absent.
                    hisVersion = SystemUtil.GetSystemParameter("ZS_HISBB0");//HIS版本
                    if (hisVersion == null)
                    {
                        hisVersion = "7.0";
                    }
                    // When the key is missing, the field keeps whatever value it already had
                    // before the ToLower comparison below.
                    if (SystemUtil.SystemParameters.ContainsKey("ZS_SFSYBYLCLJ"))
                    {
                        SystemUtil.SystemParameters.TryGetValue("ZS_SFSYBYLCLJ", out ZS_SFSYBYLCLJ);
                    }
                    // The clinical-path transfer-in and end tools are shown only for "y" or "Y".
                    if (ZS_SFSYBYLCLJ.ToLower() == "y")
                    {
                        this.tooltransintopath.Visible = true;
                        this.toolendpath.Visible = true;
                    }
                    else
                    {
                        this.tooltransintopath.Visible = false;
                        this.toolendpath.Visible = false;
                    }

                    #region 病人显示范围
                    // Parameter "1" selects combo index 1 and "2" selects index 2. Anything else,
                    // including a missing value, selects index 0.
                    if (SystemUtil.GetSystemParameter("ZS_ZJMMRXSBRFW") != null && SystemUtil.GetSystemParameter("ZS_ZJMMRXSBRFW") == "1")
                    {
                        this.cmbXsfw.SelectedIndex = 1;
                    }
                    else if (SystemUtil.GetSystemParameter("ZS_ZJMMRXSBRFW") != null && SystemUtil.GetSystemParameter("ZS_ZJMMRXSBRFW") == "2")
                    {
                        this.cmbXsfw.SelectedIndex = 2;
                    }
                    else
                    {
                        this.cmbXsfw.SelectedIndex = 0;
                    }
                    // Runs after the parameter-based choice, so any selection it makes is the one
                    // left in place.
                    SetComboboxSelectByUserParam();
                    #endregion

                    this.bShowPantientCard = true;
                    // "M" always removes combo item 3. "Y" removes it only when the Exist check
                    // returns false and the combo holds more than two items.
                    if (SystemUtil.GetSystemParameter("ZS_DutyTime") != null)//如果存在交班，没有转夜间病人
                    {
                        if (SystemUtil.GetSystemParameter("ZS_DutyTime") == "M")
                        {
                            this.cmbXsfw.Items.RemoveAt(3);
                        }
                        else if (SystemUtil.GetSystemParameter("ZS_DutyTime") == "Y")
                        {
                            if (!ZS_ZBSJD0Handler.Exist())
                            {
                                if (this.cmbXsfw.Items.Count > 2)
                                {
                                    this.cmbXsfw.Items.RemoveAt(3);
                                }
                            }
                        }
                    }
                    // Selects the first doctor under the first group, but only when that node
                    // exists. Before that, it reads the login doctor's right level for the group
                    // at docGroupIndex.
                    if (this.trvDocGroup.Nodes.Count > 0 && this.trvDocGroup.Nodes[0].Nodes.Count > 0)
                    {
                        if (((DoctorEntity)this.loginUser).DoctorGroupList.Count > 0)
                        {
                            this.docGroupRightLevel = ((DoctorEntity)this.loginUser).DoctorGroupList[this.docGroupIndex].CurrentDoctorLevel;
                        }
                        this.trvDocGroup.SelectedNode = this.trvDocGroup.Nodes[0].Nodes[0];
                    }
                    this.panDate.Visible = false;
                    // Medical record writing is on for any value but "N". In that case the
                    // template directory, periodic cleanup, template file and FTP root folder are
                    // prepared in that order.
                    if (SystemUtil.GetSystemParameter("ZS_SFSYBLWS", "Y") != "N")//如果为N则代表不使用病历文书
                    {
                        SystemUtil.CreateTempletDirectory();
                        SystemUtil.PeriodicalDel();
                        SystemUtil.CreateTempletFile();
                        MedicalRecordTransfer mrt = new MedicalRecordTransfer();
                        mrt.CreateFtpRootDir();
                    }
                    else
                    {
                        //不使用病历文书时右键不显示以下按钮功能
                        menuInpatientRight.Items.Remove(toolSetUpdateOrPrint);
                        // With record writing off, these right-click items are removed from the
                        // inpatient menu, not just hidden.
                        menuInpatientRight.Items.Remove(tsBtnDischargeRecord);
                        menuInpatientRight.Items.Remove(toolMIPrintRecord);
                        menuInpatientRight.Items.Remove(toolMIIllnessState);
                        menuInpatientRight.Items.Remove(toolMIRefresh);
                    }

                }
                catch (Exception ce)
                {
                    // Errors in interface setup are reported here and loading continues, so
                    // LoadWorkField and threadLoadStart still run.
                    CustomerMessageBox.Show(ce.ToString(), "住院病人", ce, "FrmMain");
                }
                #endregion
                LoadWorkField();
                OtherTool.SetIme(this);

                // Keeps the selected doctor-group node highlighted when the tree loses focus. It
                // also switches the tree to owner-drawn text.
                this.trvDocGroup.HideSelection = false;
                this.trvDocGroup.DrawMode = TreeViewDrawMode.OwnerDrawText;


                // Called directly, so it runs on the UI thread before the form finishes loading.
                threadLoadStart();
                // The insurance-related button is shown only when Ybjgjk.open is exactly "Y".
                btnYbsqtx.Visible = Ybjgjk.open == "Y";
            }
            catch (Exception ce)
            {
                CustomerMessageBox.Show(ce.ToString(), "住院电子病历", ce, "threadLoadStart");
            }
        }

        /// <summary>
        /// Loads the login user's doctor groups and all record writing items into the static
        /// SystemUtil lists that the rest of the program reads. Any failure is shown in a message
        /// box and leaves the previous lists in place.
        /// </summary>
        public void threadLoadStart()
        {
            try
            {
                List<DoctorGroupEntity> groupList = dh.GetGroupListByDocotr(SystemUtil.LoginUser.UserId);
                SystemUtil.groupList = groupList;

                #region 取得电子病历全部的书写项
                SystemUtil.medicalRecordItemList = writHandler.GetMedicalRecordItemList();
                #endregion
            }
            catch (Exception ce)
            {
                CustomerMessageBox.Show(ce.ToString(), "住院电子病历", ce, "threadLoadStart");
            }
        }

        /// <summary>
        /// 获取当前病人树节点的Zyid00
        /// </summary>
        public int GetNowPatientNodeZyid00()
        {
            // Returns 0 unless the selected node is a level-2 patient node. In that case it
            // returns the InHospitalId from its InpatientEntity tag.
            int zyid = 0;
            TreeNode node = this.trvDocGroup.SelectedNode;
            if (node != null && node.Level == 2)
            {
                zyid = ((InpatientEntity)node.Tag).InHospitalId;
            }
            return zyid;
        }
        /// <summary>
        /// 根据Zyid00定位患者节点
        /// </summary>
        /// <param name="zyid00">住院号</param>
        public TreeNode LocatePatientNode(int zyid00)
        {
            // When the current selection already is the wanted patient, it is returned without
            // touching the tree.
            TreeNode node = this.trvDocGroup.SelectedNode;
            if (node != null && node.Level == 2)
            {//当前结点为病人结点
                if (((InpatientEntity)node.Tag).InHospitalId == zyid00)
                {
                    return node;
                }
            }
            TreeNode nodeResult = null;
            // Walks group, doctor and patient levels in turn. The break leaves only the patient
            // loop, so the remaining doctors and groups are still scanned. If an id appears under
            // several doctors, the last match is selected and returned. Returns null when there is
            // no match.
            foreach (TreeNode nodeGroup in this.trvDocGroup.Nodes)
            {//医师组
                foreach (TreeNode nodeDoctor in nodeGroup.Nodes)
                {//医师
                    foreach (TreeNode nodeInpatient in nodeDoctor.Nodes)
                    {//住院病人
                        if (((InpatientEntity)nodeInpatient.Tag).InHospitalId == zyid00)
                        {
                            this.trvDocGroup.SelectedNode = nodeInpatient;//定位结点
                            nodeResult = nodeInpatient;
                            break;
                        }
                    }
                }
            }
            return nodeResult;
        }

        /// <summary>
        /// TreeName picks the handler: "trvDocGroup" for the doctor/patient tree and "trvInpatient"
        /// for the record tree. Any other name does nothing.
        /// </summary>
        public void SelectPatientNode(TreeNode node, string TreeName)
        {
            try
            {
                switch (TreeName)
                {
                    case "trvDocGroup":
                        if (node == null)
                        {
                            return;
                        }
                        // A level-1 doctor node opens that doctor's tab page. Reminder info is
                        // shown for every non-null node.
                        if (node.Level == 1)
                        {
                            AddPatientTabPage(node.Level, node.Tag);
                        }
                        #region 提示 病案数、转出患者信息、新入患者、术后患者
                        ShowRemindInfo(node);
                        #endregion
                        if (node.Level == 2)
                        {
                            #region 显示病人基本信息
                            InpatientEntity inpatient = (InpatientEntity)node.Tag;
                            string BrxmOld = "";
                            // The previous patient's name is read before inpatientNode is replaced
                            // below. It is needed later to ask about that patient's uncommitted
                            // orders.
                            if (inpatientNode != null) { BrxmOld = ((InpatientEntity)this.inpatientNode.Tag as PatientEntity).Name; }

                            currentInpatient = inpatient;
                            currentGroup = (DoctorGroupEntity)node.Parent.Tag;

                            #region 根据病历状态设置功能键是否可用
                            // The function-key bar stays enabled only for the NORMAL, TRANSFERIN
                            // and BACK record states.
                            if (inpatient.MedicalRecordState == MedicalRecordState.NORMAL ||
                                inpatient.MedicalRecordState == MedicalRecordState.TRANSFERIN || inpatient.MedicalRecordState == MedicalRecordState.BACK)
                            {
                                bI_FunctionKey.Enabled = true;
                            }
                            else
                            {
                                bI_FunctionKey.Enabled = false;
                            }
                            #endregion

                            // Remembers which doctor group the patient sits under. FrmMain_Load
                            // uses this index to read the group right level.
                            this.docGroupIndex = node.Parent.Index;//病人当前的医师组
                            RefreshInpatientInfo(inpatient);
                            this.inpatientNode = node;
                            #endregion

                            #region 新冠病毒核酸检测提醒
                            if (inpatient != null)
                            {
                                // The nucleic-acid check runs only when the in-hospital state
                                // starts with "2" and the record state is empty. A result of 1
                                // warns that no test was done on admission, and 2 warns that the
                                // result is still pending.
                                if (inpatient.InHospitalState.StartsWith("2"))
                                {
                                    if (inpatient.MedicalRecordState == "")
                                    {
                                        int hsjcqk = checkHSJCQK(inpatient.Id.ToString());
                                        if (hsjcqk == 1)
                                        {
                                            MessageBox.Show("患者入院时未行新冠病毒核酸检测，请在入院后及时开具。", "新冠病毒核酸检测提醒");
                                        }
                                        else if (hsjcqk == 2)
                                        {
                                            MessageBox.Show("患者入院时新冠病毒核酸检测结果尚未回报，请在及时关注相关检验结果。", "新冠病毒核酸检测提醒");
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region 医嘱管理
                            // Set to true when the "other" tab already holds an order-management
                            // page. The parameter-driven branches below depend on it.
                            bool exitDoctorAdviceTime = false;
                            foreach (SuperTabItem spitem in TabPatient.Tabs)
                            {
                                //选择患者加载医嘱界面后判断原有选项卡中是否存在临床服务展开项，如果存在打开展开项，否则选择主页
                                if ((((BaseItem)spitem).Name == "other"))
                                {
                                    // The inner tab control of the "other" tab is stored in the
                                    // shared tabcontrol field, which later branches and methods
                                    // reuse.
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)spitem.AttachedControl.Controls[0];
                                    foreach (DevComponents.DotNetBar.TabItem tabitem in tabcontrol.Tabs)
                                    {
                                        if (tabitem.Text.Trim() == "医嘱管理")
                                        {
                                            exitDoctorAdviceTime = true;
                                            // The advice control's work for the old patient runs
                                            // only when order management is the visible page. Its
                                            // context menu becomes the form's context menu, shown
                                            // at (100, 100) and hidden at once.
                                            if (tabcontrol.SelectedTab.Text == "医嘱管理")
                                            {
                                                ResidentControl.ResidentControl ctrlMda = ModuleLib.DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                                ModuleLib.DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(ctrlMda);
                                                this.ContextMenuStrip = null;
                                                this.ContextMenuStrip = ModuleLib.DoctorAdviCeMSCreator.Instance.GetMainDoctorAdviceContextMenuStrip(ctrlMda);
                                                this.ContextMenuStrip.TopLevel = false;
                                                this.ContextMenuStrip.Show(100, 100);
                                                this.ContextMenuStrip.Visible = false;

                                                ModuleLib.DoctorAdviCeMSCreator.Instance.MainDoctorAdviceChangeView(ctrlMda);
                                                // When the advice module reports uncommitted
                                                // changes, the user is asked with the old patient's
                                                // name. Yes commits the changes and No cancels them.
                                                if (ModuleLib.DoctorAdviCeMSCreator.Instance.MainDoctorAdviceShowCommit(ctrlMda))
                                                {
                                                    if (MessageBox.Show("病人【" + BrxmOld + "】有医嘱未提交，是否提交？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                                    {
                                                        ModuleLib.DoctorAdviCeMSCreator.Instance.MainDoctorAdviceBtnCommit_Click(ctrlMda);//如果已修改则跳出提交窗口
                                                    }
                                                    else
                                                    {
                                                        ModuleLib.DoctorAdviCeMSCreator.Instance.MainDoctorAdviceClickCancel(ctrlMda);
                                                    }
                                                }
                                            }
                                            // Hands the order page over to the newly selected
                                            // patient. The breaks then stop both loops, since only
                                            // one "other" tab and one order page are handled.
                                            ShowDoctorActive(tabitem, inpatient, tabcontrol);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            {
                                // With ZS_SFDJDKYZJM set to "Y", the first tab is selected and
                                // advice info is opened when no order page existed yet. The inner
                                // tab is then switched to order management.
                                if (SystemUtil.GetSystemParameter("ZS_SFDJDKYZJM", "N") == "Y")
                                {
                                    if (!exitDoctorAdviceTime)
                                    {
                                        TabPatient.SelectedTabIndex = 0;
                                        this.ShowDoctorAdviceInfo();
                                        exitDoctorAdviceTime = true;
                                    }
                                    if ((tabcontrol.SelectedTab != null) && (tabcontrol.SelectedTab.Text != "医嘱管理"))
                                    {
                                        foreach (DevComponents.DotNetBar.TabItem tabitem in tabcontrol.Tabs)
                                        {
                                            if (tabitem.Text == "医嘱管理")
                                            {
                                                tabcontrol.SelectedTab = tabitem;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region 病历资料 添加 电子病历空白
                            // Runs only when ZS_YLXXYL is "y" and no order page was found. A lone
                            // CtrlMedicalInfoView page on the selected tab is removed before the
                            // patient page and medical info view are added again.
                            if (SystemUtil.SystemParameters.ContainsKey("ZS_YLXXYL") && SystemUtil.SystemParameters["ZS_YLXXYL"].ToLower() == "y" && !exitDoctorAdviceTime)
                            {
                                if (TabPatient.Tabs.Count > 0)
                                {
                                    foreach (SuperTabItem spitem in TabPatient.Tabs)
                                    {
                                        #region 电子病历患者信息 显
                                        DevComponents.DotNetBar.TabControl selectedTabControl = (DevComponents.DotNetBar.TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
                                        if (selectedTabControl.SelectedTab != null)
                                        {
                                            string val = selectedTabControl.SelectedTab.Tag.ToString();
                                            if (((BaseItem)TabPatient.SelectedTab).Name == ((BaseItem)spitem).Name && (val == "CtrlMedicalInfoView") && selectedTabControl.Tabs.Count == 1)
                                            {
                                                TabRemoveTabPage(true);
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }

                                AddPatientTabPage(node.Level, node.Tag);
                                ShowMedicalInfoView();
                            }

                            #endregion
                            #region 病历及病程
                            // A patient whose record state is empty leaves the switch here, so the
                            // record tree is not refreshed.
                            if (inpatient.MedicalRecordState == "")
                            {
                                break;
                            }
                            RefreshTrvInpatient(inpatient, currentGroup);
                            #endregion
                        }
                        break;
                    case "trvInpatient":
                        #region 基本信息
                        // Nothing is done when the record tree has no selection.
                        if ((this.trvInpatient.SelectedNode == null) )
                        {
                            break;
                        }

                        // Any node other than "医嘱" opens the basic-info path, and so does "医嘱"
                        // when isKjyw is true. Only "医嘱" with isKjyw false opens the order page.
                        if (this.trvInpatient.SelectedNode != null && (this.trvInpatient.SelectedNode.Text != "医嘱" || isKjyw))
                        {
                            // The nursing-document node has its own view and returns before any
                            // tab pages are added.
                            if (this.trvInpatient.SelectedNode.Name == "HuLiWenShuXing")
                            {
                                ShowHuLiWenShuXing();
                                return;
                            }
                            #region 基本信息提示
                            // The page is built from the selectTreeNode field, not from
                            // trvInpatient.SelectedNode.
                            AddPatientTabPage(selectTreeNode.Level, selectTreeNode.Tag);
                            SuperTabItem stpage = null;
                            // Finds the currently selected patient tab, stores its inner tab
                            // control in tabcontrol, and adds the patient tabs to it.
                            if (TabPatient.Tabs.Count > 0)
                            {
                                foreach (SuperTabItem spitem in TabPatient.Tabs)
                                {
                                    stpage = (SuperTabItem)spitem;
                                    if (((BaseItem)TabPatient.SelectedTab).Name == ((BaseItem)stpage).Name)
                                    {
                                        tabcontrol = (DevComponents.DotNetBar.TabControl)stpage.AttachedControl.Controls[0];
                                        AddPaitentTabs();
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            //医嘱管理
                            foreach (SuperTabItem spitem in TabPatient.Tabs)
                            {
                                //选择患者加载医嘱界面后判断原有选项卡中是否存在临床服务展开项，如果存在打开展开项，否则选择主页
                                if ((((BaseItem)spitem).Name == "other"))
                                {
                                    // On the "other" tab, the patient tabs are added, the tab is
                                    // brought to front, and the order-management page is selected.
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)spitem.AttachedControl.Controls[0];

                                    AddPaitentTabs();
                                    TabPatient.SelectedTab = spitem;
                                    foreach (DevComponents.DotNetBar.TabItem tabitem in tabcontrol.Tabs)
                                    {
                                        if (tabitem.Text.Trim() == "医嘱管理")
                                        {
                                            tabcontrol.SelectedTab = tabitem;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                }
            }
            catch (Exception ce)
            {
                // Errors are shown with the method name. The finally block forces a garbage
                // collection after every call, including the early returns.
                CustomerMessageBox.Show(ce.ToString(), "住院病人", ce, "SelectPatientNode");
            }
            finally { GC.Collect(); }
        }

        /// <summary>
        /// Shows the reason dialog again and again until it returns OK. It then returns the trimmed
        /// text, which may be empty.
        /// </summary>
        private string ShowYYForm()
        {
            PatientPath.FrmCJYY cjyy = new PatientPath.FrmCJYY();
            cjyy.Text = "请输入未转入路径的原因";
            if (cjyy.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("请输入未转入路径的原因！", "临床路径", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Each cancel adds another recursive call, so the method returns only after an OK
                // result.
                return ShowYYForm();
            }
            else return cjyy.textBoxX1.Text.Trim();
        }
    }
}
