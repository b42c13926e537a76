using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DevComponents.DotNetBar;

using Com.Obvivio.NursingStation.Common ;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.PubSystem.ResidentControl;

using Com.Obvivio.PubSystem;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.DocAdviceManager;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.NursingStation.ObservationQuery;
using Com.Obvivio.NursingStation.ExamsQuery;
using Com.Obvivio.NursingStation.FirstPage;
using Com.Obvivio.NursingStation.CourseReport;
using Com.Obvivio.NursingStation.CmNursingProject;
using Com.Obvivio.NursingStation.PatientCgxmwh;




namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : ResidentControl
    {
        /// <summary>
        /// Builds the screen's controls and suspends layout and calls BeginInit on many of them,
        /// with no matching resume or EndInit inside this method. The InitializeComponentPart2 to
        /// Part12 calls at the end carry the setup on, so keep them last and in this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNurse));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.imageList1_bak = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.dockContainerItem3 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem5 = new DevComponents.DotNetBar.DockContainerItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.menuInpatientRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolMIPrintRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetUpdateOrPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIQueryRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMIDiagnoses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIIllnessState = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMITransferDept = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMITransferDoctorGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMISubmit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMIRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMINewInpatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltransintopath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolendpath = new System.Windows.Forms.ToolStripMenuItem();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.TabPatient = new DevComponents.DotNetBar.SuperTabControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.selHlmc = new Medical.Control.DictionarySelector.SelectBox();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.tabControlBRXX = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblXXBz3 = new DevComponents.DotNetBar.LabelX();
            this.lblBz3 = new DevComponents.DotNetBar.LabelX();
            this.lblXXBz2 = new DevComponents.DotNetBar.LabelX();
            this.lblBz2 = new DevComponents.DotNetBar.LabelX();
            this.lblXXBz1 = new DevComponents.DotNetBar.LabelX();
            this.lblBz1 = new DevComponents.DotNetBar.LabelX();
            this.lblXXJybj = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lblXXZyh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblXXLjyjj = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblXXDkktje = new DevComponents.DotNetBar.LabelX();
            this.lblXXDkkt = new DevComponents.DotNetBar.LabelX();
            this.lblXXRksj = new DevComponents.DotNetBar.LabelX();
            this.lblXXRysj = new DevComponents.DotNetBar.LabelX();
            this.lblXXLxdz = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.lblXXLxdh = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.lblXXLxr = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.lblXXZyzd = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.lblXXSsmc = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.lblXXSsts = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.lblXXHldj = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.lblXXKyje = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblXXLjfy = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.lblXXZghs = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lblXXZgys = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.lblXXSzks = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.lblXXBrinfo = new DevComponents.DotNetBar.LabelX();
            this.lblZD = new DevComponents.DotNetBar.LabelX();
            this.lblSickNum = new DevComponents.DotNetBar.LabelX();
            this.lblInpatientName = new DevComponents.DotNetBar.LabelX();
            this.lblDocGroup = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblXxxxx = new DevComponents.DotNetBar.LabelX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.trvDocGroup = new System.Windows.Forms.TreeView();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvInpatient = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnShowTip = new DevComponents.DotNetBar.ButtonX();
            this.btnShowHistory = new DevComponents.DotNetBar.ButtonX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlDepart = new DevComponents.DotNetBar.PanelEx();
            this.cmbDepart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panDate = new System.Windows.Forms.Panel();
            this.dtiCyrqEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtiCyrqStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.cBItemOut = new DevComponents.DotNetBar.CheckBoxItem();
            this.cBItemArea = new DevComponents.DotNetBar.CheckBoxItem();
            this.cBItemTurnOut = new DevComponents.DotNetBar.CheckBoxItem();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.chkShow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelZYH = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.KYYEText = new DevComponents.DotNetBar.LabelX();
            this.DBZHCFText = new DevComponents.DotNetBar.LabelX();
            this.DBZHCF = new DevComponents.DotNetBar.LabelX();
            this.labelKyye = new DevComponents.DotNetBar.LabelX();
            this.DBZCWFText = new DevComponents.DotNetBar.LabelX();
            this.DBZCWF = new DevComponents.DotNetBar.LabelX();
            this.BZNZFYText = new DevComponents.DotNetBar.LabelX();
            this.BZNZFY = new DevComponents.DotNetBar.LabelX();
            this.BZSFJEText = new DevComponents.DotNetBar.LabelX();
            this.BZSFJE = new DevComponents.DotNetBar.LabelX();
            this.labelSfjzfp = new DevComponents.DotNetBar.LabelX();
            this.labelTssxmc = new DevComponents.DotNetBar.LabelX();
            this.labelSjye = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnSingle = new DevComponents.DotNetBar.ButtonX();
            this.btnHc = new DevComponents.DotNetBar.ButtonX();
            this.labelBzwye = new DevComponents.DotNetBar.LabelX();
            this.labelBzw = new DevComponents.DotNetBar.LabelX();
            this.btnZrNew = new DevComponents.DotNetBar.ButtonX();
            this.btnZr = new DevComponents.DotNetBar.ButtonX();
            this.btnCmNursing = new DevComponents.DotNetBar.ButtonX();
            this.btnDayOper = new DevComponents.DotNetBar.ButtonX();
            this.cmbKcbz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.cmbKs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSetJe = new DevComponents.DotNetBar.ButtonX();
            this.btnBalanceSetYe = new DevComponents.DotNetBar.ButtonX();
            this.btnReflesh = new DevComponents.DotNetBar.ButtonX();
            this.labelDkktje = new DevComponents.DotNetBar.LabelX();
            this.labelDkkt = new DevComponents.DotNetBar.LabelX();
            this.labelZgys = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelBrye = new DevComponents.DotNetBar.LabelX();
            this.labelxxxx = new DevComponents.DotNetBar.LabelX();
            this.BtnTotal = new DevComponents.DotNetBar.ButtonX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.lblbrzd = new DevComponents.DotNetBar.LabelX();
            this.btnOperation = new DevComponents.DotNetBar.ButtonX();
            this.btnAllergy = new DevComponents.DotNetBar.ButtonX();
            this.btnBalance = new DevComponents.DotNetBar.ButtonX();
            this.btnLevel3 = new DevComponents.DotNetBar.ButtonX();
            this.btnLevel2 = new DevComponents.DotNetBar.ButtonX();
            this.btnLevel1 = new DevComponents.DotNetBar.ButtonX();
            this.btnNewInpatient = new DevComponents.DotNetBar.ButtonX();
            this.btnSpecial = new DevComponents.DotNetBar.ButtonX();
            this.labelHLJB = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelSSTS = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelRYTS = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelFBMC = new DevComponents.DotNetBar.LabelX();
            this.lblinfo = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.timerFrash = new System.Windows.Forms.Timer(this.components);
            this.menuInpatientRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx2)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabPatient)).BeginInit();
            this.TabPatient.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dockSite1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlBRXX)).BeginInit();
            this.tabControlBRXX.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx4)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx3)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDepart)).BeginInit();
            this.pnlDepart.SuspendLayout();
            this.panDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.bar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1_bak
            // 
            this.imageList1_bak.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_bak.ImageStream")));
            this.imageList1_bak.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_bak.Images.SetKeyName(0, "node_bak");
            this.imageList1_bak.Images.SetKeyName(1, "woman1");
            this.imageList1_bak.Images.SetKeyName(2, "man1");
            this.imageList1_bak.Images.SetKeyName(3, "xml");
            this.imageList1_bak.Images.SetKeyName(4, "folder_bak");
            this.imageList1_bak.Images.SetKeyName(5, "selected");
            this.imageList1_bak.Images.SetKeyName(6, "question");
            this.imageList1_bak.Images.SetKeyName(7, "back");
            this.imageList1_bak.Images.SetKeyName(8, "transferin");
            this.imageList1_bak.Images.SetKeyName(9, "node_bak2");
            this.imageList1_bak.Images.SetKeyName(10, "node.png");
            this.imageList1_bak.Images.SetKeyName(11, "folder");
            this.imageList1_bak.Images.SetKeyName(12, "Document");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "node");
            this.imageList2.Images.SetKeyName(1, "womanbak");
            this.imageList2.Images.SetKeyName(2, "manbak");
            this.imageList2.Images.SetKeyName(3, "xml");
            this.imageList2.Images.SetKeyName(4, "folder");
            this.imageList2.Images.SetKeyName(5, "selected_bak");
            this.imageList2.Images.SetKeyName(6, "question");
            this.imageList2.Images.SetKeyName(7, "transferin_bak");
            this.imageList2.Images.SetKeyName(8, "back_bak");
            this.imageList2.Images.SetKeyName(9, "man_bak");
            this.imageList2.Images.SetKeyName(10, "man1_bak");
            this.imageList2.Images.SetKeyName(11, "woman_bak");
            this.imageList2.Images.SetKeyName(12, "woman1_bak");
            this.imageList2.Images.SetKeyName(13, "transferinbak");
            this.imageList2.Images.SetKeyName(14, "backbak");
            this.imageList2.Images.SetKeyName(15, "groupbak");
            this.imageList2.Images.SetKeyName(16, "man1");
            this.imageList2.Images.SetKeyName(17, "woman1");
            this.imageList2.Images.SetKeyName(18, "woman");
            this.imageList2.Images.SetKeyName(19, "man");
            this.imageList2.Images.SetKeyName(20, "back");
            this.imageList2.Images.SetKeyName(21, "group");
            this.imageList2.Images.SetKeyName(22, "dept");
            this.imageList2.Images.SetKeyName(23, "Disease");
            this.imageList2.Images.SetKeyName(24, "OutPatientMR");
            this.imageList2.Images.SetKeyName(25, "CrbDjNode");
            this.imageList2.Images.SetKeyName(26, "hlws");
            this.imageList2.Images.SetKeyName(27, "ConsultationApply");
            this.imageList2.Images.SetKeyName(28, "Exams");
            this.imageList2.Images.SetKeyName(29, "Observation");
            this.imageList2.Images.SetKeyName(30, "OperationApply");
            this.imageList2.Images.SetKeyName(31, "FirstPage");
            this.imageList2.Images.SetKeyName(32, "DoctorAdvice");
            this.imageList2.Images.SetKeyName(33, "YngrbgNode");
            this.imageList2.Images.SetKeyName(34, "YngrDjNode");
            this.imageList2.Images.SetKeyName(35, "transferin");
            this.imageList2.Images.SetKeyName(36, "selected");
            this.imageList2.Images.SetKeyName(37, "tmtb_bak");
            this.imageList2.Images.SetKeyName(38, "tmtb");
            // 
            // dockContainerItem3
            // 
            this.dockContainerItem3.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.dockContainerItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dockContainerItem3.Name = "dockContainerItem3";
            this.dockContainerItem3.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.dockContainerItem3.Text = "病历操作";
            // 
            // dockContainerItem4
            // 
            this.dockContainerItem4.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.dockContainerItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dockContainerItem4.Name = "dockContainerItem4";
            this.dockContainerItem4.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.dockContainerItem4.Text = "病人详细";
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.dockContainerItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // dockContainerItem5
            // 
            this.dockContainerItem5.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.dockContainerItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dockContainerItem5.Name = "dockContainerItem5";
            this.dockContainerItem5.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.dockContainerItem5.Text = "dockContainerItem5";
            // 
            // comboItem1
            // 
            this.comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem1.Text = "comboItem1";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem2
            // 
            this.comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem2.Text = "comboItem2";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem3
            // 
            this.comboItem3.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem3.Text = "comboItem3";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem4
            // 
            this.comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem4.Text = "comboItem4";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem5
            // 
            this.comboItem5.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem5.Text = "comboItem5";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem6
            // 
            this.comboItem6.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem6.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem6.Text = "comboItem6";
            this.comboItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem7
            // 
            this.comboItem7.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem7.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem7.Text = "comboItem7";
            this.comboItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // menuInpatientRight
            // 
            this.menuInpatientRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMIPrintRecord,
            this.toolSetUpdateOrPrint,
            this.toolMIQueryRecord,
            this.toolMIDeleteRecord,
            this.toolStripSeparator1,
            this.toolMIDiagnoses,
            this.toolMIIllnessState,
            this.toolMITransferDept,
            this.toolMITransferDoctorGroup,
            this.toolMISubmit,
            this.toolStripSeparator2,
            this.toolMIRefresh,
            this.toolMINewInpatient,
            this.tooltransintopath,
            this.toolendpath});
            this.menuInpatientRight.Name = "menuInpatient";
            this.menuInpatientRight.Size = new System.Drawing.Size(149, 302);
            this.menuInpatientRight.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuInpatientRight_ItemClicked);
            // 
            // toolMIPrintRecord
            // 
            this.toolMIPrintRecord.Name = "toolMIPrintRecord";
            this.toolMIPrintRecord.Size = new System.Drawing.Size(148, 22);
            this.toolMIPrintRecord.Text = "病历合并打印";
            // 
            // toolSetUpdateOrPrint
            // 
            this.toolSetUpdateOrPrint.Name = "toolSetUpdateOrPrint";
            this.toolSetUpdateOrPrint.Size = new System.Drawing.Size(148, 22);
            // 
            // toolMIQueryRecord
            // 
            this.toolMIQueryRecord.Name = "toolMIQueryRecord";
            this.toolMIQueryRecord.Size = new System.Drawing.Size(148, 22);
            this.toolMIQueryRecord.Text = "病人查询";
            // 
            // toolMIDeleteRecord
            // 
            this.toolMIDeleteRecord.Name = "toolMIDeleteRecord";
            this.toolMIDeleteRecord.Size = new System.Drawing.Size(148, 22);
            this.toolMIDeleteRecord.Text = "删除所有病历";
            this.toolMIDeleteRecord.ToolTipText = "删除该病人的所有病历";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // toolMIDiagnoses
            // 
            this.toolMIDiagnoses.Name = "toolMIDiagnoses";
            this.toolMIDiagnoses.Size = new System.Drawing.Size(148, 22);
            this.toolMIDiagnoses.Text = "疾病诊断";
            // 
            // toolMIIllnessState
            // 
            this.toolMIIllnessState.AutoSize = false;
            this.toolMIIllnessState.Name = "toolMIIllnessState";
            this.toolMIIllnessState.Size = new System.Drawing.Size(152, 22);
            this.toolMIIllnessState.Text = "病情设定";
            // 
            // toolMITransferDept
            // 
            this.toolMITransferDept.Name = "toolMITransferDept";
            this.toolMITransferDept.Size = new System.Drawing.Size(148, 22);
            this.toolMITransferDept.Text = "转科";
            // 
            // toolMITransferDoctorGroup
            // 
            this.toolMITransferDoctorGroup.Name = "toolMITransferDoctorGroup";
            this.toolMITransferDoctorGroup.Size = new System.Drawing.Size(148, 22);
            this.toolMITransferDoctorGroup.Text = "转医师组";
            // 
            // toolMISubmit
            // 
            this.toolMISubmit.Name = "toolMISubmit";
            this.toolMISubmit.Size = new System.Drawing.Size(148, 22);
            this.toolMISubmit.Text = "病历归档";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // toolMIRefresh
            // 
            this.toolMIRefresh.Name = "toolMIRefresh";
            this.toolMIRefresh.Size = new System.Drawing.Size(148, 22);
            this.toolMIRefresh.Text = "刷新";
            // 
            // toolMINewInpatient
            // 
            this.toolMINewInpatient.Name = "toolMINewInpatient";
            this.toolMINewInpatient.Size = new System.Drawing.Size(148, 22);
            this.toolMINewInpatient.Text = "选择新入病人";
            // 
            // tooltransintopath
            // 
            this.tooltransintopath.Name = "tooltransintopath";
            this.tooltransintopath.Size = new System.Drawing.Size(148, 22);
            this.tooltransintopath.Text = "转入路径";
            // 
            // toolendpath
            // 
            this.toolendpath.Name = "toolendpath";
            this.toolendpath.Size = new System.Drawing.Size(148, 22);
            this.toolendpath.Text = "结束路径";
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.elementStyle2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.elementStyle2.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            this.elementStyle2.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.elementStyle2.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.elementStyle2.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.TabPatient);
            this.panelEx2.Controls.Add(this.dockSite3);
            this.panelEx2.Controls.Add(this.dockSite4);
            this.panelEx2.Controls.Add(this.dockSite1);
            this.panelEx2.Controls.Add(this.dockSite2);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 74);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(2158, 640);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 2;
            this.panelEx2.Text = "panelEx2";
            // 
            // TabPatient
            // 
            this.TabPatient.AutoCloseTabs = true;
            this.TabPatient.CloseButtonOnTabsAlwaysDisplayed = false;
            this.TabPatient.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.TabPatient.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.TabPatient.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.TabPatient.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabPatient.ControlBox.CloseBox.Name = "";
            this.TabPatient.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabPatient.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.TabPatient.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabPatient.ControlBox.MenuBox.Name = "";
            this.TabPatient.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Off;
            this.TabPatient.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideDown;
            this.TabPatient.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Top;
            this.TabPatient.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.TabPatient.ControlBox.Name = "";
            this.TabPatient.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabPatient.ControlBox.MenuBox,
            this.TabPatient.ControlBox.CloseBox});
            this.TabPatient.Controls.Add(this.panel2);
            this.TabPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPatient.FixedTabSize = new System.Drawing.Size(18, 0);
            this.TabPatient.Location = new System.Drawing.Point(184, 0);
            this.TabPatient.Name = "TabPatient";
            this.TabPatient.ReorderTabsEnabled = false;
            this.TabPatient.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabPatient.SelectedTabIndex = -1;
            this.TabPatient.Size = new System.Drawing.Size(1974, 640);
            this.TabPatient.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.TabPatient.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabPatient.TabHorizontalSpacing = 0;
            this.TabPatient.TabIndex = 21;
            this.TabPatient.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.TabPatient.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.TabPatient.TabVerticalSpacing = 3;
            this.TabPatient.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabPatient.TabStripMouseClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(TabPatient_TabStripMouseClick);
            this.TabPatient.TabStripMouseDoubleClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(TabPatient_TabStripMouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.selHlmc);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(26, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1948, 640);
            this.panel2.TabIndex = 1;
            // 
            // selHlmc
            // 
            this.selHlmc.GlobalDataSet = null;
            this.selHlmc.Location = new System.Drawing.Point(32, 251);
            this.selHlmc.Margin = new System.Windows.Forms.Padding(4);
            this.selHlmc.Name = "selHlmc";
            this.selHlmc.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "hldmc0";
            selectSettingEntity1.OrderClause = "HLDLB0";
            selectSettingEntity1.PageCount = "";
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.EqualAndLeftMatch;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "BQ_ZYHLBZ";
            selectSettingEntity1.Top = "";
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "";
            this.selHlmc.Setting = selectSettingEntity1;
            this.selHlmc.Size = new System.Drawing.Size(100, 21);
            this.selHlmc.TabIndex = 0;
            this.selHlmc.Visible = false;
            this.selHlmc.OnValueChanged += new System.EventHandler(this.selHlmc_OnValueChanged);
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(184, 0);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1974, 0);
            this.dockSite3.TabIndex = 15;
            this.dockSite3.TabStop = false;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(184, 640);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1974, 0);
            this.dockSite4.TabIndex = 16;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.dockSite1.Controls.Add(this.bar1);
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.bar1, 181, 640)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite1.Location = new System.Drawing.Point(0, 0);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(184, 640);
            this.dockSite1.TabIndex = 13;
            this.dockSite1.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.AutoHideAnimationTime = 0;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.DockWindow;
            this.bar1.Controls.Add(this.panelDockContainer1);
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem1});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SlideDown;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.bar1.Size = new System.Drawing.Size(181, 640);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "病人列表";
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainer1.Controls.Add(this.tabControlBRXX);
            this.panelDockContainer1.Controls.Add(this.pnlDepart);
            this.panelDockContainer1.Controls.Add(this.panDate);
            this.panelDockContainer1.Controls.Add(this.bar2);
            this.panelDockContainer1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelDockContainer1.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer1.Name = "panelDockContainer1";
            this.panelDockContainer1.Size = new System.Drawing.Size(175, 614);
            this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDockContainer1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelDockContainer1.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDockContainer1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelDockContainer1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelDockContainer1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDockContainer1.Style.GradientAngle = 90;
            this.panelDockContainer1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelDockContainer1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelDockContainer1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelDockContainer1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelDockContainer1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelDockContainer1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelDockContainer1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelDockContainer1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelDockContainer1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelDockContainer1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelDockContainer1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelDockContainer1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelDockContainer1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelDockContainer1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelDockContainer1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelDockContainer1.TabIndex = 0;
            // 
            // tabControlBRXX
            // 
            this.tabControlBRXX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlBRXX.CanReorderTabs = true;
            this.tabControlBRXX.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Left;
            this.tabControlBRXX.Controls.Add(this.tabControlPanel1);
            this.tabControlBRXX.Controls.Add(this.tabControlPanel3);
            this.tabControlBRXX.Controls.Add(this.tabControlPanel2);
            this.tabControlBRXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlBRXX.Location = new System.Drawing.Point(0, 78);
            this.tabControlBRXX.Name = "tabControlBRXX";
            this.tabControlBRXX.SelectedTabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.tabControlBRXX.SelectedTabIndex = 0;
            this.tabControlBRXX.Size = new System.Drawing.Size(175, 504);
            this.tabControlBRXX.Style = DevComponents.DotNetBar.eTabStripStyle.Classic;
            this.tabControlBRXX.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tabControlBRXX.TabIndex = 8;
            this.tabControlBRXX.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlBRXX.Tabs.Add(this.tabItem1);
            this.tabControlBRXX.Tabs.Add(this.tabItem2);
            this.tabControlBRXX.Tabs.Add(this.tabItem3);
            this.tabControlBRXX.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel3.Controls.Add(this.panel1);
            this.tabControlPanel3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(175, 479);
            this.tabControlPanel3.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabControlPanel3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.tabControlPanel3.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.tabControlPanel3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.tabControlPanel3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tabControlPanel3.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tabControlPanel3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabControlPanel3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.tabControlPanel3.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.tabControlPanel3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.tabControlPanel3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tabControlPanel3.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
        }
    }
}
