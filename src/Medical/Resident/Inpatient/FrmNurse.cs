/*
 * Runs a maximized nurse-station form that lists a ward's inpatients in a tree, keeps a flat list
 * of the same patients, and links tree clicks to a panel of patient cards and a row of detail
 * labels. InitTrvDocGroup rebuilds the tree and both lists from handler calls. The parameter
 * ZS_DLBQSFXSSYBR decides whether patients sit under doctor-group nodes (department, group,
 * patient) or straight under a single department node. Tree events send the chosen node to
 * SetSelectCard, which uses ZS_DLBQSFXSXKP to pick the card control type, while LeaveCard keeps at
 * most one card focused through leaveobj or leaveobjNurse. A space-key search dialog can change
 * the filter check boxes and then reselects the patient by walking the tree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Instrumentation;
using DevComponents.Tree;

using Medical.Common.Util;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Entity.Resident;

using Medical.Common;

namespace Medical.Resident.Inpatient
{
    using Common = Medical.Common;
    using Control = System.Windows.Forms.Control;
    /// <summary>
    /// 住院病人界面
    /// </summary>
    /// <remarks>
    /// 1、选择病人到右面空间
    /// 2、住院病人列表可以更新
    /// 3、菜单左键功能
    /// 4、新入院病人
    /// </remarks>
    public partial class FrmNurse : Form
    {
        

        private string symbolType = "";
        /// <summary>
        /// 病人信息
        /// </summary>
        public CtrlPatientCardSingle leaveobj;

        /// <summary>
        /// Card that holds focus when ZS_DLBQSFXSXKP is "Y"; LeaveCard unfocuses it and sets it
        /// back to null before SetSelectCard picks the next one, and leaveobj plays the same role
        /// for the "N" card type.
        /// </summary>
        public CtrlNursePatientCardSingle leaveobjNurse;
        /// <summary>
        /// Field-level doctor handler; InitTrvDocGroup declares its own local dh, so tree building
        /// goes through that local instance instead.
        /// </summary>
        private Medical.Common.Handler.DoctorHandler dh = new Medical.Common.Handler.DoctorHandler();
        private InpatientEntity inpatientEntity;

        /// <summary> 
        /// 定义疾病诊断临时节点
        /// </summary>
        private TreeNode diseaseTempNode = new TreeNode();

        /// <summary>
        /// Scan variable kept as a field: after SetSelectCard's loop it holds the matching card, or
        /// the last card examined when none matched.
        /// </summary>
        private CtrlPatientCardSingle tempobj = null;

        /// <summary>
        /// Same role as tempobj, for the nurse card type used when ZS_DLBQSFXSXKP is "Y".
        /// </summary>
        private CtrlNursePatientCardSingle tempobjNurse = null;

        private ContextMenuStrip NurseMenu;
        

        /// <summary>
        /// Context menu with a single entry that calls NewInpatient; InitDoctorGroupMenu builds it
        /// and InitTrvDocGroup attaches it to group nodes only on its version-5.0 path.
        /// </summary>
        ContextMenuStrip menuDoctorGroup;
        /// <summary>
        /// Index into the login user's DoctorGroupList; the constructor reads the level of the
        /// group at this index into docGroupRightLevel, and with the index at 0 that is the user's
        /// first group.
        /// </summary>
        int docGroupIndex = 0;
        int docGroupRightLevel = 0;
        private MedicalRecordTemplateHandler handler = new MedicalRecordTemplateHandler();
        /// <summary>
        /// Captured once when the form is created; InitTrvDocGroup passes its UserId to look up the
        /// user's level in each group, and the constructor casts it to DoctorEntity.
        /// </summary>
        private UserEntity loginUser = SystemUtil.LoginUser;
        /// <summary>
        /// 病历
        /// </summary>
        private MedicalRecordHandler mrHandler = new MedicalRecordHandler();
        /// <summary>
        /// 医嘱
        /// </summary>
        MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
        private MedicalRecordRemindHandler mrRemindHandler = new MedicalRecordRemindHandler();//病历提醒
        private ZS_BLWSRZHandler blwsrzHandler = new ZS_BLWSRZHandler();//病理文书日志
        //住院病历病人列表
        int pInhospitalId = 0;
        /// <summary>
        /// 病人列表
        /// </summary>
        private CtrlPatientCardList _cardlist = null;

        /// <summary>
        /// Flat list of the patient entities placed in the tree; InitTrvDocGroup empties and
        /// refills it on each rebuild, in the order the nodes are added.
        /// </summary>
        List<InpatientEntity> inpatientListPub = new List<InpatientEntity>();
        /// <summary>
        /// Compared with "5.0" in InitTrvDocGroup; at this initial value the doctor-group context
        /// menu is not attached to group nodes.
        /// </summary>
        string hisVersion = "7.0";

        /// <summary>
        /// Read once when the form is constructed; the double-click handler reads the same
        /// parameter again into a local of the same name that hides this field.
        /// </summary>
        string displayAll = SystemUtil.GetSystemParameter("ZS_DLBQSFXSSYBR", "N");
        string startdate = "2001/01/01";
        string enddate = "2099/12/31";

        private TreeNode inpatientNode;
        /// <summary>
        /// Last node hit by a click, double-click or selection in trvDocGroup; it is assigned
        /// before the null check, so a click on empty space sets it to null.
        /// </summary>
        private TreeNode selectTreeNode;
        /// <summary>
        /// Set to 1 in the constructor before the first tree build.
        /// </summary>
        private int inpatientCollectionState = 0;
        private TreeView trvDocGroupTree = new TreeView();
        /// <summary>
        /// Holds the same entity references as inpatientListPub after a rebuild; it is emptied and
        /// refilled with AddRange rather than pointing at the same list, so clearing one list
        /// leaves the other intact.
        /// </summary>
        private List<InpatientEntity> inpatientListPubTemp = new List<InpatientEntity>();
        private DataTable dtAllergyAndBalance = new DataTable();
        private ZS_BLWSSQHandler sqHandler = new ZS_BLWSSQHandler();
        private DevComponents.DotNetBar.TabItem selectTabPage = null;
        private bool IsAddNew = true;
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmNurse()
        {
            // InitializeComponent has to run first because every later step touches controls such
            // as dtiCyrqStart and trvDocGroup.
            InitializeComponent();
            //显示住院病历病人卡片的线程状态
            SystemUtil.startThreadPub = new ThreadStart(Showload);
            SystemUtil.threadPub = new Thread(SystemUtil.startThreadPub);

            inpatientCollectionState = 1;
            // The discharge-date range defaults to the seven days up to today.
            this.dtiCyrqStart.Text = DateTime.Now.AddDays(-7).ToShortDateString();
            this.dtiCyrqEnd.Text = DateTime.Now.ToShortDateString();

            WindowState = FormWindowState.Maximized;
            try
            {
                // The first build runs while bShowPantientCard is still false, so ShowPatientCard
                // is skipped; the flag is set right after, so later calls to InitTrvDocGroup do
                // show cards.
                this.InitTrvDocGroup(false);
                this.bShowPantientCard = true;

                // Something is selected only when the first root has a child: that child is the
                // first doctor group in the "N" layout or the first patient in the "Y" layout, and
                // assigning it raises AfterSelect.
                if (this.trvDocGroup.Nodes.Count > 0 && this.trvDocGroup.Nodes[0].Nodes.Count > 0)
                {
                    if (((DoctorEntity)loginUser).DoctorGroupList.Count > 0)
                    {
                        // The login user is treated as a DoctorEntity here, and the level is read
                        // only when the user belongs to at least one group.
                        this.docGroupRightLevel = ((DoctorEntity)loginUser).DoctorGroupList[this.docGroupIndex].CurrentDoctorLevel;
                    }
                    trvDocGroup.SelectedNode = trvDocGroup.Nodes[0].Nodes[0];
                }

                //获取是否是书印版医院,如果是，则在本地创建相应的文件夹。文件夹以医院Guid命名。并在期间删除待发送的图片和xml文件
                if (Common.Util.SystemUtil.GetSystemParameter("ZS_SFSYBLWS", "Y") != "N")
                {
                    // Because the parameter defaults to "Y", this block runs unless it is
                    // explicitly "N", and in that case the date-range panel is hidden.
                    panDate.Visible = false;
                    Common.Util.SystemUtil.CreateTempletDirectory();
                    Common.Util.SystemUtil.PeriodicalDel();
                    Common.Util.SystemUtil.CreateTempletFile();
                    MedicalRecordTransfer mcrd = new MedicalRecordTransfer();
                    mcrd.CreateFtpRootDir();
                }
            }
            catch (Exception ex)
            {
                // A failure in tree building or folder setup is shown and logged, and construction
                // ends without the remaining steps of the try block.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// Builds menuDoctorGroup with one item whose click goes to menuDoctorGroup_Click; it must
        /// run before InitTrvDocGroup for group nodes to receive a non-null menu.
        /// </summary>
        private void InitDoctorGroupMenu()
        {
            this.menuDoctorGroup = new System.Windows.Forms.ContextMenuStrip();
            ToolStripMenuItem toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("选择新入病人");
            toolStripMenuItem.Click += new System.EventHandler(menuDoctorGroup_Click);
            this.menuDoctorGroup.Items.Add(toolStripMenuItem);
        }

        /// <summary>
        /// Dispatches on the clicked item's text, so the case label must match the text set in
        /// InitDoctorGroupMenu or the click does nothing; errors are captioned with the form name
        /// plus the handler name.
        /// </summary>
        private void menuDoctorGroup_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = (ToolStripItem)sender;
                string str = item.Text;
                switch (str)
                {
                    case "选择新入病人":
                        {
                            NewInpatient();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name + ".ContextMenuItem_Click");
            }
        }

        /// <summary>
        /// Both handlers rebuild the whole tree and pass the current bisIllArea, which only matters
        /// on the "N" path of InitTrvDocGroup.
        /// </summary>
        private void frmDocGroup_CheckedChanged(object sender, EventArgs e)
        {
            InitTrvDocGroup(bisIllArea);
        }
        private void frmDocGroup_InpatientCollectionStateChanged(object sender, EventArgs e)
        {
            InitTrvDocGroup(bisIllArea);
        }

        /// <summary>
        /// A TreeView does not move the selection on right-click by itself, so the node under the
        /// pointer is selected explicitly for right clicks.
        /// </summary>
        private void trvDocGroup_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                TreeNode selectedNode = this.trvDocGroup.GetNodeAt(e.X, e.Y);
                this.selectTreeNode = selectedNode;
                if (selectedNode == null) return;
                if (e.Button == MouseButtons.Right) this.trvDocGroup.SelectedNode = selectedNode;
                // Only patient nodes carry an InpatientEntity; department nodes carry a string id
                // and group nodes a DoctorGroupEntity, so clicks on them skip the record lookup.
                // Tag must be non-null here because GetType is called on it.
                if (selectedNode.Tag.GetType() == typeof(InpatientEntity))
                {
                    InpatientEntity _iShow = (InpatientEntity)selectedNode.Tag;
                    // The record is fetched by InHospitalId; SFJZDY equal to "1" hides the print
                    // item and any other value shows it again, so the item tracks the last clicked
                    // patient.
                    MedicalRecordEntity _mr = this.mrHandler.GetMedicalRecordByZyid(_iShow.InHospitalId);
                    // An empty MedicalRecordState clears trvInpatient; otherwise that tree is left
                    // as it was.
                    if (_iShow.MedicalRecordState == "") this.trvInpatient.Nodes.Clear();
                    if (_mr.SFJZDY == "1")
                        this.toolMIPrintRecord.Visible = false;
                    else
                        this.toolMIPrintRecord.Visible = true;
                }
                // Card focus and nursing reminders are updated on every click, department and
                // group nodes included; SetSelectCard itself acts only for patient nodes.
                SetSelectCard(selectedNode);
                //选中后加载此病人护理提醒信息
                ShowNursingRemind(selectedNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 选中病人卡片
        /// </summary>
        /// <param name="node">节点</param>
        private void SetSelectCard(TreeNode node)
        {
            // ZS_DLBQSFXSXKP picks the card type: "N" uses CtrlPatientCardSingle with leaveobj,
            // "Y" uses CtrlNursePatientCardSingle with leaveobjNurse, and any other value leaves
            // the cards untouched. Every control in PanelContainer is cast to the chosen type, so
            // the panel is expected to hold only that type.
            string nurseCrad = SystemUtil.GetSystemParameter("ZS_DLBQSFXSXKP", "N");

            if (nurseCrad == "N")
            {
                if (this._cardlist != null && node.Tag.GetType() == typeof(InpatientEntity))
                {
                    // The previous card is unfocused before the scan, so when no card matches the
                    // node, no card is left focused.
                    LeaveCard();
                    Control.ControlCollection _controls = this._cardlist.PanelContainer.Controls;
                    foreach (Object T in _controls)
                    {
                        Control _objT = (Control)T;
                        if (_objT == null) continue;
                        this.tempobj = (CtrlPatientCardSingle)_objT;
                        //判断节点和控件是否匹配
                        if (this.tempobj.InpatientShow.InHospitalId == ((InpatientEntity)node.Tag).InHospitalId)
                        {
                            // The first card whose InHospitalId equals the node's patient gets
                            // focus and becomes the card LeaveCard will release next; the loop
                            // stops there.
                            this.tempobj.Focuseobj(this.tempobj.Panelx);
                            this.leaveobj = this.tempobj;
                            break;
                        }
                    }
                }

            }
            else if (nurseCrad == "Y")
            {
                if (this._cardlist != null && node.Tag.GetType() == typeof(InpatientEntity))
                {
                    LeaveCard();
                    Control.ControlCollection _controls = this._cardlist.PanelContainer.Controls;
                    foreach (Object T in _controls)
                    {
                        Control _objT = (Control)T;
                        if (_objT == null) continue;
                        this.tempobjNurse = (CtrlNursePatientCardSingle)_objT;
                        //判断节点和控件是否匹配
                        if (this.tempobjNurse.InpatientShow.InHospitalId == ((InpatientEntity)node.Tag).InHospitalId)
                        {
                            // Same matching rule as the "N" branch, with the nurse card type and
                            // leaveobjNurse.
                            this.tempobjNurse.Focuseobj(this.tempobjNurse.Panelx);
                            this.leaveobjNurse = this.tempobjNurse;
                            break;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// 去除上一个卡片的焦点
        /// </summary>
        public void LeaveCard()
        {
            // Reads the same parameter as SetSelectCard so both work on the same reference;
            // Levelobj is called with the card itself, then the reference is dropped, so a second
            // call does nothing.
            string nurseCrad = SystemUtil.GetSystemParameter("ZS_DLBQSFXSXKP", "N");

            if (nurseCrad == "N")
            {
                if (this.leaveobj != null)
                {
                    this.leaveobj.Levelobj(this.leaveobj);
                }
                this.leaveobj = null;
            }
            else if (nurseCrad == "Y")
            {
                if (this.leaveobjNurse != null)
                {
                    this.leaveobjNurse.Levelobj(this.leaveobjNurse);
                }
                this.leaveobjNurse = null;
            }
        }
        /// <summary>
        /// 刷新选中入院病人信息
        /// 选中病人右侧显示病人信息
        /// </summary>
        /// <param name="inpatient">病人信息</param>
        private void RefreshInpatientInfo(InpatientEntity inpatient)
        {
            if (inpatient != null)
            {
                // The header line joins the trimmed bed number, name, age and gender with fixed
                // spacing.
                lblinfo.Text = inpatient.BedNumber.Trim() + "   " + inpatient.Name + "   " + inpatient.Brnl00 + "  " + inpatient.Gender;
                labelZYH.Text = inpatient.InHospitalNumber;
                labelRYTS.Text = inpatient.Rytsms;
                // Only the first character of InHospitalState is tested: "2" labels the patient as
                // in hospital and anything else as discharged, so the string needs at least one
                // character.
                if(inpatient.InHospitalState.Substring(0,1) == "2")
                {
                    labelZYBQ.Text = "住院:";
                }
                else
                {
                    labelZYBQ.Text = "出院:";
                }
                labelFBMC.Text = inpatient.MedicareTypeName;
                labelHLJB.Text = inpatient.Hljb00;
                // A care level containing 一级, Ⅰ or 特级 is drawn in fuchsia and any other in the
                // normal text colour; "Ⅰ级护理" turns fuchsia, "二级" does not. The colour is set on
                // every call, so it does not carry over from the previous patient.
                if (inpatient.Hljb00.Contains("一级") || inpatient.Hljb00.Contains("Ⅰ") || inpatient.Hljb00.Contains("特级"))
                {
                    this.labelHLJB.ForeColor = Color.Fuchsia;
                }
                else
                {
                    this.labelHLJB.ForeColor = SystemColors.ControlText;
                }
                lblbrzd.Text = inpatient.Zdmc00;
                labelSSTS.Text = inpatient.Sstsms + inpatient.Ssmc00;
            }
            else
            {
                // A null patient blanks these text labels; labelZYBQ and the care-level colour
                // keep their previous values.
                lblinfo.Text = "";
                labelZYH.Text = "";
                labelRYTS.Text = "";
                labelSSTS.Text = "";
                labelFBMC.Text = "";
                labelHLJB.Text = "";
                lblbrzd.Text = "";
            }
        }

        #endregion

        #region 虚方法
        /// <summary>
        /// A level-1 node whose only child is the placeholder "无" has that placeholder replaced by
        /// real children from InitDoctorGroupNode on first expand; after loading, the check fails
        /// and later expands keep the existing children.
        /// </summary>
        private void trvDocGroup_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                TreeNode node = e.Node;
                if (node.Level == 1 && node.Nodes.Count == 1 && node.Nodes[0].Text == "无")
                {
                    node.Nodes.Clear();
                    this.InitDoctorGroupNode(node);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        private void trvDocGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // An empty tree has nothing to select.
                if (this.trvDocGroup.Nodes.Count == 0) return;
                TreeNode selectedNode = null;
                selectedNode = this.trvDocGroup.SelectedNode;
                this.selectTreeNode = selectedNode;
                if (selectedNode == null)
                {
                    // With no current selection the first root is selected instead, and assigning
                    // SelectedNode raises AfterSelect again for that root.
                    this.trvDocGroup.SelectedNode = this.trvDocGroup.Nodes[0];
                    selectedNode = this.trvDocGroup.SelectedNode;
                }
                // SelectPatientNode also receives the tree's name as the source of the selection.
                this.SelectPatientNode(selectedNode, this.trvDocGroup.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        //双击
        private void trvDocGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Patient depth depends on the layout: with "N" patients sit at level 2 under
                // department and group, with "Y" at level 1 under the department, so only a left
                // double-click on a patient-level node reaches DoubleClickPatientNode.
                string displayAll = SystemUtil.GetSystemParameter("ZS_DLBQSFXSSYBR", "N");
                TreeNode selectedNode = this.trvDocGroup.GetNodeAt(e.X, e.Y);
                this.selectTreeNode = selectedNode;
                if (selectedNode == null) return;
                if (e.Button == MouseButtons.Left)
                {
                    if (displayAll == "N")
                    {
                        if (selectedNode.Level == 2) this.DoubleClickPatientNode(selectedNode);
                    }
                    else if (displayAll == "Y")
                    {
                        if (selectedNode.Level == 1) this.DoubleClickPatientNode(selectedNode);
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 病人列表上按空格键查找病人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDocGroup_KeyUp(object sender, KeyEventArgs e)
        {
            string name = "";
            string brid = "";
            int sum = 0;
            try
            {
                // KeyValue 32 is the space bar; other keys fall through with no effect.
                if (e.KeyValue == 32)
                {

                    FrmSelect frmSelect = new FrmSelect();
                    DialogResult di = frmSelect.ShowDialog();
                    if (frmSelect.DialogResult == DialogResult.OK)
                    {
                        name = frmSelect.NAME;
                        brid = frmSelect.BRID;
                        // Cyrq is read as an eight-character yyyyMMdd string; an empty value or
                        // the far-future sentinel takes the branch below that clears cBItemOut.
                        if (!string.IsNullOrEmpty(frmSelect.Cyrq) && frmSelect.Cyrq != "20991231")
                        {
                            this.cBItemOut.Checked = true;
                            // For a real discharge date the discharged filter is switched on and
                            // the range is set to seven days either side of that date, taking
                            // characters 0-3, 4-5 and 6-7 as year, month and day;
                            // txtstartdate_ValueChanged is then called directly with null
                            // arguments before the tree is searched.
                            this.dtiCyrqStart.Text = (Convert.ToDateTime(frmSelect.Cyrq.ToString().Substring(0, 4) + "-" + frmSelect.Cyrq.ToString().Substring(4, 2) + "-" + frmSelect.Cyrq.ToString().Substring(6, 2))).AddDays(-7).ToString("yyyy-MM-dd");
                            this.dtiCyrqEnd.Text = (Convert.ToDateTime(frmSelect.Cyrq.ToString().Substring(0, 4) + "-" + frmSelect.Cyrq.ToString().Substring(4, 2) + "-" + frmSelect.Cyrq.ToString().Substring(6, 2))).AddDays(7).ToString("yyyy-MM-dd");
                            this.txtstartdate_ValueChanged(null,null);
                            // This search visits patient nodes three levels deep (department, group,
                            // patient), or two levels deep when patients sit directly under the
                            // department, and each patient Tag is cast to InpatientEntity. There is no
                            // break, so the last node whose InHospitalId matches brid becomes the
                            // selection.
                            foreach (TreeNode treenode in this.trvDocGroup.Nodes)
                            {
                                foreach (TreeNode treenode1 in treenode.Nodes)
                                {
                                    if (treenode1.Tag is InpatientEntity && ((InpatientEntity)treenode1.Tag).InHospitalId.ToString() == brid)
                                    {
                                        this.trvDocGroup.SelectedNode = treenode1;
                                    }
                                    foreach (TreeNode treenode2 in treenode1.Nodes)
                                    {
                                        if (((InpatientEntity)treenode2.Tag).InHospitalId.ToString() == brid)
                                        {
                                            this.trvDocGroup.SelectedNode = treenode2;
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // With the discharged filter off, the patient is selected as above,
                            // and sum counts patient nodes whose DoctorGroupId text equals the
                            // group returned by the dialog in Ysz.
                            this.cBItemOut.Checked = false;
                            foreach (TreeNode treenode in this.trvDocGroup.Nodes)
                            {
                                foreach (TreeNode treenode1 in treenode.Nodes)
                                {
                                    if (treenode1.Tag is InpatientEntity)
                                    {
                                        if (((InpatientEntity)treenode1.Tag).InHospitalId.ToString() == brid)
                                        {
                                            this.trvDocGroup.SelectedNode = treenode1;
                                        }
                                        if (((InpatientEntity)treenode1.Tag).DoctorGroupId.ToString() == frmSelect.Ysz)
                                        {
                                            sum = sum + 1;
                                        }
                                    }
                                    foreach (TreeNode treenode2 in treenode1.Nodes)
                                    {
                                        if (((InpatientEntity)treenode2.Tag).InHospitalId.ToString() == brid)
                                        {
                                            this.trvDocGroup.SelectedNode = treenode2;
                                        }
                                        if (((InpatientEntity)treenode2.Tag).DoctorGroupId.ToString() == frmSelect.Ysz)
                                        {
                                            sum = sum + 1;
                                        }
                                    }
                                }
                            }
                            // When no patient in the tree belongs to that group, cBItemArea is
                            // checked and the same search runs again over the tree as that change
                            // leaves it; for example, if Ysz is group 12 and the tree holds only
                            // groups 3 and 5, sum stays 0 and the area box is switched on.
                            if (sum == 0)
                            {
                                this.cBItemArea.Checked = true;
                                foreach (TreeNode treenode in this.trvDocGroup.Nodes)
                                {
                                    foreach (TreeNode treenode1 in treenode.Nodes)
                                    {
                                        if (treenode1.Tag is InpatientEntity && ((InpatientEntity)treenode1.Tag).InHospitalId.ToString() == brid)
                                        {
                                            this.trvDocGroup.SelectedNode = treenode1;
                                        }
                                        foreach (TreeNode treenode2 in treenode1.Nodes)
                                        {
                                            if (((InpatientEntity)treenode2.Tag).InHospitalId.ToString() == brid)
                                            {
                                                this.trvDocGroup.SelectedNode = treenode2;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the tree walk are shown under the 选择病人 caption and
                // logged.
                MessageBox.Show(ex.Message, "选择病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 科室类型
        /// </summary>
        private bool bisIllArea = false;
        /// <summary>
        /// Gates ShowPatientCard in InitTrvDocGroup; it stays false until the constructor's first
        /// build has finished.
        /// </summary>
        private bool bShowPantientCard = false;

        /// <summary>
        /// 初始化医师组
        /// </summary>
        private void InitTrvDocGroup(bool isIllArea)
        {
            // ZS_DLBQSFXSSYBR picks the tree shape: "N" builds one node per department from
            // NurseHandler.GetDeptList with doctor groups under each and patients under each
            // group, while "Y" builds a single node for the current department with patients
            // directly under it. Any other value leaves the tree and both lists unchanged.
            string nurseCrad = SystemUtil.GetSystemParameter("ZS_DLBQSFXSSYBR", "N");

            if (nurseCrad == "N")
            {
                if (inpatientListPub != null && inpatientListPub.Count > 0)
                {
                    // The flat list is emptied before the tree is rebuilt, so afterwards it holds
                    // exactly the patients added in this build.
                    inpatientListPub.Clear();
                }
                DoctorHandler dh = new DoctorHandler();
                this.trvDocGroup.Nodes.Clear();
                PatientHandler patientHandler = new PatientHandler();
                DepartmentHandler depthandler = new DepartmentHandler();
                NurseHandler NurseHandler = new NurseHandler();
                DataTable dtRrs = NurseHandler.GetDeptList(SystemUtil.CurrentDeptRight.DeptId);
                if (dtRrs != null)
                {
                    foreach (DataRow dr in dtRrs.Rows)
                    {
                        TreeNode deptNode = new TreeNode();
                        // BMMC00 supplies the node text and KSH000 the Tag; the Tag must parse as
                        // an int because the group lookup below calls int.Parse on it.
                        deptNode.Text = dr["BMMC00"].ToString();
                        deptNode.Tag = dr["KSH000"].ToString();
                        deptNode.ImageKey = "dept";

                        this.trvDocGroup.Nodes.Add(deptNode);
                    }
                }
                //将每个科室里面的医师组添加到科室结点中
                foreach (TreeNode deptNode in this.trvDocGroup.Nodes)
                {
                    List<DoctorGroupEntity> dgList = dh.GetGroupListByDept(int.Parse(deptNode.Tag.ToString()));
                    if (dgList != null && dgList.Count > 0)
                    {
                        for (int i = 0; i < dgList.Count; i++)
                        {
                            DoctorGroupEntity dge = dgList[i];
                            // Each group entity records the login user's level in that group
                            // before it becomes the node Tag.
                            dge.CurrentExecuteLevel = dh.GetLevelByUserIdInGroup(this.loginUser.UserId, dge.GroupId);
                            TreeNode newNode = new TreeNode();
                            newNode.Text = dge.GroupName;
                            newNode.Tag = dge;
                            if (!isIllArea && this.hisVersion == "5.0")
                            {
                                newNode.ContextMenuStrip = this.menuDoctorGroup;
                            }
                            // InitDoctorGroupNode fills the group node's children, and each child
                            // Tag is then cast to InpatientEntity, so every child it adds must
                            // carry one.
                            this.InitDoctorGroupNode(newNode);
                            foreach (TreeNode tn in newNode.Nodes)
                            {
                                InpatientEntity ip = (InpatientEntity)tn.Tag;
                                inpatientListPub.Add(ip);
                            }
                            newNode.Expand();
                            newNode.ImageKey = "group";
                            deptNode.Nodes.Add(newNode);
                        }
                    }
                }
                // ShowPatientCard and totalInpatient run after inpatientListPub is complete, while
                // inpatientListPubTemp is refilled only after them, so during those calls it still
                // holds the previous build's patients.
                this.trvDocGroup.ExpandAll();
                if (bShowPantientCard)
                {
                    ShowPatientCard();
                }
                totalInpatient();
                if (inpatientListPubTemp!=null && inpatientListPubTemp.Count>0)
                {
                    inpatientListPubTemp.Clear();
                }
                inpatientListPubTemp.AddRange(inpatientListPub);
            }
            else if (nurseCrad == "Y")
            {
                if (inpatientListPub != null && inpatientListPub.Count > 0)
                {
                    inpatientListPub.Clear();
                }
                DoctorHandler dh = new DoctorHandler();
                this.trvDocGroup.Nodes.Clear();
                PatientHandler patientHandler = new PatientHandler();
                DepartmentHandler depthandler = new DepartmentHandler();
                
                NurseHandler NurseHandler = new NurseHandler();
                TreeNode deptNode = new TreeNode();
                // The single department node takes the current department's name and id from
                // SystemUtil.CurrentDeptRight.
                deptNode.Text = Convert.ToString(SystemUtil.CurrentDeptRight.DeptName);
                deptNode.Tag = Convert.ToString(SystemUtil.CurrentDeptRight.DeptId);
                this.trvDocGroup.Nodes.Add(deptNode);
                // Patients hang directly under the department node here, which is why double-click
                // and the space-key search look for them at level 1 in this layout.
                InitDoctorGroupNode(deptNode);
                foreach (TreeNode tn in deptNode.Nodes)
                {
                    InpatientEntity ip = (InpatientEntity)tn.Tag;
                    inpatientListPub.Add(ip);
                }
                    deptNode.Expand();
                    deptNode.ImageKey = "dept";
                this.trvDocGroup.ExpandAll();
                if (bShowPantientCard)
                {
                    ShowPatientCard();
                }
                totalInpatient();
                if (inpatientListPubTemp != null && inpatientListPubTemp.Count > 0)
                {
                    inpatientListPubTemp.Clear();
                }
                inpatientListPubTemp.AddRange(inpatientListPub);
            }
        }

        #endregion

        #region 控件
        /// <summary>
        /// Control fields of the form: trvDocGroup holds the patient tree, trvInpatient is cleared
        /// for patients with no record state, dtiCyrqStart and dtiCyrqEnd hold the discharge-date
        /// range, and the label fields are written by RefreshInpatientInfo.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel panel;
        private System.Windows.Forms.ImageList imageList1_bak;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem3;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem5;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private System.Windows.Forms.ContextMenuStrip menuInpatientRight;
        private System.Windows.Forms.ToolStripMenuItem toolMIDeleteRecord;
        private System.Windows.Forms.ToolStripMenuItem toolMIPrintRecord;
        private System.Windows.Forms.ToolStripMenuItem toolMIQueryRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolMIDiagnoses;
        private System.Windows.Forms.ToolStripMenuItem toolMIIllnessState;
        private System.Windows.Forms.ToolStripMenuItem toolMITransferDept;
        private System.Windows.Forms.ToolStripMenuItem toolMITransferDoctorGroup;
        private System.Windows.Forms.ToolStripMenuItem toolMISubmit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolMIRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolMINewInpatient;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.SuperTabControl TabPatient;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.TabControl tabControlBRXX;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView trvDocGroup;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView trvInpatient;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnShowTip;
        private DevComponents.DotNetBar.ButtonX btnShowHistory;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX lblMRState;
        private DevComponents.DotNetBar.LabelX lblIdentity;
        private DevComponents.DotNetBar.LabelX lblBirthday;
        private DevComponents.DotNetBar.LabelX lblInDate;
        private DevComponents.DotNetBar.LabelX lblZD;
        private DevComponents.DotNetBar.LabelX lblBedNum;
        private DevComponents.DotNetBar.LabelX lblSex;
        private DevComponents.DotNetBar.LabelX lblSickNum;
        private DevComponents.DotNetBar.LabelX lblInpatientName;
        private DevComponents.DotNetBar.LabelX lblDocGroup;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.Panel panDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiCyrqEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiCyrqStart;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.Bar bar2;
        /// <summary>
        /// Discharged-patient filter; the space-key search checks it for a patient with a real
        /// discharge date and clears it otherwise.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem cBItemOut;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelFBMC;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelZYH;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShow;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelRYTS;
        private DevComponents.DotNetBar.LabelX labelZYBQ;
        private DevComponents.DotNetBar.LabelX labelSSTS;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelHLJB;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lblbrzd;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem toolSetUpdateOrPrint;
        private System.Windows.Forms.ToolStripMenuItem tooltransintopath;
        private System.Windows.Forms.ToolStripMenuItem toolendpath;
        /// <summary>
        /// Checked by the space-key search when the chosen patient's doctor group has no patient in
        /// the tree.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem cBItemArea;
        private DevComponents.DotNetBar.ButtonX btnLevel3;
        private DevComponents.DotNetBar.ButtonX btnLevel2;
        private DevComponents.DotNetBar.ButtonX btnLevel1;
        private DevComponents.DotNetBar.ButtonX btnNewInpatient;
        private DevComponents.DotNetBar.ButtonX btnSpecial;
        private DevComponents.DotNetBar.ButtonX btnBalance;
        private DevComponents.DotNetBar.ButtonX btnOperation;
        private DevComponents.DotNetBar.ButtonX btnAllergy;
        /// <summary>
        /// Written by RefreshInpatientInfo with bed number, name, age and gender, and blanked for a
        /// null patient.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblinfo;
        private DevComponents.DotNetBar.ButtonX btnAll;
        private DevComponents.DotNetBar.ButtonX btnReflesh;
        #endregion
    }

}
