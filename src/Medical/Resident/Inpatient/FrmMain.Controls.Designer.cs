using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ModuleLib;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : System.Windows.Forms.Form, IModuleShowMessageHandler
    {
        #region GEN-BEGIN: fld

        /// <summary>
        /// Suspends layout, then hands the remaining setup to InitializeComponentPart2 through
        /// InitializeComponentPart7 in that order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            imageList1_bak = new System.Windows.Forms.ImageList(components);
            imageList2 = new System.Windows.Forms.ImageList(components);
            dockContainerItem3 = new DevComponents.DotNetBar.DockContainerItem();
            dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            dockContainerItem5 = new DevComponents.DotNetBar.DockContainerItem();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            comboItem5 = new DevComponents.Editors.ComboItem();
            comboItem6 = new DevComponents.Editors.ComboItem();
            comboItem7 = new DevComponents.Editors.ComboItem();
            this.menuInpatientRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsBtnSaveTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.addToDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFormDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIPrintRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetUpdateOrPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIQueryRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMIDiagnoses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIIllnessState = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMITransferDept = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMITransferDoctorGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMITransferHospital = new System.Windows.Forms.ToolStripMenuItem();
            this.tsKYGL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMISubmit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMIRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDoctorGroupRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMINewInpatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltransintopath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolendpath = new System.Windows.Forms.ToolStripMenuItem();
            this.CrbDjNode = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFmjl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSmws = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifySingleDisease = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBtnDischargeRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSingleDisease = new System.Windows.Forms.ToolStripMenuItem();
            this.tsThermometer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsYngrdj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsYgxt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFFFS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCheckReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRegionCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsModifyJzfp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUpward = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFalseToothRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpecialDisease = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpecialDiseaseBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZRRJSS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZCRJSS = new System.Windows.Forms.ToolStripMenuItem();
            this.btnYbsqtx = new System.Windows.Forms.ToolStripMenuItem();
            elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            TabPatient = new DevComponents.DotNetBar.SuperTabControl();
            dockSite3 = new DevComponents.DotNetBar.DockSite();
            dockSite4 = new DevComponents.DotNetBar.DockSite();
            dockSite1 = new DevComponents.DotNetBar.DockSite();
            bar1 = new DevComponents.DotNetBar.Bar();
            panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            tabControlBRXX = new DevComponents.DotNetBar.TabControl();
            tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            trvDocGroup = new System.Windows.Forms.TreeView();
            tabItem1 = new DevComponents.DotNetBar.TabItem(components);
            tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            btnShowTip = new DevComponents.DotNetBar.ButtonX();
            trvInpatient = new System.Windows.Forms.TreeView();
            imageList1 = new System.Windows.Forms.ImageList(components);
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            btnwork = new System.Windows.Forms.ToolStripButton();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            tabItem2 = new DevComponents.DotNetBar.TabItem(components);
            tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            panel1 = new System.Windows.Forms.Panel();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            lblMRState = new DevComponents.DotNetBar.LabelX();
            lblIdentity = new DevComponents.DotNetBar.LabelX();
            lblBirthday = new DevComponents.DotNetBar.LabelX();
            lblInDate = new DevComponents.DotNetBar.LabelX();
            lblZD = new DevComponents.DotNetBar.LabelX();
            lblBedNum = new DevComponents.DotNetBar.LabelX();
            lblSex = new DevComponents.DotNetBar.LabelX();
            lblSickNum = new DevComponents.DotNetBar.LabelX();
            lblInpatientName = new DevComponents.DotNetBar.LabelX();
            lblDocGroup = new DevComponents.DotNetBar.LabelX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            labelX16 = new DevComponents.DotNetBar.LabelX();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            labelX14 = new DevComponents.DotNetBar.LabelX();
            labelX13 = new DevComponents.DotNetBar.LabelX();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            labelX11 = new DevComponents.DotNetBar.LabelX();
            tabItem3 = new DevComponents.DotNetBar.TabItem(components);
            panDate = new System.Windows.Forms.Panel();
            dtiCyrqEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtiCyrqStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            btnRefresh = new DevComponents.DotNetBar.ButtonX();
            bar2 = new DevComponents.DotNetBar.Bar();
            cmbXsfw = new DevComponents.DotNetBar.ComboBoxItem();
            comboItem8 = new DevComponents.Editors.ComboItem();
            comboItem9 = new DevComponents.Editors.ComboItem();
            comboItem11 = new DevComponents.Editors.ComboItem();
            comboItem10 = new DevComponents.Editors.ComboItem();
            cBItemOut = new DevComponents.DotNetBar.CheckBoxItem();
            bI_FunctionKey = new DevComponents.DotNetBar.ButtonItem();
            itemChangeRecord = new DevComponents.DotNetBar.ButtonItem();
            itemDeleteEntry = new DevComponents.DotNetBar.ButtonItem();
            itemSetUpdateOrPrint = new DevComponents.DotNetBar.ButtonItem();
            itemPrintRecord = new DevComponents.DotNetBar.ButtonItem();
            itemQueryRecord = new DevComponents.DotNetBar.ButtonItem();
            itemDeleteRecord = new DevComponents.DotNetBar.ButtonItem();
            itemDiagnoses = new DevComponents.DotNetBar.ButtonItem();
            itemIllnessState = new DevComponents.DotNetBar.ButtonItem();
            itemRemind = new DevComponents.DotNetBar.ButtonItem();
            itemTransferDept = new DevComponents.DotNetBar.ButtonItem();
            itemTransferDoctorGroup = new DevComponents.DotNetBar.ButtonItem();
            itemSubmit = new DevComponents.DotNetBar.ButtonItem();
            itemArchive = new DevComponents.DotNetBar.ButtonItem();
            itemRefresh = new DevComponents.DotNetBar.ButtonItem();
            itemRefreshDocGroup = new DevComponents.DotNetBar.ButtonItem();
            itemNewInpatient = new DevComponents.DotNetBar.ButtonItem();
            dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            bar3 = new DevComponents.DotNetBar.Bar();
            panelDockContainer2 = new DevComponents.DotNetBar.PanelDockContainer();
            工作栏 = new DevComponents.DotNetBar.DockContainerItem();
            dockSite2 = new DevComponents.DotNetBar.DockSite();
            dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            dockSite8 = new DevComponents.DotNetBar.DockSite();
            dockSite5 = new DevComponents.DotNetBar.DockSite();
            dockSite6 = new DevComponents.DotNetBar.DockSite();
            dockSite7 = new DevComponents.DotNetBar.DockSite();
            lblinfo = new DevComponents.DotNetBar.LabelX();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            chkShow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            labKYZT = new DevComponents.DotNetBar.LabelX();
            labelpsyxxx = new DevComponents.DotNetBar.LabelX();
            LblSFJZFP = new DevComponents.DotNetBar.LabelX();
            labelZYH = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX17 = new DevComponents.DotNetBar.LabelX();
            lblbrzd = new DevComponents.DotNetBar.LabelX();
            labelHLJB = new DevComponents.DotNetBar.LabelX();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            labelSSTS = new DevComponents.DotNetBar.LabelX();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            labelRYTS = new DevComponents.DotNetBar.LabelX();
            labelZYBQ = new DevComponents.DotNetBar.LabelX();
            labelFBMC = new DevComponents.DotNetBar.LabelX();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            toolTip2 = new System.Windows.Forms.ToolTip(components);
            toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.menuInpatientRight.SuspendLayout();
            panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TabPatient)).BeginInit();
            dockSite1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bar1)).BeginInit();
            bar1.SuspendLayout();
            panelDockContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabControlBRXX)).BeginInit();
            tabControlBRXX.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.SuspendLayout();
            tabControlPanel2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panelEx3.SuspendLayout();
            toolStrip1.SuspendLayout();
            tabControlPanel3.SuspendLayout();
            panel1.SuspendLayout();
            panelEx4.SuspendLayout();
            panDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bar3)).BeginInit();
            bar3.SuspendLayout();
            panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1_bak
            // 
            imageList1_bak.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_bak.ImageStream")));
            imageList1_bak.TransparentColor = System.Drawing.Color.Transparent;
            imageList1_bak.Images.SetKeyName(0, "node_bak");
            imageList1_bak.Images.SetKeyName(1, "woman1");
            imageList1_bak.Images.SetKeyName(2, "man1");
            imageList1_bak.Images.SetKeyName(3, "xml");
            imageList1_bak.Images.SetKeyName(4, "folder_bak");
            imageList1_bak.Images.SetKeyName(5, "selected");
            imageList1_bak.Images.SetKeyName(6, "question");
            imageList1_bak.Images.SetKeyName(7, "back");
            imageList1_bak.Images.SetKeyName(8, "transferin");
            imageList1_bak.Images.SetKeyName(9, "node_bak2");
            imageList1_bak.Images.SetKeyName(10, "node.png");
            imageList1_bak.Images.SetKeyName(11, "folder");
            imageList1_bak.Images.SetKeyName(12, "Document");
            // 
            // imageList2
            // 
            imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            imageList2.TransparentColor = System.Drawing.Color.Transparent;
            imageList2.Images.SetKeyName(0, "node");
            imageList2.Images.SetKeyName(1, "womanbak");
            imageList2.Images.SetKeyName(2, "manbak");
            imageList2.Images.SetKeyName(3, "xml");
            imageList2.Images.SetKeyName(4, "folder");
            imageList2.Images.SetKeyName(5, "selected_bak");
            imageList2.Images.SetKeyName(6, "question");
            imageList2.Images.SetKeyName(7, "transferin_bak");
            imageList2.Images.SetKeyName(8, "back_bak");
            imageList2.Images.SetKeyName(9, "man_bak");
            imageList2.Images.SetKeyName(10, "man1_bak");
            imageList2.Images.SetKeyName(11, "woman_bak");
            imageList2.Images.SetKeyName(12, "woman1_bak");
            imageList2.Images.SetKeyName(13, "transferinbak");
            imageList2.Images.SetKeyName(14, "backbak");
            imageList2.Images.SetKeyName(15, "groupbak");
            imageList2.Images.SetKeyName(16, "man1");
            imageList2.Images.SetKeyName(17, "woman1");
            imageList2.Images.SetKeyName(18, "woman");
            imageList2.Images.SetKeyName(19, "man");
            imageList2.Images.SetKeyName(20, "back");
            imageList2.Images.SetKeyName(21, "group");
            imageList2.Images.SetKeyName(22, "dept");
            imageList2.Images.SetKeyName(23, "Disease");
            imageList2.Images.SetKeyName(24, "OutPatientMR");
            imageList2.Images.SetKeyName(25, "CrbDjNode");
            imageList2.Images.SetKeyName(26, "hlws");
            imageList2.Images.SetKeyName(27, "ConsultationApply");
            imageList2.Images.SetKeyName(28, "Exams");
            imageList2.Images.SetKeyName(29, "Observation");
            imageList2.Images.SetKeyName(30, "OperationApply");
            imageList2.Images.SetKeyName(31, "FirstPage");
            imageList2.Images.SetKeyName(32, "DoctorAdvice");
            imageList2.Images.SetKeyName(33, "YngrbgNode");
            imageList2.Images.SetKeyName(34, "YngrDjNode");
            imageList2.Images.SetKeyName(35, "transferin");
            imageList2.Images.SetKeyName(36, "selected");
            imageList2.Images.SetKeyName(37, "lock");
            imageList2.Images.SetKeyName(38, "audit");
            // 
            // dockContainerItem3
            // 
            dockContainerItem3.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            dockContainerItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            dockContainerItem3.Name = "dockContainerItem3";
            dockContainerItem3.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            dockContainerItem3.Text = "病历操作";
            // 
            // dockContainerItem4
            // 
            dockContainerItem4.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            dockContainerItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            dockContainerItem4.Name = "dockContainerItem4";
            dockContainerItem4.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            dockContainerItem4.Text = "病人详细";
            // 
            // dockContainerItem2
            // 
            dockContainerItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            dockContainerItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            dockContainerItem2.Name = "dockContainerItem2";
            dockContainerItem2.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            dockContainerItem2.Text = "dockContainerItem2";
            // 
            // dockContainerItem5
            // 
            dockContainerItem5.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            dockContainerItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            dockContainerItem5.Name = "dockContainerItem5";
            dockContainerItem5.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            dockContainerItem5.Text = "dockContainerItem5";
            // 
            // comboItem1
            // 
            comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem1.Text = "comboItem1";
            comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem2
            // 
            comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem2.Text = "comboItem2";
            comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem3
            // 
            comboItem3.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem3.Text = "comboItem3";
            comboItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem4
            // 
            comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem4.Text = "comboItem4";
            comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem5
            // 
            comboItem5.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem5.Text = "comboItem5";
            comboItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem6
            // 
            comboItem6.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem6.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem6.Text = "comboItem6";
            comboItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem7
            // 
            comboItem7.FontStyle = System.Drawing.FontStyle.Regular;
            comboItem7.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            comboItem7.Text = "comboItem7";
            comboItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // menuInpatientRight
            // 
            this.menuInpatientRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSaveTemp,
            this.addToDoctor,
            this.removeFormDoctor,
            this.toolSetUpdateOrPrint,
            this.toolMIQueryRecord,
            this.toolMIDeleteRecord,
            this.toolStripSeparator1,
            this.toolMIDiagnoses,
            this.toolMIIllnessState,
            this.toolMITransferDept,
            this.toolMITransferDoctorGroup,
            this.toolMITransferHospital,
            this.tsKYGL,
            this.toolMISubmit,
            this.toolStripSeparator2,
            this.toolMIRefresh,
            this.toolDoctorGroupRefresh,
            this.toolMINewInpatient,
            this.tooltransintopath,
            this.toolendpath,
            this.CrbDjNode,
            this.btnFmjl,
            this.tsSmws,
            this.ModifySingleDisease,
            this.tsBtnDischargeRecord,
            this.tsSingleDisease,
            this.tsThermometer,
            this.tsYngrdj,
            this.tsYgxt,
            this.tsFFFS,
            this.tsCheckReport,
            this.tsRegionCheck,
            this.tsModifyJzfp,
            this.tsUpward,
            this.tsFalseToothRegister,
            this.tsSpecialDisease,
            this.tsSpecialDiseaseBack,
            this.tsZRRJSS,
            this.tsZCRJSS,
            this.btnYbsqtx});
            this.menuInpatientRight.Name = "menuInpatient";
            this.menuInpatientRight.Size = new System.Drawing.Size(173, 874);
            this.menuInpatientRight.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuInpatientRight_ItemClicked);
            // 
            // tsBtnSaveTemp
            // 
            this.tsBtnSaveTemp.Name = "tsBtnSaveTemp";
            this.tsBtnSaveTemp.Size = new System.Drawing.Size(172, 22);
            this.tsBtnSaveTemp.Text = "另存为模板";
            this.tsBtnSaveTemp.Click += new System.EventHandler(this.tsBtnSaveTemp_Click);
            // 
            // addToDoctor
            // 
            this.addToDoctor.Name = "addToDoctor";
            this.addToDoctor.Size = new System.Drawing.Size(172, 22);
            this.addToDoctor.Text = "加入本医生";
            // 
            // removeFormDoctor
            // 
            this.removeFormDoctor.Name = "removeFormDoctor";
            this.removeFormDoctor.Size = new System.Drawing.Size(172, 22);
            this.removeFormDoctor.Text = "移除本医生";
            // 
            // toolMIPrintRecord
            // 
            this.toolMIPrintRecord.Name = "toolMIPrintRecord";
            this.toolMIPrintRecord.Size = new System.Drawing.Size(172, 22);
            this.toolMIPrintRecord.Text = "病历合并打印";
            // 
            // toolSetUpdateOrPrint
            // 
            this.toolSetUpdateOrPrint.Name = "toolSetUpdateOrPrint";
            this.toolSetUpdateOrPrint.Size = new System.Drawing.Size(172, 22);
            this.toolSetUpdateOrPrint.Text = "修改和打印设置";
            this.toolSetUpdateOrPrint.Click += new System.EventHandler(this.toolSetUpdateOrPrint_Click);
            // 
            // toolMIQueryRecord
            // 
            this.toolMIQueryRecord.Name = "toolMIQueryRecord";
            this.toolMIQueryRecord.Size = new System.Drawing.Size(172, 22);
            this.toolMIQueryRecord.Text = "病人查询";
            // 
            // toolMIDeleteRecord
            // 
            this.toolMIDeleteRecord.Name = "toolMIDeleteRecord";
            this.toolMIDeleteRecord.Size = new System.Drawing.Size(172, 22);
            this.toolMIDeleteRecord.Text = "删除所有病历";
            this.toolMIDeleteRecord.ToolTipText = "删除该病人的所有病历";
            this.toolMIDeleteRecord.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // toolMIDiagnoses
            // 
            this.toolMIDiagnoses.Name = "toolMIDiagnoses";
            this.toolMIDiagnoses.Size = new System.Drawing.Size(172, 22);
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
            this.toolMITransferDept.Size = new System.Drawing.Size(172, 22);
            this.toolMITransferDept.Text = "转科";
            // 
            // toolMITransferDoctorGroup
            // 
            this.toolMITransferDoctorGroup.Name = "toolMITransferDoctorGroup";
            this.toolMITransferDoctorGroup.Size = new System.Drawing.Size(172, 22);
            this.toolMITransferDoctorGroup.Text = "转医师组";
            // 
            // toolMITransferHospital
            // 
            this.toolMITransferHospital.Name = "toolMITransferHospital";
            this.toolMITransferHospital.Size = new System.Drawing.Size(172, 22);
            this.toolMITransferHospital.Text = "转诊住院";
            // 
            // tsKYGL
            // 
            this.tsKYGL.Name = "tsKYGL";
            this.tsKYGL.Size = new System.Drawing.Size(172, 22);
            this.tsKYGL.Text = "科研管理";
            this.tsKYGL.Visible = false;
            // 
            // toolMISubmit
            // 
            this.toolMISubmit.Name = "toolMISubmit";
            this.toolMISubmit.Size = new System.Drawing.Size(172, 22);
            this.toolMISubmit.Text = "病历归档";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // toolMIRefresh
            // 
            this.toolMIRefresh.Name = "toolMIRefresh";
            this.toolMIRefresh.Size = new System.Drawing.Size(172, 22);
            this.toolMIRefresh.Text = "刷新病历操作";
            // 
            // toolDoctorGroupRefresh
            // 
            this.toolDoctorGroupRefresh.Name = "toolDoctorGroupRefresh";
            this.toolDoctorGroupRefresh.Size = new System.Drawing.Size(172, 22);
            this.toolDoctorGroupRefresh.Text = "刷新病人列表";
            // 
            // toolMINewInpatient
            // 
            this.toolMINewInpatient.Name = "toolMINewInpatient";
            this.toolMINewInpatient.Size = new System.Drawing.Size(172, 22);
            this.toolMINewInpatient.Text = "选择新入病人";
            // 
            // tooltransintopath
            // 
            this.tooltransintopath.Name = "tooltransintopath";
            this.tooltransintopath.Size = new System.Drawing.Size(172, 22);
            this.tooltransintopath.Text = "转入路径";
            // 
            // toolendpath
            // 
            this.toolendpath.Name = "toolendpath";
            this.toolendpath.Size = new System.Drawing.Size(172, 22);
            this.toolendpath.Text = "结束路径";
            // 
            // CrbDjNode
            // 
            this.CrbDjNode.Name = "CrbDjNode";
            this.CrbDjNode.Size = new System.Drawing.Size(172, 22);
            this.CrbDjNode.Text = "传染病登记";
            this.CrbDjNode.Click += new System.EventHandler(this.CrbDjNode_Click);
            // 
            // btnFmjl
            // 
            this.btnFmjl.Name = "btnFmjl";
            this.btnFmjl.Size = new System.Drawing.Size(172, 22);
            this.btnFmjl.Text = "妇幼接口分娩记录";
            this.btnFmjl.Click += new System.EventHandler(this.btnFmjl_Click);
            // 
            // tsSmws
            // 
            this.tsSmws.Name = "tsSmws";
            this.tsSmws.Size = new System.Drawing.Size(172, 22);
            this.tsSmws.Text = "查看手麻医疗文书";
            this.tsSmws.Visible = false;
            // 
            // ModifySingleDisease
            // 
            this.ModifySingleDisease.Name = "ModifySingleDisease";
            this.ModifySingleDisease.Size = new System.Drawing.Size(172, 22);
            this.ModifySingleDisease.Text = "修改单病种";
            this.ModifySingleDisease.Visible = false;
            // 
            // tsBtnDischargeRecord
            // 
            this.tsBtnDischargeRecord.Name = "tsBtnDischargeRecord";
            this.tsBtnDischargeRecord.Size = new System.Drawing.Size(172, 22);
            this.tsBtnDischargeRecord.Text = "修改出院小结";
            // 
            // tsSingleDisease
            // 
            this.tsSingleDisease.Name = "tsSingleDisease";
            this.tsSingleDisease.Size = new System.Drawing.Size(172, 22);
            this.tsSingleDisease.Text = "转入单病种";
            this.tsSingleDisease.Visible = false;
            // 
            // tsThermometer
            // 
            this.tsThermometer.Name = "tsThermometer";
            this.tsThermometer.Size = new System.Drawing.Size(172, 22);
            this.tsThermometer.Text = "查看体温单";
            this.tsThermometer.Visible = false;
            this.tsThermometer.Click += new System.EventHandler(this.tsThermometer_Click);
            // 
            // tsYngrdj
            // 
            this.tsYngrdj.Name = "tsYngrdj";
            this.tsYngrdj.Size = new System.Drawing.Size(172, 22);
            this.tsYngrdj.Text = "院内感染登记";
            this.tsYngrdj.Visible = false;
            // 
            // tsYgxt
            // 
            this.tsYgxt.Name = "tsYgxt";
            this.tsYgxt.Size = new System.Drawing.Size(172, 22);
            this.tsYgxt.Text = "院感上传";
            this.tsYgxt.Visible = false;
            this.tsYgxt.Click += new System.EventHandler(this.tsYgxt_Click);
            // 
            // tsFFFS
            // 
            this.tsFFFS.Name = "tsFFFS";
            this.tsFFFS.Size = new System.Drawing.Size(172, 22);
            this.tsFFFS.Text = "设置付费方式";
            this.tsFFFS.Visible = false;
            // 
            // tsCheckReport
            // 
            this.tsCheckReport.Name = "tsCheckReport";
            this.tsCheckReport.Size = new System.Drawing.Size(172, 22);
            this.tsCheckReport.Text = "查看检验报告";
            this.tsCheckReport.Visible = false;
            // 
            // tsRegionCheck
            // 
            this.tsRegionCheck.Name = "tsRegionCheck";
            this.tsRegionCheck.Size = new System.Drawing.Size(172, 22);
            this.tsRegionCheck.Text = "区域检查报告查询";
            this.tsRegionCheck.Visible = false;
            // 
            // tsModifyJzfp
            // 
            this.tsModifyJzfp.Name = "tsModifyJzfp";
            this.tsModifyJzfp.Size = new System.Drawing.Size(172, 22);
            this.tsModifyJzfp.Text = "修改病种编码";
            this.tsModifyJzfp.Visible = false;
            // 
            // tsUpward
            // 
            this.tsUpward.Name = "tsUpward";
            this.tsUpward.Size = new System.Drawing.Size(172, 22);
            this.tsUpward.Text = "转诊接收确认";
            this.tsUpward.Visible = false;
            // 
            // tsFalseToothRegister
            // 
            this.tsFalseToothRegister.Name = "tsFalseToothRegister";
            this.tsFalseToothRegister.Size = new System.Drawing.Size(172, 22);
            this.tsFalseToothRegister.Text = "义齿登记（新）";
            this.tsFalseToothRegister.Visible = false;
            // 
            // tsSpecialDisease
            // 
            this.tsSpecialDisease.Name = "tsSpecialDisease";
            this.tsSpecialDisease.Size = new System.Drawing.Size(172, 22);
            this.tsSpecialDisease.Text = "转入特殊病种";
            this.tsSpecialDisease.Visible = false;
            // 
            // tsSpecialDiseaseBack
            // 
            this.tsSpecialDiseaseBack.Name = "tsSpecialDiseaseBack";
            this.tsSpecialDiseaseBack.Size = new System.Drawing.Size(172, 22);
            this.tsSpecialDiseaseBack.Text = "转出特殊病种";
            this.tsSpecialDiseaseBack.Visible = false;
            // 
            // tsZRRJSS
            // 
            this.tsZRRJSS.Name = "tsZRRJSS";
            this.tsZRRJSS.Size = new System.Drawing.Size(172, 22);
            this.tsZRRJSS.Text = "转入日间手术";
            this.tsZRRJSS.Visible = false;
            // 
            // tsZCRJSS
            // 
            this.tsZCRJSS.Name = "tsZCRJSS";
            this.tsZCRJSS.Size = new System.Drawing.Size(172, 22);
            this.tsZCRJSS.Text = "转出日间手术";
            this.tsZCRJSS.Visible = false;
            // 
            // btnYbsqtx
            // 
            this.btnYbsqtx.Name = "btnYbsqtx";
            this.btnYbsqtx.Size = new System.Drawing.Size(172, 22);
            this.btnYbsqtx.Text = "医保事前提醒";
            this.btnYbsqtx.Click += new System.EventHandler(this.btnYbsqtx_Click);
            // 
            // elementStyle2
            // 
            elementStyle2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            elementStyle2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            elementStyle2.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            elementStyle2.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            elementStyle2.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            elementStyle2.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.Class = "";
            elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            elementStyle2.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            elementStyle2.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            elementStyle2.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            elementStyle2.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            elementStyle2.Name = "elementStyle2";
            elementStyle2.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            elementStyle2.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            elementStyle2.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            elementStyle2.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(TabPatient);
            panelEx2.Controls.Add(dockSite3);
            panelEx2.Controls.Add(dockSite4);
            panelEx2.Controls.Add(dockSite1);
            panelEx2.Controls.Add(dockSite2);
            panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx2.Location = new System.Drawing.Point(0, 25);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(1370, 514);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelEx2.TabIndex = 2;
            panelEx2.Text = "panelEx2";
            // 
            // TabPatient
            // 
            TabPatient.AutoCloseTabs = true;
            TabPatient.CloseButtonOnTabsAlwaysDisplayed = false;
            TabPatient.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Left;
            // 
            // 
            // 
            TabPatient.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            // 
            // 
            // 
            TabPatient.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            TabPatient.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            TabPatient.ControlBox.CloseBox.Name = "";
            TabPatient.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // 
            // 
            TabPatient.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            TabPatient.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            TabPatient.ControlBox.MenuBox.Name = "";
            TabPatient.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            TabPatient.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            TabPatient.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            TabPatient.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            TabPatient.ControlBox.Name = "";
            TabPatient.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            TabPatient.ControlBox.MenuBox,
            TabPatient.ControlBox.CloseBox});
            TabPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            TabPatient.FixedTabSize = new System.Drawing.Size(18, 0);
            TabPatient.Location = new System.Drawing.Point(206, 0);
            TabPatient.Name = "TabPatient";
            TabPatient.ReorderTabsEnabled = false;
            TabPatient.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TabPatient.SelectedTabIndex = -1;
            TabPatient.Size = new System.Drawing.Size(1164, 514);
            TabPatient.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            TabPatient.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TabPatient.TabHorizontalSpacing = 0;
            TabPatient.TabIndex = 21;
            TabPatient.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            TabPatient.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            TabPatient.TabVerticalSpacing = 3;
            TabPatient.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            TabPatient.SelectedTabChanging += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs>(this.TabPatient_SelectedTabChanging);
            TabPatient.TabStripMouseClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.TabPatient_TabStripMouseClick);
            TabPatient.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.TabPatient_SelectedTabChanged);
            TabPatient.TabStripMouseDoubleClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.TabPatient_TabStripMouseDoubleClick);
            // 
            // dockSite3
            // 
            dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            dockSite3.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            dockSite3.Location = new System.Drawing.Point(206, 0);
            dockSite3.Name = "dockSite3";
            dockSite3.Size = new System.Drawing.Size(1164, 0);
            dockSite3.TabIndex = 15;
            dockSite3.TabStop = false;
            // 
            // dockSite4
            // 
            dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            dockSite4.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            dockSite4.Location = new System.Drawing.Point(206, 514);
            dockSite4.Name = "dockSite4";
            dockSite4.Size = new System.Drawing.Size(1164, 0);
            dockSite4.TabIndex = 16;
            dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            dockSite1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            dockSite1.Controls.Add(bar1);
            dockSite1.Controls.Add(bar3);
            dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(bar1, 203, 249),
            new DevComponents.DotNetBar.DocumentBarContainer(bar3, 203, 262)}, DevComponents.DotNetBar.eOrientation.Vertical);
            dockSite1.Location = new System.Drawing.Point(0, 0);
            dockSite1.Name = "dockSite1";
            dockSite1.Size = new System.Drawing.Size(206, 514);
            dockSite1.TabIndex = 13;
            dockSite1.TabStop = false;
            // 
            // bar1
            // 
            bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            bar1.AccessibleName = "DotNetBar Bar";
            bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            bar1.AutoHideAnimationTime = 0;
            bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            bar1.BarType = DevComponents.DotNetBar.eBarType.DockWindow;
            bar1.Controls.Add(panelDockContainer1);
            bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            bar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            dockContainerItem1});
            bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            bar1.Location = new System.Drawing.Point(0, 0);
            bar1.Name = "bar1";
            bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            bar1.Size = new System.Drawing.Size(203, 249);
            bar1.Stretch = true;
            bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            bar1.TabIndex = 0;
            bar1.TabStop = false;
            bar1.Text = "病人列表";
            // 
            // panelDockContainer1
            // 
            panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            panelDockContainer1.Controls.Add(tabControlBRXX);
            panelDockContainer1.Controls.Add(panDate);
            panelDockContainer1.Controls.Add(bar2);
            panelDockContainer1.DialogResult = System.Windows.Forms.DialogResult.None;
            panelDockContainer1.Location = new System.Drawing.Point(3, 23);
            panelDockContainer1.Name = "panelDockContainer1";
            panelDockContainer1.Size = new System.Drawing.Size(197, 223);
            panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            panelDockContainer1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelDockContainer1.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panelDockContainer1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelDockContainer1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelDockContainer1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            panelDockContainer1.Style.GradientAngle = 90;
            panelDockContainer1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            panelDockContainer1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelDockContainer1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            panelDockContainer1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelDockContainer1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            panelDockContainer1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelDockContainer1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelDockContainer1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelDockContainer1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            panelDockContainer1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelDockContainer1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            panelDockContainer1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panelDockContainer1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            panelDockContainer1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panelDockContainer1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panelDockContainer1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panelDockContainer1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            panelDockContainer1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            panelDockContainer1.TabIndex = 0;
            // 
            // tabControlBRXX
            // 
            tabControlBRXX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            tabControlBRXX.CanReorderTabs = true;
            tabControlBRXX.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            tabControlBRXX.Controls.Add(tabControlPanel2);
            tabControlBRXX.Controls.Add(tabControlPanel1);
            tabControlBRXX.Controls.Add(tabControlPanel3);
            tabControlBRXX.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlBRXX.Location = new System.Drawing.Point(0, 80);
            tabControlBRXX.Name = "tabControlBRXX";
            tabControlBRXX.SelectedTabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            tabControlBRXX.SelectedTabIndex = 0;
            tabControlBRXX.Size = new System.Drawing.Size(197, 143);
            tabControlBRXX.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            tabControlBRXX.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            tabControlBRXX.TabIndex = 8;
            tabControlBRXX.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabControlBRXX.Tabs.Add(tabItem1);
            tabControlBRXX.Tabs.Add(tabItem2);
            tabControlBRXX.Tabs.Add(tabItem3);
            tabControlBRXX.Text = "tabControl1";
            tabControlBRXX.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlBRXX_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            tabControlPanel1.Controls.Add(splitContainer2);
            tabControlPanel1.DialogResult = System.Windows.Forms.DialogResult.None;
            tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel1.Size = new System.Drawing.Size(197, 118);
            tabControlPanel1.Style.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            tabControlPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            tabControlPanel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(189)))));
            tabControlPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            tabControlPanel1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            tabControlPanel1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            tabControlPanel1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            tabControlPanel1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            tabControlPanel1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            tabControlPanel1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            tabControlPanel1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion GEN-END: fld
    }
}
