/*
 * Runs the inpatient nursing workstation panel: the constructor builds the UI and then reads
 * settings in a fixed order, covering the available-amount threshold from SetKyje.ini, the
 * new-order refresh interval from NewAdviceSet.ini and several system parameters that show or hide
 * buttons and menu items. The constructor also stores the instance in a static field and prepares
 * a shared worker thread without starting it. Clicking a patient in the doctor-group tree selects
 * the node and then looks for the matching patient card in the card list by inpatient id.
 * Selection moves through the shared leaveobj field: LeaveCard unfocuses the previous card before
 * SetSelectCard focuses the new one. The department and status combo boxes are wired to the
 * refresh handler only after their first values are set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.ComponentModel;
using System.Linq;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;

using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common.Util;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Nursing.DocumentManage;
namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region "变量"
        /// <summary>
        /// Card that currently has focus. SetSelectCard sets it when it finds a match and LeaveCard
        /// clears it, so at most one card is highlighted at a time.
        /// </summary>
        public CtrlNursePatientCardSingle leaveobj;//离开的病人病历夹

        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity;

        private ContextMenuStrip menuDoctorGroup;
        private TreeNode inpatientNode;
        private TreeNode selectTreeNode;

        private DevComponents.DotNetBar.TabControlPanel panel;////父容器

        private Com.Obvivio.NursingStation.Common.Handler.DoctorHandler dh = new Com.Obvivio.NursingStation.Common.Handler.DoctorHandler();
        
        private TreeNode diseaseTempNode = new TreeNode();
        /// <summary>
        /// Holds the card examined by the SetSelectCard loop. When no card matches, it keeps the
        /// last card scanned, not a selected one.
        /// </summary>
        private CtrlNursePatientCardSingle tempobj = null;//临时病人病历夹
        
        private int docGroupIndex = 0;
        private int docGroupRightLevel = 0;
        private string symbolType;
        /// <summary>
        /// Static reference assigned in the constructor, so it points to the most recently
        /// constructed instance of this form.
        /// </summary>
        public static FrmNurse OutsideNurse;

        private MedicalRecordTemplateHandler handler = new MedicalRecordTemplateHandler();///病历模板处理器
        private MedicalRecordHandler mrHandler = new MedicalRecordHandler();////病历处理器
        private MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();///病危处理器
        private ZS_BLWSRZHandler blwsrzHandler = new ZS_BLWSRZHandler();///查询新病历类型

        private ArrayList pubNewAdviceList = null;//全局医嘱集合
        private ArrayList pubHtAdviceList = null;//全局医嘱集合

        private CtrlPatientCardList _cardlist = null;

        private List<Vw_bq_zybrlb_ydhlDTO> inpatientListPub = new List<Vw_bq_zybrlb_ydhlDTO>();//运行病人病历夹后刷新保存病人病历夹列表
        private string hisVersion = "7.0";
        private string startdate = "2001/01/01";
        private string enddate = "2099/12/31";
        private bool bisIllArea = false;//是否危重区
        private bool bShowPantientCard = false;//是否显示了病人病历夹
        private TreeView trvDocGroupTree = new TreeView();//医师树

        private ArrayList arrayListZybrPub = new ArrayList();
        private int inpatientCollectionState = 1;
        /// <summary>
        /// Threshold read by GetKyje and written by SetKyje. It falls back to 0 when the ini value
        /// is missing, empty or unparseable.
        /// </summary>
        private double dSetKyje = 0d;//设置的可用金额
        private TabItem selectTabPage = null;
        private Hashtable mcHt = new Hashtable();
        private ArrayList list1 = new ArrayList();
        private ArrayList list2 = new ArrayList();
        private ArrayList list3 = new ArrayList();
        private ArrayList list4 = new ArrayList();
        private ArrayList list5 = new ArrayList();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "控件"
        private ImageList imageList1_bak;
        private DockContainerItem dockContainerItem3;
        private DockContainerItem dockContainerItem4;
        private ImageList imageList2;
        private System.Windows.Forms.ToolTip toolTip1;
        private DockContainerItem dockContainerItem2;
        private DockContainerItem dockContainerItem5;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private ContextMenuStrip menuInpatientRight;
        private ToolStripMenuItem toolMIDeleteRecord;
        private ToolStripMenuItem toolMIPrintRecord;
        private ToolStripMenuItem toolMIQueryRecord;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolMIDiagnoses;
        private ToolStripMenuItem toolMIIllnessState;
        private ToolStripMenuItem toolMITransferDept;
        private ToolStripMenuItem toolMITransferDoctorGroup;
        private ToolStripMenuItem toolMISubmit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolMIRefresh;
        private ToolStripMenuItem toolMINewInpatient;
        private ElementStyle elementStyle2;
        private PanelEx panelEx2;
        private SuperTabControl TabPatient;
        private DockSite dockSite3;
        private DockSite dockSite4;
        private DockSite dockSite1;
        private Bar bar1;
        private PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.TabControl tabControlBRXX;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TreeView trvDocGroup;
        private TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TreeView trvInpatient;
        private PanelEx panelEx3;
        private ButtonX btnShowTip;
        private ButtonX btnShowHistory;
        private TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.Panel panel1;
        private PanelEx panelEx4;
        private LabelX lblZD;
        private LabelX lblSickNum;
        private LabelX lblInpatientName;
        private LabelX lblDocGroup;
        private LabelX labelX1;
        private LabelX lblXxxxx;
        private TabItem tabItem3;
        private System.Windows.Forms.Panel panDate;
        private DateTimeInput dtiCyrqEnd;
        private DateTimeInput dtiCyrqStart;
        private ButtonX btnRefresh;
        private Bar bar2;
        private CheckBoxItem cBItemOut;
        private DockContainerItem dockContainerItem1;
        private DockSite dockSite2;
        private DotNetBarManager dotNetBarManager1;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private DockSite dockSite8;
        private PanelEx panelEx1;
        private LabelX labelFBMC;
        private LabelX labelZYH;
        private LabelX labelX5;
        private CheckBoxX chkShow;
        private LabelX labelRYTS;
        private LabelX labelX7;
        private LabelX labelSSTS;
        private LabelX labelX8;
        private LabelX labelHLJB;
        private LabelX labelX10;
        private LabelX labelX17;
        private LabelX lblbrzd;
        private ImageList imageList1;
        private ToolStripMenuItem toolSetUpdateOrPrint;
        private ToolStripMenuItem tooltransintopath;
        private ToolStripMenuItem toolendpath;
        private CheckBoxItem cBItemArea;
        private ButtonX btnLevel3;
        private ButtonX btnLevel2;
        private ButtonX btnLevel1;
        private ButtonX btnNewInpatient;
        private ButtonX btnSpecial;
        private ButtonX btnBalance;
        private ButtonX btnOperation;
        private ButtonX btnAllergy;
        private LabelX lblinfo;
        private System.Windows.Forms.Panel panel2;
        private ButtonX BtnTotal;
        private LabelX labelX6;
        private System.Windows.Forms.Timer timerFrash;
        private LabelX labelZgys;
        private LabelX labelX21;
        private LabelX labelBrye;
        private LabelX labelxxxx;
        private LabelX labelDkktje;
        private LabelX labelDkkt;
        private LabelX lblXXBrinfo;
        private LabelX labelX12;
        private LabelX lblXXZgys;
        private LabelX labelX18;
        private LabelX lblXXSzks;
        private LabelX labelX14;
        private LabelX lblXXZyzd;
        private LabelX labelX33;
        private LabelX lblXXSsmc;
        private LabelX labelX31;
        private LabelX lblXXSsts;
        private LabelX labelX29;
        private LabelX lblXXHldj;
        private LabelX labelX27;
        private LabelX lblXXKyje;
        private LabelX labelX3;
        private LabelX lblXXLjfy;
        private LabelX labelX25;
        private LabelX lblXXZghs;
        private LabelX labelX20;
        private LabelX lblXXLxdz;
        private LabelX labelX39;
        private LabelX lblXXLxdh;
        private LabelX labelX41;
        private LabelX lblXXLxr;
        private LabelX labelX35;
        private LabelX lblXXRksj;
        private LabelX lblXXRysj;
        private LabelX lblXXDkktje;
        private LabelX lblXXDkkt;
        private ButtonX btnReflesh;
        private LabelX lblXXLjyjj;
        private LabelX labelX4;
        private ButtonX btnBalanceSetYe;
        private ButtonX btnSetJe;
        private TextBoxX lblXXZyh;
        private LabelX lblXXJybj;
        private LabelX labelX9;
        private ComboBoxEx cmbKs;
        private ComboBoxEx cmbKcbz;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private ButtonX btnDayOper;
        private ButtonX btnQuery;
        private ButtonX btnCmNursing;
        private CheckBoxItem cBItemTurnOut;
        private PanelEx pnlDepart;
        private ComboBoxEx cmbDepart;
        private LabelX labelX2;
        private ButtonX btnZrNew;
        private ButtonX btnZr;
        private Medical.Control.DictionarySelector.SelectBox selHlmc;
        private LabelX labelBzwye;
        private LabelX labelBzw;
        private LabelX lblXXBz1;
        private LabelX lblBz1;
        private LabelX lblXXBz2;
        private LabelX lblBz2;
        private LabelX lblXXBz3;
        private LabelX lblBz3;
        private ButtonX btnHc;
        private ButtonX btnSingle;
        private LabelX labelSjye;
        private LabelX labelX11;
        private LabelX labelTssxmc;
        private LabelX labelSfjzfp;
        private LabelX DBZHCFText;
        private LabelX DBZHCF;
        private LabelX DBZCWFText;
        private LabelX DBZCWF;
        private LabelX BZNZFYText;
        private LabelX BZNZFY;
        private LabelX BZSFJEText;
        private LabelX BZSFJE;
        private LabelX KYYEText;
        private LabelX labelKyye;
        #endregion

        #region "初始化"
        public FrmNurse()
        {
            // Must run before any statement below, because every later step touches
            // designer-created controls such as panel2, timerFrash and the buttons.
            InitializeComponent();
            OutsideNurse = this;
            InitPnlDepart();
            // The order-management control is added to panel2 once, when the form is constructed.
            Com.Obvivio.NursingStation.DocAdviceManager.CtrlOrderManage orderManage = new Com.Obvivio.NursingStation.DocAdviceManager.CtrlOrderManage();
            panel2.Controls.Add(orderManage);
            Com.Obvivio.PubSystem.Common.Util.SystemUtil.startThreadPub = new System.Threading.ThreadStart(Showload);
            // The thread is only created here, with Showload as its entry point. Nothing in this
            // constructor starts it.
            Com.Obvivio.PubSystem.Common.Util.SystemUtil.threadPub = new System.Threading.Thread(Com.Obvivio.PubSystem.Common.Util.SystemUtil.startThreadPub);
            ((System.Windows.Forms.Control)dtiCyrqStart).Text = DateTime.Now.ToShortDateString();
            ((System.Windows.Forms.Control)dtiCyrqEnd).Text = DateTime.Now.ToShortDateString();
            // This call sits outside the try block, so anything thrown from the ini read inside
            // GetKyje, before its own try, escapes the constructor.
            GetKyje();
            try
            {
                ShowHldxgnode();
                // The ContainsKey guard leaves BQ_SFSYBYLCLJ at its empty default when the
                // parameter is absent. The pathway check below then fails and both pathway menu
                // items stay hidden.
                if (SystemUtil.SystemParameters.ContainsKey("BQ_SFSYBYLCLJ"))
                {
                    SystemUtil.SystemParameters.TryGetValue("BQ_SFSYBYLCLJ", out BQ_SFSYBYLCLJ);
                }
                BindKscmb();
                BindKcbzCmb();
                clearLableBrxx();
                // The tree is filled with all patients before the card page is added, because
                // SetSelectCard later matches tree node tags against the cards in that page.
                InitTrvDocGroup(true, PatientQueryType.All);
                AddPatientTabPage(1, null);
                bShowPantientCard = true;
                panDate.Visible = false;
                SystemUtil.CreateTempletDirectory();
                SystemUtil.PeriodicalDel();
                BeginNewAdviceFrash();

                // The default "N" applies when the parameter is absent. Any other value shows
                // btnCmNursing in the slot of btnBalanceSetYe and hides the three balance-related
                // buttons.
                if (SystemUtil.GetSystemParameter("BQ_ZYHLFAJSTJ", "N") == "N")
                {
                    btnCmNursing.Visible = false;
                }
                else
                {
                    // The button is moved to btnBalanceSetYe's position so it fills the gap left
                    // by the buttons hidden below.
                    btnCmNursing.Location = btnBalanceSetYe.Location;
                    btnBalanceSetYe.Visible = false;
                    btnSetJe.Visible = false;
                    btnBalance.Visible = false;
                }

                // The default "0" hides btnHc. Any other id puts btnHc where btnBalance was and
                // hides the same three balance buttons.
                if (SystemUtil.GetSystemParameter("BQ_HCJLTZLBID", "0") == "0")
                {
                    btnHc.Visible = false;
                }
                else
                {
                    btnHc.Location = btnBalance.Location;
                    btnBalanceSetYe.Visible = false;
                    btnSetJe.Visible = false;
                    btnBalance.Visible = false;
                }

                cBItemTurnOut.Visible = true;

                if (BQ_SFSYBYLCLJ.ToLower() == "y")
                {
                    tooltransintopath.Visible = true;
                    toolendpath.Visible = true;
                }
                else
                {
                    tooltransintopath.Visible = false;
                    toolendpath.Visible = false;
                }

                // When the parameter is "Y", the balance label gets no click behaviour. Removing a
                // delegate that was never attached does nothing, so the -= is harmless on a fresh
                // form.
                if (SystemUtil.GetSystemParameter("BQ_SFZXSHLWS", "N") == "Y")
                {
                    labelBrye.Click -= new EventHandler(labelBrye_Click);
                }
                else
                {
                    // The constructor runs once per form, so this adds a single subscription.
                    labelBrye.Click += new EventHandler(labelBrye_Click);
                }
            }
            catch (Exception ex)
            {
                // An exception from any step in the try stops all later steps. The form is still
                // constructed, with only the settings applied before the failure.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 按配置文件中的刷新间隔启动新医嘱刷新
        /// </summary>
        private void BeginNewAdviceFrash()
        {
            // The ini read supplies "10" as its own default, and the parse fallback below also
            // uses 10. Example: RefreshInterval=30 gives seconds 30 and Interval 30000 ms, while
            // "abc" gives 10 and 10000 ms.
            string iniPath = Application.StartupPath + "\\NewAdviceSet.ini";
            string interval = OtherTool.ReadValueFromIniFile("NewAdviceRefresh", "RefreshInterval", iniPath, "10");
            int seconds = 10;
            try
            {
                if (!string.IsNullOrEmpty(interval))
                {
                    seconds = int.Parse(interval);
                }
                else
                {
                    seconds = 10;
                }
            }
            catch (Exception)
            {
                seconds = 10;
            }
            // A value of 0 or a negative value leaves timerFrash as the designer set it. Only a
            // positive value changes the interval.
            if (seconds > 0)
            {
                // Disabling the timer before setting Interval and enabling it again restarts the
                // countdown from the new interval.
                timerFrash.Enabled = false;
                timerFrash.Interval = seconds * 1000;
                timerFrash.Enabled = true;
            }
        }

        /// <summary>
        /// 读取设置的可用金额
        /// </summary>
        private void GetKyje()
        {
            string iniPath = Application.StartupPath + "\\SetKyje.ini";
            // Example: Kyje=12.5 gives 12.5. An empty value or non-numeric text falls back to 0
            // through the else branch or the catch.
            string kyje = OtherTool.ReadValueFromIniFile("Set", "Kyje", iniPath, "0.0");
            try
            {
                if (!string.IsNullOrEmpty(kyje))
                {
                    dSetKyje = double.Parse(kyje);
                }
                else
                {
                    dSetKyje = 0d;
                }
            }
            catch (Exception)
            {
                dSetKyje = 0d;
            }
        }

        /// <summary>
        /// 保存设置的可用金额
        /// </summary>
        /// <param name="kyje00">可用金额</param>
        private void SetKyje(double kyje00)
        {
            string iniPath = Application.StartupPath + "\\SetKyje.ini";
            FileStream fs;
            // The file is created only when it is missing, so that IniFile has a file to write the
            // Set/Kyje key into.
            if (!OtherTool.ExistFile(iniPath))
            {
                fs = new FileStream(iniPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            }
            IniFile iniFile = new IniFile(iniPath);
            // The value is stored with ToString so that GetKyje can read it back with
            // double.Parse.
            iniFile.IniWriteValue("Set", "Kyje", kyje00.ToString());
            // The field is updated after the write, so the in-memory threshold matches what the
            // next GetKyje call would read.
            dSetKyje = kyje00;
        }

        /// <summary>
        /// 绑定状态下拉框
        /// </summary>
        private void BindKcbzCmb()
        {
            try
            {
                // The index is set before the handler is attached. Setting this first selection
                // therefore does not run btnReflesh_Click.
                cmbKcbz.SelectedIndex = 0;
                cmbKcbz.SelectedIndexChanged += new EventHandler(btnReflesh_Click);
            }
            catch (ServiceException ex)
            {
                MessageBox.Show(ex.ErrMsg, "床头卡打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "床头卡打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 绑定科室下拉框
        /// </summary>
        private void BindKscmb()
        {
            try
            {
                // Fills the list from name column BMMC00 and value column BMBH00 of a join of
                // bm_bqks00 and bm_bmbm00. The join is limited to rows whose bqh000 equals the
                // login department number, with an extra "全部" entry valued "-1".
                ArrayList ksList = CommonHandler.getComboxList("BMMC00", "BMBH00", "bm_bqks00 a, bm_bmbm00 b ", "where a.ksh000=b.bmbh00 and a.bqh000=" + System.Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmbh00()), "全部", "-1", 0);
                cmbKs.DataSource = ksList;
                // DisplayMember and ValueMember are set only for a non-empty list, because a null
                // or empty source has no Name/Value items to bind.
                if (ksList != null && ksList.Count > 0)
                {
                    cmbKs.DisplayMember = "Name";
                    cmbKs.ValueMember = "Value";
                }
                // Attached after the DataSource assignment, so the selection made by binding does
                // not trigger a refresh during construction.
                cmbKs.SelectedIndexChanged += new EventHandler(btnReflesh_Click);
            }
            catch (ServiceException ex)
            {
                MessageBox.Show(ex.ErrMsg, "床头卡打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "床头卡打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region "病人信息列表查询"
        void frmDocGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers rebuild the whole tree with all patients, whatever changed.
            InitTrvDocGroup(true, PatientQueryType.All);
        }

        void frmDocGroup_InpatientCollectionStateChanged(object sender, EventArgs e)
        {
            InitTrvDocGroup(true, PatientQueryType.All);
        }

        private void trvDocGroup_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The field is updated even when the click hits no node, so selectTreeNode can be
                // null after this line.
                TreeNode myNode = trvDocGroup.GetNodeAt(e.X, e.Y);
                selectTreeNode = myNode;
                // Clicks on empty space or on nodes without text end here, before any menu or card
                // change.
                if (myNode == null || myNode.Text == null || myNode.Text == "")
                    return;

                if (e.Button == MouseButtons.Right)
                {
                    // The patient menu is attached to the node that was clicked and that node is
                    // selected first, so menu actions work on this patient. The pathway check runs
                    // only when the node's Tag is a patient DTO.
                    myNode.ContextMenuStrip = menuInpatientRight;
                    trvDocGroup.SelectedNode = myNode;
                    if (BQ_SFSYBYLCLJ.ToLower() == "y" && myNode.Tag is Vw_bq_zybrlb_ydhlDTO)
                    {
                        // Looks up pathway rows for this inpatient id whose JSFS00 is '执行中'. A
                        // non-empty result means a pathway is running.
                        ArrayList patientlist = CommonHandler.getComboxList("ZYID00", "LJID00", "vw_bq_ljzrzc_ydhl", " where ZYID00=" + (myNode.Tag as Vw_bq_zybrlb_ydhlDTO).Zyid00 + " and JSFS00 = '执行中'", null, null, 0);
                        // With cBItemOut checked, both pathway actions are disabled whatever the
                        // query returned.
                        if (cBItemOut.Checked)
                        {
                            toolendpath.Enabled = false;
                            tooltransintopath.Enabled = false;
                        }
                        else
                        {
                            // Only one of the two pathway actions is enabled at a time. A running
                            // pathway can only be ended, and a patient with none can only be
                            // transferred in.
                            if (patientlist != null && patientlist.Count > 0)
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

                // Runs for left and right clicks, so right-clicking a patient also moves the card
                // highlight.
                SetSelectCard(myNode);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void SetSelectCard(TreeNode node)
        {
            // GetType compares the exact type, so a Tag that is a subclass of the DTO, or a null
            // card list, leaves the highlight unchanged.
            if (_cardlist != null && node.Tag.GetType() == typeof(Vw_bq_zybrlb_ydhlDTO))
            {
                // Called before the scan. When no card matches, the old highlight is still cleared
                // and leaveobj stays null.
                this.LeaveCard();// 还原前一个选中的病人病历夹

                Control.ControlCollection cc = this._cardlist.PanelContainer.Controls;
                foreach (Control ctl in cc)
                {
                    if (ctl == null) continue;

                    // The cast assumes every control in the card container is a
                    // CtrlNursePatientCardSingle.
                    tempobj = (CtrlNursePatientCardSingle)ctl;
                    // Cards are matched on Zyid00, and the loop stops at the first match. Example:
                    // a node tagged with Zyid00 1001 focuses only the first card showing 1001.
                    if (tempobj.InpatientShow.Zyid00 == ((Vw_bq_zybrlb_ydhlDTO)node.Tag).Zyid00)
                    {
                        tempobj.Focuseobj(tempobj.Panelx);//选中的病人病历夹获得焦点
                        leaveobj = tempobj;//记录被选中的病历夹;
                        break;
                    }
                }
            }
        }

        #endregion

        #region "离开病人病历"
        /// <summary>
        /// Unfocuses the card recorded in leaveobj and clears the field, so a second call in a row
        /// does nothing.
        /// </summary>
        public void LeaveCard()
        {
            if (leaveobj != null)
            {
                leaveobj.Levelobj(leaveobj); //离开病人病历夹失去焦点

            }
            leaveobj = null;
        }
        #endregion

        private bool IsAddNew = true;//是否新建模板

        /// <summary>
        /// Holds the pathway switch read in the constructor. Only a value equal to "y" when
        /// lowercased shows the pathway menu items and runs the right-click pathway query.
        /// </summary>
        private string BQ_SFSYBYLCLJ = "";

        private ArrayList arrListZs_SelectPatientWrite = null;//选中病人的病危列表

        DataTable dtAllergyAndBalance = new DataTable();
    }
}
