/*
 * Part of the inpatient main form: a doctor-group tree (trvDocGroup) whose nodes carry
 * InpatientEntity or DoctorGroupEntity tags, an inpatient tree exposed through TrvInpatient, a
 * patient card list and several context menus. A right click on a doctor-group node first sets the
 * visibility, text and enabled state of many menu items from system parameters and the current
 * patient's fields. Every click, left or right, then goes through MouseClickTrvDocGroupNode. That
 * method loads the stay's medical record to toggle the print entries, hands the patient to
 * CDSSHandler, may raise a recheck prompt, and then either fills the department-info tab or
 * focuses the matching card through SetSelectCard. The focused card is kept in leaveobj, which
 * LeaveCard releases before another card is focused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Control;
using Medical.Entity;
using Medical.Entity.Common;
using ModuleLib;
using Newtonsoft.Json;
using System.Web.Services.Description;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// Card currently drawn as focused. SetSelectCard sets it, and LeaveCard calls Levelobj on
        /// it and then resets it to null, so this field tracks at most one focused card.
        /// </summary>
        public CtrlPatientCardSingle leaveobj;
        /// <summary>
        /// 住院病人数据UI展示对象（树）
        /// </summary>
        public TreeView TrvInpatient
        {
            // Read-only access to the designer-created trvInpatient, so other code can read or
            // fill the tree without the field being replaced.
            get { return trvInpatient; }
        }

        #region 医生组显示


        /// <summary>
        /// 设置menu右键菜单
        /// </summary>
        /// <returns></returns>
        private void InitDoctorGroupMenu()
        {
            // Builds a new strip on every call, so calling it again replaces the previous strip.
            // The item text added here is the exact string that menuDoctorGroup_Click switches on,
            // so the two must stay identical.
            menuDoctorGroup = new ContextMenuStrip();
            ToolStripMenuItem menuItem = new ToolStripMenuItem("选择新入病人");
            menuItem.Click += new EventHandler(menuDoctorGroup_Click);
            menuDoctorGroup.Items.Add(menuItem);
        }
        /// <summary>
        /// Parameterless delegate returning a TreeNode; it types getSelectNodeDelegate.
        /// </summary>
        public delegate TreeNode delegate0();
        /// <summary>
        /// 选择树的节点
        /// </summary>
        private delegate0 getSelectNodeDelegate;

        /// <summary>
        /// 右键菜单选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuDoctorGroup_Click(object sender, EventArgs e)
        {
            // Any exception, including one thrown inside NewInpatient, is shown in a message box
            // captioned with the form name rather than propagating to the menu.
            try
            {
                ToolStripItem item1 = (ToolStripItem)sender;
                // Dispatch goes by the clicked item's display text, not by item reference. An item
                // whose text matches no case does nothing.
                switch (item1.Text)
                {
                    case "选择新入病人":
                        NewInpatient();
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Name + ".ContextMenuItem_Click"); }
        }

        /// <summary>
        /// Delegate taking the TreeNode to act on; it types addNodeDelegate.
        /// </summary>
        public delegate void delegate2(TreeNode treenode);
        private delegate2 addNodeDelegate;

        #endregion

        #region 右键菜单

        private System.Windows.Forms.ContextMenuStrip dcMenu1;
        private System.Windows.Forms.ContextMenuStrip dcMenu2;
        private System.Windows.Forms.ContextMenuStrip dcMenu3;
        private System.Windows.Forms.TreeNode _currentTopNode;
        private System.Windows.Forms.ContextMenuStrip menuDoctorGroup;
        /// <summary>
        /// Tree node slots held by the form alongside the context menus above.
        /// </summary>
        private System.Windows.Forms.TreeNode inpatientNode;
        /// <summary>
        /// Reassigned on every mouse click on trvDocGroup, and set to null when the click lands on
        /// empty space. MouseClickTrvDocGroupNode later passes it to CtrlDepInfo.MoseClickBindDate.
        /// </summary>
        private System.Windows.Forms.TreeNode selectTreeNode;

        #endregion



        //加载病患卡片数据
        public delegate void delegate1();   //委托
        /// <summary>
        /// Parameterless delegate fields of type delegate1, held for card display and enable or
        /// disable actions.
        /// </summary>
        private delegate1 showPatientCardDelegate;
        private delegate1 setEnableTrueDelegate;
        private delegate1 setEnableFalseDelegate;

        private string model = "";
        private string symbolType = "";

        /// <summary>
        /// Shared DoctorHandler instance. The recheck prompt in MouseClickTrvDocGroupNode creates
        /// its own DoctorHandler instead of using this one.
        /// </summary>
        private DoctorHandler dh = new DoctorHandler();

        private TreeNode diseaseTempNode = new TreeNode();
        /// <summary>
        /// Scratch reference reused by SetSelectCard while it walks the card panel. When no card
        /// matches, it is left holding the last card examined.
        /// </summary>
        CtrlPatientCardSingle tempobj = null;
        private int docGroupIndex = 0;

        private int docGroupRightLevel = 0;
        private InpatientHandler inpatientHandler = new InpatientHandler();
        private MedicalRecordTemplateHandler handler = new MedicalRecordTemplateHandler();
        /// <summary>
        /// Read once when the form is constructed. Assigning a different user to
        /// SystemUtil.LoginUser later does not update this field.
        /// </summary>
        private UserEntity loginUser = SystemUtil.LoginUser;//当前登录用户
        private MedicalRecordHandler mrHandler = new MedicalRecordHandler();
        private MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
        private MedicalRecordRemindHandler mrRemindHandler = new MedicalRecordRemindHandler();
        private ZS_BLWSRZHandler blwsrzHandler = new ZS_BLWSRZHandler();
        private PathHandler pathHandler = new PathHandler();

        public EMRClientBrowserShowDialog EMRClientBrowser;

        public System.Type EMRWebType;

        private int pInhospitalId = 0;

        /// <summary>
        /// SetSelectCard does nothing while this is null. Every non-null child of its
        /// PanelContainer is cast directly to CtrlPatientCardSingle, so any other control type
        /// placed there would throw.
        /// </summary>
        private CtrlPatientCardList _cardlist = null;

        #region  界面绑定DATA
        /// <summary>
        /// Sortable binding list handed to CtrlDepInfo.MoseClickBindDate when a doctor-group node
        /// is clicked in department-info mode.
        /// </summary>
        private SortableBindingList<InpatientEntity> inpatientListPub_Bind = new SortableBindingList<InpatientEntity>();


        private List<InpatientEntity> inpatientListPub = new List<InpatientEntity>();
        #endregion


        /// <summary>
        /// These system parameters are read in field initializers, which run once when the form is
        /// constructed and before the constructor body. A later change to a parameter therefore
        /// needs a new form instance to take effect.
        /// </summary>
        private string strSFQYPTCD = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_PTJHGNHBHQCD");
        private string sfqzyh = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_SFQZYH");
        private string ZS_BISSYCS = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_BISSYCS");
        private string ZS_BISSYCSKS = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_BISSYCSKS");
        /// <summary>
        /// Unlike the three lines above, this read passes a second argument of "N".
        /// </summary>
        private string ZS_BISSYSLB = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_BISSYSLB", "N");
        private string hisVersion = "7.0";
        private string startdate = "2001/01/01", enddate = "2099/12/31";
        /// <summary>
        /// Collection state flag, starting at 0.
        /// </summary>
        private int inpatientCollectionState = 0;

        #region    INITTRVDOCGROUP(初始化治疗组树) 2015/5/27

        //选择区域
        private string selectArea = "0";

        //专属医生ID
        private int queryDoctorId = 0;

        #endregion


        /// <summary>
        /// Public stay id slot, starting at 0, that outside code can set.
        /// </summary>
        public int OpenSginWSInpatentID = 0;

        /// <summary>
        /// A right click on a level-2 node sets toolendpath and tooltransintopath only when this
        /// value equals "y" in any letter case.
        /// </summary>
        private string ZS_SFSYBYLCLJ = ""; // 强制打开临床路径

        /// <summary>
        /// 知情书数据处理
        /// </summary>
        private ZS_BLWSSQHandler sqHandler = new ZS_BLWSSQHandler();



        /// <summary>
        /// Flag for a background operation, starting false.
        /// </summary>
        private bool isThreadRunning = false;




        #region 卡片是否显示

        /// <summary>
        /// Card display flag, starting false.
        /// </summary>
        private bool bShowPantientCard = false;

        #endregion

        //存放医嘱节点
        private TreeNode nodeDoctorAdvice = null;


        private DevComponents.DotNetBar.TabItem selectTabPage = null;
        /// <summary>
        /// Starts true.
        /// </summary>
        private bool IsAddNew = true;

        private bool isKjyw = false;
        private object oldSelectTabTag = null;
        /// <summary>
        /// Holds the research application control when one is created.
        /// </summary>
        UserControl wf = null;  //科研申请界面

        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers, including every system parameter read above, have already run when
        /// InitializeComponent builds the controls.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        #region 隐藏/显示cardlist



        /// <summary>
        /// Win32 call that sets the position of the scroll bar chosen by nBar on the window hWnd,
        /// and redraws it when bRedraw is true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetScrollPos")]
        private static extern int SetScrollPos(IntPtr hWnd, int nBar, int nPos, bool bRedraw);


        /// <summary>
        /// Win32 call that returns the current position of the scroll bar chosen by nBar. The
        /// window handle is declared here as an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(int hwnd, int nBar);


        #endregion

        /// <summary>
        /// Win32 call that reads the value of key in section from an INI file at filePath into
        /// retVal, limited to size characters, and falls back to def when the key is absent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Rebuilds the doctor-group tree for the current selectArea whenever this check state
        /// changes.
        /// </summary>
        private void frmDocGroup_CheckedChanged(object sender, EventArgs e)
        {
            InitTrvDocGroup(selectArea);
        }


        /// <summary>
        /// 包含待出院病人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDocGroup_InpatientCollectionStateChanged(object sender, EventArgs e)
        {
            // Also rebuilds the tree for the current selectArea, so the tree follows the inpatient
            // collection state option.
            InitTrvDocGroup(selectArea);
        }




        #region Control_MoseClick(主界面控件的MoseClick事件)


        /// <summary>
        /// 选择治疗组节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDocGroup_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Hit-tests using the click's client coordinates. GetNodeAt returns null when the
                // click lands on empty space.
                TreeNode treeNode = trvDocGroup.GetNodeAt(e.X, e.Y);
                // Assigned before the null check, so a click on empty space clears the stored
                // node.
                selectTreeNode = treeNode;
                if (treeNode == null) return;
                // Only a right click adjusts the menu items. Both buttons then reach
                // MouseClickTrvDocGroupNode below.
                if (e.Button == MouseButtons.Right)
                {
                    // A right click does not change a WinForms TreeView selection by itself, so
                    // the node is selected here to make the menu act on the clicked node.
                    trvDocGroup.SelectedNode = treeNode;
                    if (ZS_SFSYBYLCLJ.ToLower() == "y")
                    {
                        // Level 2 is the third tree level, whose Tag is cast to InpatientEntity to
                        // get the stay id for the query.
                        if (treeNode.Level == 2)
                        {
                            // Counts rows in the view for this stay whose JSFS00 equals the quoted
                            // literal. The count decides which of the two path actions is enabled.
                            string strCheckSlzxPro = "select count(*) from VW_ZY_LJZRZC_ZYDZBL where ZYID00='" +
                                                     ((Medical.Entity.Common.InpatientEntity)treeNode.Tag).InHospitalId +
                                                     "' and JSFS00 = '执行中'";
                            // With cBItemOut checked, both path actions are disabled and the query
                            // is never run.
                            if (cBItemOut.Checked)
                            {
                                toolendpath.Enabled = false;
                                tooltransintopath.Enabled = false;
                            }
                            else
                            {
                                // A non-zero count, for example "3", enables toolendpath and
                                // disables tooltransintopath. A count of "0" does the reverse, so
                                // exactly one of the two is enabled on this branch.
                                if (
                                  Medical.Common.Data.OracleDataAccess.ExecuteDataSet(strCheckSlzxPro).Tables[0].
                                    Rows[0][0].ToString() != "0")
                                {
                                    toolendpath.Enabled = true;
                                    tooltransintopath.Enabled = false;
                                }
                                else
                                {
                                    toolendpath.Enabled = false;
                                    tooltransintopath.Enabled = true;
                                }
                            }

                        }
                    }

                    // When YS_FYJKURL is empty or "N", btnFmjl is hidden. Otherwise it is shown
                    // only when currentInpatient.CurrentDeptName contains either of the two
                    // characters tested below.
                    string fyjkUrl = Medical.Common.Util.SystemUtil.GetSystemParameter("YS_FYJKURL");
                    if (string.IsNullOrEmpty(fyjkUrl) || fyjkUrl == "N")
                    {
                        btnFmjl.Visible = false;
                    }
                    else
                    {
                        if (currentInpatient.CurrentDeptName != null && (currentInpatient.CurrentDeptName.Contains("妇") || currentInpatient.CurrentDeptName.Contains("产")))
                        {
                            btnFmjl.Visible = true;
                        }
                        else
                        {
                            btnFmjl.Visible = false;
                        }
                    }

                    // toolMITransferHospital is shown only when ZS_TRANSFERHOAPITALDZ is exactly
                    // "Y", and hidden for any other value.
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_TRANSFERHOAPITALDZ", "N") == "Y")
                    {
                        toolMITransferHospital.Visible = true;
                    }
                    else
                    {
                        toolMITransferHospital.Visible = false;
                    }

                    //单病种模块
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_DZBLDBZJKQYSQM", "N") == "Y")
                    {
                        // With both parameters "Y" and a non-empty DBZMC0, the item is hidden.
                        // Otherwise it is shown, and its text follows DBZMC0: non-empty gives the
                        // exit text, empty gives the transfer-in text, which ZS_QYXDBZLC set to
                        // "Y" replaces with the management text.
                        if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_DBZLJBNYCTC", "N") == "Y"
                            && currentInpatient.DBZMC0 != "")
                        {
                            tsSingleDisease.Visible = false;
                        }
                        else
                        {
                            tsSingleDisease.Visible = true;
                            if (currentInpatient.DBZMC0 != "")
                            { tsSingleDisease.Text = "退出单病种"; }
                            else
                            {
                                tsSingleDisease.Text = "转入单病种";
                                if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_QYXDBZLC", "N") == "Y")
                                    tsSingleDisease.Text = "单病种管理";
                            }
                        }


                    }
                    // These items, and tsFFFS, tsSpecialDisease, tsSpecialDiseaseBack and tsKYGL
                    // below, are only ever made visible in this handler, never hidden. Once one is
                    // shown, it stays shown for every node clicked afterwards.
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKTWDINFO", "N") != "N")
                    {
                        tsThermometer.Visible = true;
                    }
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKYNGRDJINFO", "N") != "N")
                    {
                        tsYngrdj.Visible = true;
                    }
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKYGXTGN", "N") != "N")
                    {
                        tsYgxt.Visible = true;
                    }
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKSMWSINFO", "N") != "N")
                    {
                        tsSmws.Visible = true;
                    }
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKRMJYBB", "N") != "N")
                    {
                        tsCheckReport.Visible = true;
                    }
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_QYJCBGCX", "N") != "N")
                    {
                        tsRegionCheck.Visible = true;

                    }
                    // tsModifyJzfp is shown only when SFJZFP is "1" and hidden otherwise, so it
                    // follows each clicked patient.
                    if (currentInpatient.SFJZFP == "1")
                    {
                        tsModifyJzfp.Visible = true;
                    }
                    else
                    {
                        tsModifyJzfp.Visible = false;
                    }

                    // tsUpward needs both the parameter not equal to "N" and SFZZBR equal to "1".
                    // Otherwise it is hidden.
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_SXZZJKDD", "N") != "N"
                        && currentInpatient.SFZZBR == "1")
                    {
                        tsUpward.Visible = true;
                    }
                    else
                    {
                        tsUpward.Visible = false;
                    }
                    //控制分分付费的显示
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("XT_HISXTDBB", "5.0") == "5.0")
                    {
                        // Shown only when XT_HISXTDBB equals the same string passed as the second
                        // argument. Any other value leaves the item's visibility as it was.
                        tsFFFS.Visible = true;
                    }
                    //特殊疾病
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_SFQYZRTSBZCD", "N") == "Y")
                    {
                        // Both special-disease items are shown together when ZS_SFQYZRTSBZCD is
                        // "Y".
                        tsSpecialDisease.Visible = true;
                        tsSpecialDiseaseBack.Visible = true;
                    }
                    //人机交互
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_SFQYZRZCRJSS", "N") == "Y"
                        && inpatientHandler.isRJSSBZ(currentInpatient.InHospitalId.ToString()))
                    {
                        // Swaps the pair when the parameter is "Y" and isRJSSBZ reports true for
                        // this stay: tsZRRJSS is hidden and tsZCRJSS is shown. Nothing here
                        // restores them for other patients.
                        tsZRRJSS.Visible = false;
                        tsZCRJSS.Visible = true;
                    }

                    //控制科研管理
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_KYGLDZ", "N") != ""
                        && Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_KYGLDZ", "N") != "N")
                    {
                        // tsKYGL is shown only when ZS_KYGLDZ is neither empty nor "N".
                        tsKYGL.Visible = true;
                    }
                }
                // Reached for left and right clicks alike. Exceptions from it land in the catch
                // below.
                MouseClickTrvDocGroupNode(treeNode);
            }
            catch (Exception ex)
            {
                // Shows the full exception text, with the handler name passed for context.
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "trvDocGroup_MouseClick");
            }
        }

        #region    Function

        /// <summary>
        /// Reacts to a clicked doctor-group node. Patient nodes get record-based menu toggles, CDSS
        /// notification and an optional recheck prompt. Then, depending on ZS_YLXXYL, either the
        /// department-info tab is filled for doctor-group nodes or the matching patient card is
        /// focused. node must be non-null with a Tag, since Tag.GetType() is called directly.
        /// </summary>
        private void MouseClickTrvDocGroupNode(TreeNode node)
        {
            // The whole block below runs only for patient nodes. DoctorGroupEntity nodes skip to
            // the ZS_YLXXYL branch.
            if (node.Tag.GetType() == typeof(InpatientEntity))
            {
                InpatientEntity inpatientEntity = (InpatientEntity)node.Tag;
                Medical.Entity.Resident.MedicalRecordEntity targetMedicalRecord = mrHandler.GetMedicalRecordByZyid(inpatientEntity.InHospitalId);
                // An empty MedicalRecordState clears the inpatient tree.
                if (inpatientEntity.MedicalRecordState == "")
                {
                    trvInpatient.Nodes.Clear();
                }
                // SFJZDY "1" hides both print entries, the context-menu item and the bar button.
                // Any other value shows them again, so the pair follows each selected patient.
                if (targetMedicalRecord.SFJZDY == "1") // 结账打印的单子，不能再打印 
                {
                    toolMIPrintRecord.Visible = false;
                    itemPrintRecord.Visible = false;
                }
                else
                {
                    toolMIPrintRecord.Visible = true;
                    itemPrintRecord.Visible = true;
                }
                //临床决策系统显示病人信息
                try
                {
                    // Exceptions from the CDSS calls are swallowed, so a CDSS failure never stops
                    // the rest of the selection from running.
                    CDSSHandler.inpatient = inpatientEntity;
                    CDSSHandler.CdssPatient(inpatientEntity);
                }
                catch { }
                //新冠检查提示
                if (SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("Y") || SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("S"))
                {
                    // The prompt runs when ZS_QYXGHSJCTX begins with "Y" or "S". Any other prefix
                    // skips it.
                    string xintxm = string.Empty;
                    // The list is fetched again on every click, for the logged-in user and the
                    // current department, with "1" as the third argument.
                    DataTable dt = new DoctorHandler().GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId + "", "1");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Filters on ZYID00 equal to this stay's id. Only the first matching row
                        // feeds the message and the saved text.
                        DataRow[] rows = dt.Select("ZYID00='" + inpatientEntity.InHospitalId + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            // Default message built from the row's rycwh0, xm0000 and ts0000
                            // columns.
                            xintxm = rows[0]["rycwh0"] + "床 " + rows[0]["xm0000"] + " 住院第" + rows[0]["ts0000"] + "天需复查核酸检测。\r\n是否检查？";
                            if (SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").StartsWith("S"))
                            {
                                // In "S" mode the day count defaults to 15 and is replaced by
                                // everything after the first character. For example "S7" gives 7,
                                // and "S" alone keeps 15. A non-numeric suffix makes
                                // Convert.ToInt32 throw, which ends in the click handler's catch.
                                int days = 15;
                                string day = SystemUtil.GetSystemParameter("ZS_QYXGHSJCTX", "N").ToString();
                                if (day.Length > 1)
                                {
                                    days = Convert.ToInt32(day.Substring(1, day.Length - 1));
                                }
                                xintxm = "距上次新冠核酸检测已满" + days + "天，需复查核酸检测。\r\n是否检查？";
                            }
                            // Answering No opens FrmHSJCLYYY modally with mode "2". Answering Yes
                            // saves at once with mode "1" and a day text built from ts0000,
                            // without showing the form.
                            DialogResult result = MessageBox.Show(xintxm, "新冠核酸复查提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No)
                            {
                                FrmHSJCLYYY f = new FrmHSJCLYYY(inpatientEntity, "", "", "2");
                                f.StartPosition = FormStartPosition.CenterScreen;
                                f.ShowDialog();
                            }
                            else if (result == DialogResult.Yes)
                            {
                                FrmHSJCLYYY f = new FrmHSJCLYYY(inpatientEntity, "住院第" + rows[0]["ts0000"] + "天", "", "1");
                                f.SaveData();
                            }
                            else
                            {
                                FrmHSJCLYYY f = new FrmHSJCLYYY(inpatientEntity, "住院第" + rows[0]["ts0000"] + "天", "", "0");
                                f.SaveData();
                            }
                        }
                    }

                }

            }

            #region 新代码

            // When ZS_YLXXYL is "y" in any case, the form runs in department-info mode:
            // doctor-group nodes fill CtrlDepInfo, and patient nodes focus no card. Any other
            // value goes to SetSelectCard.
            if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_YLXXYL") != null && Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_YLXXYL").ToLower() == "y")
            {
                if (node.Tag.GetType() == typeof(Medical.Entity.Common.DoctorGroupEntity))
                {
                    DevComponents.DotNetBar.TabControl tcPatient = null;
                    // Looks for the super tab named "other" and takes the first control attached
                    // to it as the inner TabControl. If no such tab exists, the method returns
                    // without changing any tab.
                    foreach (SuperTabItem tabItem in TabPatient.Tabs)
                    {
                        if (tabItem.Name == "other")
                        {
                            tcPatient = (DevComponents.DotNetBar.TabControl)(tabItem.AttachedControl.Controls[0]);
                            break;
                        }
                    }
                    if (tcPatient == null)
                        return;

                    // Starts as a new instance and is replaced by the CtrlDepInfo found among the
                    // inner tabs, which then receives the bound data.
                    CtrlDepInfo ctrlDepInfo = new CtrlDepInfo();
                    foreach (TabItem item in tcPatient.Tabs)
                    {
                        if (item.AttachedControl.Controls.Count > 0)
                        {
                            System.Windows.Forms.Control firstControl = item.AttachedControl.Controls[0];
                            // Controls are matched by their Name string. The tab holding
                            // CtrlDepInfo is shown and the one holding CtrlPatientCardList is
                            // hidden.
                            if (firstControl.Name == "CtrlDepInfo")//科室基本信息
                            {
                                item.Visible = true;
                                ctrlDepInfo = (CtrlDepInfo)item.AttachedControl.Controls[0];
                            }
                            if (firstControl.Name == "CtrlPatientCardList")//住院病人列表
                            {
                                item.Visible = false;
                            }
                        }
                    }
                    // Passes the node recorded by the click handler, the shared binding list and
                    // the current area.
                    ctrlDepInfo.MoseClickBindDate(selectTreeNode, inpatientListPub_Bind, selectArea);
                }
            }
            else
            {
                // Card mode: the clicked node's card, if any, becomes the focused one.
                SetSelectCard(node);
            }

            #endregion
        }

        /// <summary>
        /// Focuses the card whose stay id matches the clicked patient node. It does nothing for
        /// non-patient nodes or before a card list is attached.
        /// </summary>
        private void SetSelectCard(TreeNode node)
        {
            if (_cardlist != null && node.Tag.GetType() == typeof(InpatientEntity))
            {
                // The previously focused card is released first, so even when no card matches,
                // none stays marked.
                LeaveCard();
                System.Windows.Forms.Control.ControlCollection ctrls = ((System.Windows.Forms.Control)_cardlist.PanelContainer).Controls;
                foreach (System.Windows.Forms.Control obj in ctrls)
                {
                    if (obj == null)
                    {
                        continue;
                    }
                    // Direct cast: every non-null child of the panel must be a
                    // CtrlPatientCardSingle.
                    tempobj = (CtrlPatientCardSingle)obj;
                    // Match by InHospitalId. The loop stops at the first card with the same stay
                    // id.
                    if (tempobj.InpatientShow.InHospitalId == ((InpatientEntity)node.Tag).InHospitalId)
                    {
                        tempobj.Focuseobj(tempobj.Panelx);
                        // Remembered so the next SetSelectCard or LeaveCard call can release this
                        // card.
                        leaveobj = tempobj;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the focused card through its own Levelobj and forgets it. With nothing focused,
        /// it only resets the field.
        /// </summary>
        public void LeaveCard()
        {
            if (leaveobj != null)
            {
                leaveobj.Levelobj(leaveobj);
            }
            leaveobj = null;
        }

        #endregion
        #endregion

        /// <summary>
        /// Designer-declared controls, created and laid out by InitializeComponent. The handlers
        /// above read and toggle several of them.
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
        /// <summary>
        /// Searched by MouseClickTrvDocGroupNode for the tab named "other" that hosts the
        /// department and card-list tabs.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl TabPatient;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.TabControl tabControlBRXX;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Doctor-group tree. Its MouseClick handler drives the menu setup and the node selection
        /// logic above.
        /// </summary>
        private System.Windows.Forms.TreeView trvDocGroup;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnShowTip;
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
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem bI_FunctionKey;
        private DevComponents.DotNetBar.ButtonItem itemChangeRecord;
        private DevComponents.DotNetBar.ButtonItem itemDeleteEntry;
        /// <summary>
        /// Bar-button counterpart of toolMIPrintRecord. The two are always shown or hidden
        /// together.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem itemPrintRecord;
        private DevComponents.DotNetBar.ButtonItem itemQueryRecord;
        private DevComponents.DotNetBar.ButtonItem itemDeleteRecord;
        private DevComponents.DotNetBar.ButtonItem itemDiagnoses;
        private DevComponents.DotNetBar.ButtonItem itemIllnessState;
        private DevComponents.DotNetBar.ButtonItem itemRemind;
        private DevComponents.DotNetBar.ButtonItem itemTransferDept;
        private DevComponents.DotNetBar.ButtonItem itemTransferDoctorGroup;
        private DevComponents.DotNetBar.ButtonItem itemSubmit;
        private DevComponents.DotNetBar.ButtonItem itemRefresh;
        private DevComponents.DotNetBar.ButtonItem itemNewInpatient;
        /// <summary>
        /// When checked, a right click on a level-2 node disables both clinical-path actions
        /// without querying.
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
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShow;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblinfo;
        private DevComponents.DotNetBar.LabelX labelRYTS;
        private DevComponents.DotNetBar.LabelX labelZYBQ;
        private DevComponents.DotNetBar.LabelX labelSSTS;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelHLJB;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lblbrzd;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem itemSetUpdateOrPrint;
        private System.Windows.Forms.ToolStripMenuItem toolSetUpdateOrPrint;
        /// <summary>
        /// Clinical-path pair. The right-click handler enables at most one of these two at a time.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tooltransintopath;
        private System.Windows.Forms.ToolStripMenuItem toolendpath;
        private DevComponents.DotNetBar.ComboBoxItem cmbXsfw;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private System.Windows.Forms.ToolStripMenuItem addToDoctor;
        private System.Windows.Forms.ToolStripMenuItem removeFormDoctor;
        private System.Windows.Forms.ToolStripMenuItem tsBtnSaveTemp;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.ButtonItem itemArchive;
        /// <summary>
        /// Inpatient tree exposed through TrvInpatient. It is cleared when the clicked patient has
        /// an empty MedicalRecordState.
        /// </summary>
        private System.Windows.Forms.TreeView trvInpatient;
        private System.Windows.Forms.ToolStripMenuItem CrbDjNode;
        private DevComponents.DotNetBar.ButtonItem itemRefreshDocGroup;
        private System.Windows.Forms.ToolStripMenuItem toolDoctorGroupRefresh;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.Controls.TextBoxX labelZYH;
        /// <summary>
        /// Shown only when YS_FYJKURL is set and not "N", and the patient's current department name
        /// contains one of the two checked characters.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem btnFmjl;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer2;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem6;
        private System.Windows.Forms.ToolStripButton btnwork;
        private DevComponents.DotNetBar.DockContainerItem 工作栏;
        private System.Windows.Forms.ToolStripMenuItem toolMITransferHospital;
        private System.Windows.Forms.ToolStripMenuItem ModifySingleDisease;
        private System.Windows.Forms.ToolStripMenuItem tsBtnDischargeRecord;
        /// <summary>
        /// Its text is rewritten on each right click to one of three labels, based on DBZMC0 and
        /// ZS_QYXDBZLC.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsSingleDisease;
        /// <summary>
        /// This item and the five after it are made visible by their own parameters not being "N",
        /// and are never hidden again in this file.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsThermometer;
        private System.Windows.Forms.ToolStripMenuItem tsYngrdj;
        private System.Windows.Forms.ToolStripMenuItem tsYgxt;
        private System.Windows.Forms.ToolStripMenuItem tsSmws;
        private System.Windows.Forms.ToolStripMenuItem tsCheckReport;
        private System.Windows.Forms.ToolStripMenuItem tsRegionCheck;
        private DevComponents.DotNetBar.LabelX LblSFJZFP;
        /// <summary>
        /// Visibility follows the clicked patient's SFJZFP flag on each right click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsModifyJzfp;
        private DevComponents.DotNetBar.LabelX labelpsyxxx;
        /// <summary>
        /// Visible only with ZS_SXZZJKDD not "N" and SFZZBR "1".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsUpward;
        private System.Windows.Forms.ToolStripMenuItem tsFFFS;
        private System.Windows.Forms.ToolStripMenuItem tsFalseToothRegister;
        private System.Windows.Forms.ToolStripMenuItem tsSpecialDisease;
        private System.Windows.Forms.ToolStripMenuItem tsSpecialDiseaseBack;
        /// <summary>
        /// One of this pair is hidden and the other shown when isRJSSBZ is true for the clicked
        /// stay.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsZRRJSS;
        private System.Windows.Forms.ToolStripMenuItem tsZCRJSS;
        /// <summary>
        /// Shown when ZS_KYGLDZ is neither empty nor "N".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsKYGL;
        private System.Windows.Forms.ToolStripMenuItem btnYbsqtx;
        private DevComponents.DotNetBar.LabelX labKYZT;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip3;
    }
}
