/*
 * Collects one patient's admission diagnoses: a required Western diagnosis with orientation,
 * location and a note, an optional TCM disease diagnosis with its own orientation, location and
 * note, an optional TCM syndrome, and the name of a lower-level institution the patient was
 * referred from. Pressing Space in an empty text box opens a hidden dictionary picker. Each picker
 * writes its choice into a Hashtable that the constructor attaches, and that picker's
 * OnValueChanged handler copies the values back into the box and a hidden code label. On OK the
 * entries are checked, up to three diagnosis records are saved through DiagnosesHandler, and the
 * referral name is written to zy_brxxb0, which Load reads back. The public In* fields and
 * DiagnosesID carry the saved values to the caller once the dialog returns OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Control.DictionarySelector;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public class FrmZXInDiagnoses : Form
    {
        private DevComponents.DotNetBar.PanelEx PanMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtZYName;
        private System.Windows.Forms.TextBox txtXYName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private System.Windows.Forms.Label lbXYICD;
        private System.Windows.Forms.Label lbZYICD;
        private Medical.Control.DictionarySelector.SelectBox selectorZyzd;
        private Medical.Control.DictionarySelector.SelectBox selectorDiagnoses;
        private SelectBox selZDFWMC_xy;
        private SelectBox selZDBWMC_xy;
        private SelectBox selZDFWMC_zy;
        private SelectBox selZDBWMC_zy;
        private Label label4;
        private Label label5;
        private Label label3;
        private Label label6;
        private TextBox txtbz_zy;
        private TextBox txtbz_xy;
        private Label label8;
        private Label label7;
        private Label label10;
        private Label label9;
        private TextBox txtZDBWMC_zy;
        private TextBox txtZDBWMC_xy;
        private TextBox txtZDFWMC_zy;
        private TextBox txtZDFWMC_xy;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Source of the patient id, inpatient id, current department and admission date and time
        /// used when loading and saving.
        /// </summary>
        private InpatientEntity Inpatient = null;
        /// <summary>
        /// Set by btnOk_Click to the sequence id given to the Western diagnosis record, so the
        /// caller can find that record after the dialog closes.
        /// </summary>
        public int DiagnosesID = 0;
        /// <summary>
        /// Filled by the TCM disease picker; its handler reads the keys RETURNNAME, JBBH00 and
        /// JBMC00.
        /// </summary>
        private Hashtable returnZyzdDiagnoses = new Hashtable();
        private Label label11;
        private SelectBox selectorZyZHzd;
        private TextBox txtZYZHName;
        private Label lbZYZHICD;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXJYLJG;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXJYLJGZR;
        /// <summary>
        /// Filled by the TCM syndrome picker; its handler reads the keys RETURNNAME, ZHBH00 and
        /// ZHMC00.
        /// </summary>
        Hashtable returnZyZHzdDiagnoses = new Hashtable();
        
        /// <summary>
        /// These four tables back the TCM and Western orientation and location pickers, and their
        /// handlers read only RETURNNAME from them.
        /// </summary>
        Hashtable returnZyzhFW = new Hashtable();
        Hashtable returnZyzhBW = new Hashtable();
        Hashtable returnXyzhFW = new Hashtable();
        Hashtable returnXyzhBW = new Hashtable();
       
        /// <summary>
        /// Assigns neither Inpatient nor any picker return table, yet Load and btnOk_Click both
        /// read Inpatient, so a form that loads or saves needs the other constructor.
        /// </summary>
        public FrmZXInDiagnoses()
        {
            InitializeComponent();
        }
        public FrmZXInDiagnoses(InpatientEntity inpat)
        {
            InitializeComponent();
            this.Inpatient = inpat;
            // InitializeComponent sets every ReturnObject to null, so these tables must be
            // attached here before any picker opens, or the OnValueChanged handlers would read
            // empty tables.
            selectorZyzd.ReturnObject = returnZyzdDiagnoses;
            selectorZyZHzd.ReturnObject = returnZyZHzdDiagnoses;
            selZDBWMC_zy.ReturnObject = returnZyzhBW;
            selZDFWMC_zy.ReturnObject = returnZyzhFW;
            selZDBWMC_xy.ReturnObject = returnXyzhBW;
            selZDFWMC_xy.ReturnObject = returnXyzhFW;
            // The designer gives these hidden code labels placeholder spaces; clearing them means
            // no ICD code is carried over unless a picker supplies one.
            lbXYICD.Text = "";
            lbZYICD.Text = "";
            // Load calls Focus again once the form is shown.
            this.txtXYName.Focus();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The four orientation and location pickers query BM_TYZD00, filtered by
        /// a ZDMC00 value and showing MC0000 ordered by XSXH00. The Western picker queries
        /// vw_zs_jbzdzd_dzbl with a limit of 100 rows. The syndrome and TCM disease pickers use
        /// their own views. Every picker starts hidden and is only moved and opened from code. The
        /// referral text box starts read-only.
        /// </summary>
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZXInDiagnoses));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity3 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity4 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity5 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity6 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity7 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.PanMain = new DevComponents.DotNetBar.PanelEx();
            this.txtXJYLJG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkXJYLJGZR = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtZDBWMC_zy = new System.Windows.Forms.TextBox();
            this.txtZDBWMC_xy = new System.Windows.Forms.TextBox();
            this.txtZDFWMC_zy = new System.Windows.Forms.TextBox();
            this.txtZDFWMC_xy = new System.Windows.Forms.TextBox();
            this.selZDFWMC_zy = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDBWMC_zy = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDFWMC_xy = new Medical.Control.DictionarySelector.SelectBox();
            this.selZDBWMC_xy = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorDiagnoses = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorZyZHzd = new Medical.Control.DictionarySelector.SelectBox();
            this.selectorZyzd = new Medical.Control.DictionarySelector.SelectBox();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.txtZYZHName = new System.Windows.Forms.TextBox();
            this.txtZYName = new System.Windows.Forms.TextBox();
            this.txtbz_zy = new System.Windows.Forms.TextBox();
            this.txtbz_xy = new System.Windows.Forms.TextBox();
            this.txtXYName = new System.Windows.Forms.TextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lbXYICD = new System.Windows.Forms.Label();
            this.lbZYZHICD = new System.Windows.Forms.Label();
            this.lbZYICD = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PanMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanMain
            // 
            this.PanMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanMain.Controls.Add(this.txtXJYLJG);
            this.PanMain.Controls.Add(this.chkXJYLJGZR);
            this.PanMain.Controls.Add(this.txtZDBWMC_zy);
            this.PanMain.Controls.Add(this.txtZDBWMC_xy);
            this.PanMain.Controls.Add(this.txtZDFWMC_zy);
            this.PanMain.Controls.Add(this.txtZDFWMC_xy);
            this.PanMain.Controls.Add(this.selZDFWMC_zy);
            this.PanMain.Controls.Add(this.selZDBWMC_zy);
            this.PanMain.Controls.Add(this.selZDFWMC_xy);
            this.PanMain.Controls.Add(this.selZDBWMC_xy);
            this.PanMain.Controls.Add(this.selectorDiagnoses);
            this.PanMain.Controls.Add(this.selectorZyZHzd);
            this.PanMain.Controls.Add(this.selectorZyzd);
            this.PanMain.Controls.Add(this.btnOk);
            this.PanMain.Controls.Add(this.btnDel);
            this.PanMain.Controls.Add(this.txtZYZHName);
            this.PanMain.Controls.Add(this.txtZYName);
            this.PanMain.Controls.Add(this.txtbz_zy);
            this.PanMain.Controls.Add(this.txtbz_xy);
            this.PanMain.Controls.Add(this.txtXYName);
            this.PanMain.Controls.Add(this.labelX3);
            this.PanMain.Controls.Add(this.lbXYICD);
            this.PanMain.Controls.Add(this.lbZYZHICD);
            this.PanMain.Controls.Add(this.lbZYICD);
            this.PanMain.Controls.Add(this.label2);
            this.PanMain.Controls.Add(this.label6);
            this.PanMain.Controls.Add(this.label4);
            this.PanMain.Controls.Add(this.label5);
            this.PanMain.Controls.Add(this.label8);
            this.PanMain.Controls.Add(this.label7);
            this.PanMain.Controls.Add(this.label11);
            this.PanMain.Controls.Add(this.label10);
            this.PanMain.Controls.Add(this.label9);
            this.PanMain.Controls.Add(this.label3);
            this.PanMain.Controls.Add(this.label1);
            this.PanMain.DialogResult = System.Windows.Forms.DialogResult.None;
            this.PanMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanMain.Location = new System.Drawing.Point(0, 0);
            this.PanMain.Name = "PanMain";
            this.PanMain.Size = new System.Drawing.Size(336, 319);
            this.PanMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanMain.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.PanMain.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.PanMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PanMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanMain.Style.GradientAngle = 90;
            this.PanMain.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.PanMain.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.PanMain.TabIndex = 0;
            // 
            // txtXJYLJG
            // 
            this.txtXJYLJG.Border.Class = "TextBoxBorder";
            this.txtXJYLJG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtXJYLJG.Location = new System.Drawing.Point(153, 244);
            this.txtXJYLJG.Name = "txtXJYLJG";
            this.txtXJYLJG.ReadOnly = true;
            this.txtXJYLJG.Size = new System.Drawing.Size(161, 21);
            this.txtXJYLJG.TabIndex = 18;
            // 
            // chkXJYLJGZR
            // 
            this.chkXJYLJGZR.BackgroundStyle.Class = "";
            this.chkXJYLJGZR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkXJYLJGZR.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkXJYLJGZR.Location = new System.Drawing.Point(19, 244);
            this.chkXJYLJGZR.Name = "chkXJYLJGZR";
            this.chkXJYLJGZR.Size = new System.Drawing.Size(128, 23);
            this.chkXJYLJGZR.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkXJYLJGZR.TabIndex = 17;
            this.chkXJYLJGZR.Text = "下级医疗机构转入";
            this.chkXJYLJGZR.CheckedChanged += new System.EventHandler(this.chkXJYLJGZR_CheckedChanged);
            // 
            // txtZDBWMC_zy
            // 
            this.txtZDBWMC_zy.Location = new System.Drawing.Point(210, 140);
            this.txtZDBWMC_zy.Name = "txtZDBWMC_zy";
            this.txtZDBWMC_zy.Size = new System.Drawing.Size(82, 21);
            this.txtZDBWMC_zy.TabIndex = 5;
            this.txtZDBWMC_zy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZDBWMC_zy_KeyDown);
            this.txtZDBWMC_zy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZDBWMC_zy_KeyUp);
            // 
            // txtZDBWMC_xy
            // 
            this.txtZDBWMC_xy.Location = new System.Drawing.Point(209, 52);
            this.txtZDBWMC_xy.Name = "txtZDBWMC_xy";
            this.txtZDBWMC_xy.Size = new System.Drawing.Size(83, 21);
            this.txtZDBWMC_xy.TabIndex = 1;
            this.txtZDBWMC_xy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZDBWMC_xy_KeyDown);
            this.txtZDBWMC_xy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZDBWMC_xy_KeyUp);
            // 
            // txtZDFWMC_zy
            // 
            this.txtZDFWMC_zy.Location = new System.Drawing.Point(100, 140);
            this.txtZDFWMC_zy.Name = "txtZDFWMC_zy";
            this.txtZDFWMC_zy.Size = new System.Drawing.Size(78, 21);
            this.txtZDFWMC_zy.TabIndex = 4;
            this.txtZDFWMC_zy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZDFWMC_zy_KeyDown);
            this.txtZDFWMC_zy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZDFWMC_zy_KeyUp);
            // 
            // txtZDFWMC_xy
            // 
            this.txtZDFWMC_xy.Location = new System.Drawing.Point(100, 52);
            this.txtZDFWMC_xy.Name = "txtZDFWMC_xy";
            this.txtZDFWMC_xy.Size = new System.Drawing.Size(78, 21);
            this.txtZDFWMC_xy.TabIndex = 0;
            this.txtZDFWMC_xy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZDFWMC_xy_KeyDown);
            this.txtZDFWMC_xy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZDFWMC_xy_KeyUp);
            // 
            // selZDFWMC_zy
            // 
            this.selZDFWMC_zy.IsEnterShow = true;
            this.selZDFWMC_zy.Location = new System.Drawing.Point(297, 141);
            this.selZDFWMC_zy.Name = "selZDFWMC_zy";
            this.selZDFWMC_zy.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = null;
            selectSettingEntity1.Dcxm = false;
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList4"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList5"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "MC0000";
            selectSettingEntity1.OrderClause = "XSXH00";
            selectSettingEntity1.PageCount = null;
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "BM_TYZD00";
            selectSettingEntity1.Top = null;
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
            selectSettingEntity1.WhereClause = "ZDMC00='诊断方位'";
            this.selZDFWMC_zy.Setting = selectSettingEntity1;
            this.selZDFWMC_zy.Size = new System.Drawing.Size(17, 21);
            this.selZDFWMC_zy.TabIndex = 5;
            this.selZDFWMC_zy.Visible = false;
            this.selZDFWMC_zy.OnKeyEnterDown += new Medical.Control.DictionarySelector.SelectBox.KeyEnterDown(this.selZDFWMC_xy_OnKeyEnterDown);
            this.selZDFWMC_zy.OnValueChanged += new System.EventHandler(this.selZDFWMC_zy_OnValueChanged);
            // 
            // selZDBWMC_zy
            // 
            this.selZDBWMC_zy.IsEnterShow = true;
            this.selZDBWMC_zy.Location = new System.Drawing.Point(297, 167);
            this.selZDBWMC_zy.Name = "selZDBWMC_zy";
            this.selZDBWMC_zy.ReturnObject = null;
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.CTableName = null;
            selectSettingEntity2.Dcxm = false;
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList4"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList5"))));
            selectSettingEntity2.GlobalDataSet = null;
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "";
            selectSettingEntity2.KeepConn = false;
            selectSettingEntity2.Name = null;
            selectSettingEntity2.NameField = "MC0000";
            selectSettingEntity2.OrderClause = "XSXH00";
            selectSettingEntity2.PageCount = null;
            selectSettingEntity2.PageFlag = false;
            selectSettingEntity2.Remark = null;
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity2.SmallForm = false;
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "BM_TYZD00";
            selectSettingEntity2.Top = null;
            selectSettingEntity2.TreeCTableName = null;
            selectSettingEntity2.TreeLevelChildField = null;
            selectSettingEntity2.TreeLevelField = null;
            selectSettingEntity2.TreeLevelNumber = 0;
            selectSettingEntity2.TreeLevelParentField = null;
            selectSettingEntity2.TreeLevelType = null;
            selectSettingEntity2.TreeMatchField = null;
            selectSettingEntity2.TreeMatchFieldType = null;
            selectSettingEntity2.TreeMatchType = null;
            selectSettingEntity2.TreeNameField = null;
            selectSettingEntity2.TreeOrderClause = null;
            selectSettingEntity2.TreeTableName = null;
            selectSettingEntity2.TreeValueField = null;
            selectSettingEntity2.TreeWhereClause = null;
            selectSettingEntity2.WhereClause = "ZDMC00='诊断部位'";
            this.selZDBWMC_zy.Setting = selectSettingEntity2;
            this.selZDBWMC_zy.Size = new System.Drawing.Size(17, 21);
            this.selZDBWMC_zy.TabIndex = 6;
            this.selZDBWMC_zy.Visible = false;
            this.selZDBWMC_zy.OnKeyEnterDown += new Medical.Control.DictionarySelector.SelectBox.KeyEnterDown(this.selZDFWMC_xy_OnKeyEnterDown);
            this.selZDBWMC_zy.OnValueChanged += new System.EventHandler(this.selZDBWMC_zy_OnValueChanged);
            // 
            // selZDFWMC_xy
            // 
            this.selZDFWMC_xy.IsEnterShow = true;
            this.selZDFWMC_xy.Location = new System.Drawing.Point(297, 53);
            this.selZDFWMC_xy.Name = "selZDFWMC_xy";
            this.selZDFWMC_xy.ReturnObject = null;
            selectSettingEntity3.BlnTree = false;
            selectSettingEntity3.BlobField = "";
            selectSettingEntity3.ColorField = "";
            selectSettingEntity3.CTableName = null;
            selectSettingEntity3.Dcxm = false;
            selectSettingEntity3.Displayname = "";
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList4"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList5"))));
            selectSettingEntity3.GlobalDataSet = null;
            selectSettingEntity3.Id = 0;
            selectSettingEntity3.IdField = "";
            selectSettingEntity3.KeepConn = false;
            selectSettingEntity3.Name = null;
            selectSettingEntity3.NameField = "MC0000";
            selectSettingEntity3.OrderClause = "XSXH00";
            selectSettingEntity3.PageCount = null;
            selectSettingEntity3.PageFlag = false;
            selectSettingEntity3.Remark = null;
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList1"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList2"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList3"))));
            selectSettingEntity3.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity3.SmallForm = false;
            selectSettingEntity3.SortNumber = 0;
            selectSettingEntity3.TableName = "BM_TYZD00";
            selectSettingEntity3.Top = null;
            selectSettingEntity3.TreeCTableName = null;
            selectSettingEntity3.TreeLevelChildField = null;
            selectSettingEntity3.TreeLevelField = null;
            selectSettingEntity3.TreeLevelNumber = 0;
            selectSettingEntity3.TreeLevelParentField = null;
            selectSettingEntity3.TreeLevelType = null;
            selectSettingEntity3.TreeMatchField = null;
            selectSettingEntity3.TreeMatchFieldType = null;
            selectSettingEntity3.TreeMatchType = null;
            selectSettingEntity3.TreeNameField = null;
            selectSettingEntity3.TreeOrderClause = null;
            selectSettingEntity3.TreeTableName = null;
            selectSettingEntity3.TreeValueField = null;
            selectSettingEntity3.TreeWhereClause = null;
            selectSettingEntity3.WhereClause = "ZDMC00='诊断方位'";
            this.selZDFWMC_xy.Setting = selectSettingEntity3;
            this.selZDFWMC_xy.Size = new System.Drawing.Size(17, 21);
            this.selZDFWMC_xy.TabIndex = 1;
            this.selZDFWMC_xy.Visible = false;
            this.selZDFWMC_xy.Load += new System.EventHandler(this.selZDFWMC_xy_Load);
            this.selZDFWMC_xy.OnKeyEnterDown += new Medical.Control.DictionarySelector.SelectBox.KeyEnterDown(this.selZDFWMC_xy_OnKeyEnterDown);
            this.selZDFWMC_xy.OnValueChanged += new System.EventHandler(this.selZDFWMC_xy_OnValueChanged);
            // 
            // selZDBWMC_xy
            // 
            this.selZDBWMC_xy.IsEnterShow = true;
            this.selZDBWMC_xy.Location = new System.Drawing.Point(297, 80);
            this.selZDBWMC_xy.Name = "selZDBWMC_xy";
            this.selZDBWMC_xy.ReturnObject = null;
            selectSettingEntity4.BlnTree = false;
            selectSettingEntity4.BlobField = "";
            selectSettingEntity4.ColorField = "";
            selectSettingEntity4.CTableName = null;
            selectSettingEntity4.Dcxm = false;
            selectSettingEntity4.Displayname = "";
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList1"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList2"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList3"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList4"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList5"))));
            selectSettingEntity4.GlobalDataSet = null;
            selectSettingEntity4.Id = 0;
            selectSettingEntity4.IdField = "";
            selectSettingEntity4.KeepConn = false;
            selectSettingEntity4.Name = null;
            selectSettingEntity4.NameField = "MC0000";
            selectSettingEntity4.OrderClause = "XSXH00";
            selectSettingEntity4.PageCount = null;
            selectSettingEntity4.PageFlag = false;
            selectSettingEntity4.Remark = null;
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList1"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList2"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList3"))));
            selectSettingEntity4.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity4.SmallForm = false;
            selectSettingEntity4.SortNumber = 0;
            selectSettingEntity4.TableName = "BM_TYZD00";
            selectSettingEntity4.Top = null;
            selectSettingEntity4.TreeCTableName = null;
            selectSettingEntity4.TreeLevelChildField = null;
            selectSettingEntity4.TreeLevelField = null;
            selectSettingEntity4.TreeLevelNumber = 0;
            selectSettingEntity4.TreeLevelParentField = null;
            selectSettingEntity4.TreeLevelType = null;
            selectSettingEntity4.TreeMatchField = null;
            selectSettingEntity4.TreeMatchFieldType = null;
            selectSettingEntity4.TreeMatchType = null;
            selectSettingEntity4.TreeNameField = null;
            selectSettingEntity4.TreeOrderClause = null;
            selectSettingEntity4.TreeTableName = null;
            selectSettingEntity4.TreeValueField = null;
            selectSettingEntity4.TreeWhereClause = null;
            selectSettingEntity4.WhereClause = "ZDMC00='诊断部位'";
            this.selZDBWMC_xy.Setting = selectSettingEntity4;
            this.selZDBWMC_xy.Size = new System.Drawing.Size(17, 21);
            this.selZDBWMC_xy.TabIndex = 2;
            this.selZDBWMC_xy.Visible = false;
            this.selZDBWMC_xy.OnKeyEnterDown += new Medical.Control.DictionarySelector.SelectBox.KeyEnterDown(this.selZDFWMC_xy_OnKeyEnterDown);
            this.selZDBWMC_xy.OnValueChanged += new System.EventHandler(this.selZDBWMC_xy_OnValueChanged);
            // 
            // selectorDiagnoses
            // 
            this.selectorDiagnoses.IsEnterShow = true;
            this.selectorDiagnoses.Location = new System.Drawing.Point(295, 110);
            this.selectorDiagnoses.Name = "selectorDiagnoses";
            this.selectorDiagnoses.ReturnObject = null;
            selectSettingEntity5.BlnTree = false;
            selectSettingEntity5.BlobField = "";
            selectSettingEntity5.ColorField = "";
            selectSettingEntity5.CTableName = null;
            selectSettingEntity5.Dcxm = false;
            selectSettingEntity5.Displayname = "";
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList1"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList2"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList3"))));
            selectSettingEntity5.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity5.FieldList4"))));
            selectSettingEntity5.GlobalDataSet = null;
            selectSettingEntity5.Id = 0;
            selectSettingEntity5.IdField = "";
            selectSettingEntity5.KeepConn = true;
            selectSettingEntity5.Name = null;
            selectSettingEntity5.NameField = "JBMC00";
            selectSettingEntity5.OrderClause = "PYSM00";
            selectSettingEntity5.PageCount = null;
            selectSettingEntity5.PageFlag = false;
            selectSettingEntity5.Remark = null;
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList1"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList2"))));
            selectSettingEntity5.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity5.SelectFieldList3"))));
            selectSettingEntity5.SelectorSize = new System.Drawing.Size(420, 325);
            selectSettingEntity5.SmallForm = false;
            selectSettingEntity5.SortNumber = 0;
            selectSettingEntity5.TableName = "vw_zs_jbzdzd_dzbl";
            selectSettingEntity5.Top = "100";
            selectSettingEntity5.TreeCTableName = null;
            selectSettingEntity5.TreeLevelChildField = null;
            selectSettingEntity5.TreeLevelField = null;
            selectSettingEntity5.TreeLevelNumber = 0;
            selectSettingEntity5.TreeLevelParentField = null;
            selectSettingEntity5.TreeLevelType = null;
            selectSettingEntity5.TreeMatchField = null;
            selectSettingEntity5.TreeMatchFieldType = null;
            selectSettingEntity5.TreeMatchType = null;
            selectSettingEntity5.TreeNameField = null;
            selectSettingEntity5.TreeOrderClause = null;
            selectSettingEntity5.TreeTableName = null;
            selectSettingEntity5.TreeValueField = null;
            selectSettingEntity5.TreeWhereClause = null;
            selectSettingEntity5.WhereClause = "";
            this.selectorDiagnoses.Setting = selectSettingEntity5;
            this.selectorDiagnoses.Size = new System.Drawing.Size(19, 21);
            this.selectorDiagnoses.TabIndex = 16;
            this.selectorDiagnoses.Visible = false;
            this.selectorDiagnoses.OnValueChanged += new System.EventHandler(this.selectorDiagnoses_OnValueChanged);
            // 
            // selectorZyZHzd
            // 
            this.selectorZyZHzd.IsEnterShow = true;
            this.selectorZyZHzd.Location = new System.Drawing.Point(297, 194);
            this.selectorZyZHzd.Name = "selectorZyZHzd";
            this.selectorZyZHzd.ReturnObject = null;
            selectSettingEntity6.BlnTree = false;
            selectSettingEntity6.BlobField = "";
            selectSettingEntity6.ColorField = "";
            selectSettingEntity6.CTableName = null;
            selectSettingEntity6.Dcxm = false;
            selectSettingEntity6.Displayname = "";
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList1"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList2"))));
            selectSettingEntity6.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity6.FieldList3"))));
            selectSettingEntity6.GlobalDataSet = null;
            selectSettingEntity6.Id = 0;
            selectSettingEntity6.IdField = "";
            selectSettingEntity6.KeepConn = false;
            selectSettingEntity6.Name = null;
            selectSettingEntity6.NameField = "ZHMC00";
            selectSettingEntity6.OrderClause = "";
            selectSettingEntity6.PageCount = null;
            selectSettingEntity6.PageFlag = false;
            selectSettingEntity6.Remark = null;
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList1"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList2"))));
            selectSettingEntity6.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity6.SelectFieldList3"))));
            selectSettingEntity6.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity6.SmallForm = false;
            selectSettingEntity6.SortNumber = 0;
            selectSettingEntity6.TableName = "vw_bm_zyzhzd_zydzbl";
            selectSettingEntity6.Top = null;
            selectSettingEntity6.TreeCTableName = null;
            selectSettingEntity6.TreeLevelChildField = null;
            selectSettingEntity6.TreeLevelField = null;
            selectSettingEntity6.TreeLevelNumber = 0;
            selectSettingEntity6.TreeLevelParentField = null;
            selectSettingEntity6.TreeLevelType = null;
            selectSettingEntity6.TreeMatchField = null;
            selectSettingEntity6.TreeMatchFieldType = null;
            selectSettingEntity6.TreeMatchType = null;
            selectSettingEntity6.TreeNameField = null;
            selectSettingEntity6.TreeOrderClause = null;
            selectSettingEntity6.TreeTableName = null;
            selectSettingEntity6.TreeValueField = null;
            selectSettingEntity6.TreeWhereClause = null;
            selectSettingEntity6.WhereClause = "";
            this.selectorZyZHzd.Setting = selectSettingEntity6;
            this.selectorZyZHzd.Size = new System.Drawing.Size(17, 21);
            this.selectorZyZHzd.TabIndex = 9;
            this.selectorZyZHzd.Visible = false;
            this.selectorZyZHzd.OnValueChanged += new System.EventHandler(this.selectorZyZHzd_OnValueChanged);
            // 
            // selectorZyzd
            // 
            this.selectorZyzd.IsEnterShow = true;
            this.selectorZyzd.Location = new System.Drawing.Point(297, 218);
            this.selectorZyzd.Name = "selectorZyzd";
            this.selectorZyzd.ReturnObject = null;
            selectSettingEntity7.BlnTree = false;
            selectSettingEntity7.BlobField = "";
            selectSettingEntity7.ColorField = "";
            selectSettingEntity7.CTableName = null;
            selectSettingEntity7.Dcxm = false;
            selectSettingEntity7.Displayname = "";
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList1"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList2"))));
            selectSettingEntity7.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity7.FieldList3"))));
            selectSettingEntity7.GlobalDataSet = null;
            selectSettingEntity7.Id = 0;
            selectSettingEntity7.IdField = "";
            selectSettingEntity7.KeepConn = false;
            selectSettingEntity7.Name = null;
            selectSettingEntity7.NameField = "JBMC00";
            selectSettingEntity7.OrderClause = "";
            selectSettingEntity7.PageCount = null;
            selectSettingEntity7.PageFlag = false;
            selectSettingEntity7.Remark = null;
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList1"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList2"))));
            selectSettingEntity7.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity7.SelectFieldList3"))));
            selectSettingEntity7.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity7.SmallForm = false;
            selectSettingEntity7.SortNumber = 0;
            selectSettingEntity7.TableName = "vw_bm_zyjbzd_zydzbl";
            selectSettingEntity7.Top = null;
            selectSettingEntity7.TreeCTableName = null;
            selectSettingEntity7.TreeLevelChildField = null;
            selectSettingEntity7.TreeLevelField = null;
            selectSettingEntity7.TreeLevelNumber = 0;
            selectSettingEntity7.TreeLevelParentField = null;
            selectSettingEntity7.TreeLevelType = null;
            selectSettingEntity7.TreeMatchField = null;
            selectSettingEntity7.TreeMatchFieldType = null;
            selectSettingEntity7.TreeMatchType = null;
            selectSettingEntity7.TreeNameField = null;
            selectSettingEntity7.TreeOrderClause = null;
            selectSettingEntity7.TreeTableName = null;
            selectSettingEntity7.TreeValueField = null;
            selectSettingEntity7.TreeWhereClause = null;
            selectSettingEntity7.WhereClause = "";
            this.selectorZyzd.Setting = selectSettingEntity7;
            this.selectorZyzd.Size = new System.Drawing.Size(17, 21);
            this.selectorZyzd.TabIndex = 9;
            this.selectorZyzd.Visible = false;
            this.selectorZyzd.OnValueChanged += new System.EventHandler(this.selectorZyzd_OnValueChanged);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Location = new System.Drawing.Point(188, 281);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDel.Location = new System.Drawing.Point(62, 281);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 12;
            this.btnDel.Text = "删除";
            this.btnDel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtZYZHName
            // 
            this.txtZYZHName.Location = new System.Drawing.Point(99, 191);
            this.txtZYZHName.Name = "txtZYZHName";
            this.txtZYZHName.Size = new System.Drawing.Size(192, 21);
            this.txtZYZHName.TabIndex = 7;
            this.txtZYZHName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
            this.txtZYZHName.Leave += new System.EventHandler(this.txtZYZHName_Leave);
            this.txtZYZHName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZYZHName_KeyUp);
            // 
            // txtZYName
            // 
            this.txtZYName.Location = new System.Drawing.Point(100, 167);
            this.txtZYName.Name = "txtZYName";
            this.txtZYName.Size = new System.Drawing.Size(192, 21);
            this.txtZYName.TabIndex = 6;
            this.txtZYName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
            this.txtZYName.Leave += new System.EventHandler(this.txtZYName_Leave);
            this.txtZYName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtZYName_KeyUp);
            // 
            // txtbz_zy
            // 
            this.txtbz_zy.Location = new System.Drawing.Point(99, 217);
            this.txtbz_zy.Name = "txtbz_zy";
            this.txtbz_zy.Size = new System.Drawing.Size(193, 21);
            this.txtbz_zy.TabIndex = 8;
            this.txtbz_zy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbz_zy_KeyDown);
            // 
            // txtbz_xy
            // 
            this.txtbz_xy.Location = new System.Drawing.Point(99, 110);
            this.txtbz_xy.Name = "txtbz_xy";
            this.txtbz_xy.Size = new System.Drawing.Size(193, 21);
            this.txtbz_xy.TabIndex = 3;
            this.txtbz_xy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbz_xy_KeyDown);
            // 
            // txtXYName
            // 
            this.txtXYName.Location = new System.Drawing.Point(99, 81);
            this.txtXYName.Name = "txtXYName";
            this.txtXYName.Size = new System.Drawing.Size(193, 21);
            this.txtXYName.TabIndex = 2;
            this.txtXYName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
            this.txtXYName.Leave += new System.EventHandler(this.txtXYName_Leave);
            this.txtXYName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtXYName_KeyUp);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(103, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(132, 28);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "入院诊断录入";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbXYICD
            // 
            this.lbXYICD.AutoSize = true;
            this.lbXYICD.Location = new System.Drawing.Point(320, 113);
            this.lbXYICD.Name = "lbXYICD";
            this.lbXYICD.Size = new System.Drawing.Size(41, 12);
            this.lbXYICD.TabIndex = 0;
            this.lbXYICD.Text = "      ";
            this.lbXYICD.Visible = false;
            // 
            // lbZYZHICD
            // 
            this.lbZYZHICD.AutoSize = true;
            this.lbZYZHICD.Location = new System.Drawing.Point(320, 201);
            this.lbZYZHICD.Name = "lbZYZHICD";
            this.lbZYZHICD.Size = new System.Drawing.Size(41, 12);
            this.lbZYZHICD.TabIndex = 0;
            this.lbZYZHICD.Text = "      ";
            this.lbZYZHICD.Visible = false;
            // 
            // lbZYICD
            // 
            this.lbZYICD.AutoSize = true;
            this.lbZYICD.Location = new System.Drawing.Point(320, 176);
            this.lbZYICD.Name = "lbZYICD";
            this.lbZYICD.Size = new System.Drawing.Size(41, 12);
            this.lbZYICD.TabIndex = 0;
            this.lbZYICD.Text = "      ";
            this.lbZYICD.Visible = false;
            this.lbZYICD.Click += new System.EventHandler(this.lbZYICD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "中医：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "部位";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "部位";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(70, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "方位";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(46, 222);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "补充说明";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "补充说明";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 194);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "入院症候诊断";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "入院疾病诊断";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(45, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "诊断名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(68, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "方位";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "西医：";
            // 
            // FrmZXInDiagnoses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 319);
            this.Controls.Add(this.PanMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmZXInDiagnoses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入入院诊断";
            this.Load += new System.EventHandler(this.FrmZXInDiagnoses_Load);
            this.PanMain.ResumeLayout(false);
            this.PanMain.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Results for the caller, filled in btnOk_Click; the two symptom fields stay empty unless
        /// a syndrome record is saved.
        /// </summary>
        public string InXYDiagNoses = string.Empty;
        public string InXYDiagNosesCode = string.Empty;
        public string InZYDiagNoses = string.Empty;
        public string InZYDiagNosesCode = string.Empty;
        public string InSymptomsName = string.Empty;
        public string InSymptomsCode = string.Empty;
        /// <summary>
        /// Reads the entries, validates them, saves the diagnosis records in order (Western, then
        /// TCM disease, then syndrome), stores the referral institution and closes with OK. The
        /// first sequence value is taken before validation, so an entry that fails a check still
        /// advances SQ_BQ_BRZDXX_ID0000.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string zdfwMC_xy = string.Empty;
            string zdbwMC_xy = string.Empty;
            string zdfwMC_zy = string.Empty;
            string zdbwMC_zy = string.Empty;
            InXYDiagNoses = txtXYName.Text.Trim();
            InXYDiagNosesCode = lbXYICD.Text.Trim();
            InZYDiagNoses = txtZYName.Text.Trim();
            InZYDiagNosesCode = lbZYICD.Text.Trim();
            Medical.Common.Handler.DiagnosesHandler handle = new DiagnosesHandler();
            int diagnosesId = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");

            if (InXYDiagNoses == "")
            {
                MessageBox.Show("西医诊断名称不能为空！");
                txtXYName.Focus();
                return;
            }
            // A TCM diagnosis is required only when ExistxyDept returns false for the patient's
            // current department.
            if (!handle.ExistxyDept(Inpatient.CurrentDeptId))
            {
                if (InZYDiagNoses == "")
                {
                    MessageBox.Show("中医诊断名称不能为空！");
                    this.txtZYName.Focus();
                    return;
                }
            }

            // The referral name is required only while the box is both visible and checked.
            if (chkXJYLJGZR.Visible)
            {
                if (chkXJYLJGZR.Checked && string.IsNullOrEmpty(txtXJYLJG.Text))
                {
                    MessageBox.Show("下级转入机构名称不能为空！", "提示");
                    return;
                }
            }
            zdfwMC_zy = txtZDFWMC_zy.Text;
            zdbwMC_zy = txtZDBWMC_zy.Text;
            zdfwMC_xy = txtZDFWMC_xy.Text;
            zdbwMC_xy = txtZDBWMC_xy.Text;
            DiagnosesID = diagnosesId;
            // A sequence value of 0 skips all saving and closes the dialog with DialogResult.No.
            if (DiagnosesID != 0)
            { //保存西医诊断
                DiagnosesEntity info = new DiagnosesEntity();
                info.DiagnosesSort = new DictionaryDataEntity();
                info.ICD9 = new DictionaryDataEntity();
                info.DoubtDiagnoses = new DictionaryDataEntity();
                info.CureEffect = new DictionaryDataEntity();
                info.Id = diagnosesId;
                info.PatientId = Inpatient.Id;
                info.InHospitalId = Inpatient.InHospitalId;
                // Together with Zdfs00 "1" below, this marks a Western entry; TCM records use
                // "c"/"0" and syndrome records use "g".
                info.DiagnosesSort.Code = "2";//西医诊断录入
                info.ICD9.Code = InXYDiagNosesCode;
                info.ICD9.Name = InXYDiagNoses;
                // The diagnosis is dated at the admission date and time, not at the moment of
                // entry.
                info.DiagnoseDate = Inpatient.InDate;
                info.DiagnoseTime = Inpatient.InTime;
                info.DoubtDiagnoses.Code = "0";
                info.CureEffect.Code = "2";//已确诊的，默认无;
                info.LoggerId = SystemUtil.LoginUser.UserId;
                info.Zdfs00 = "1"; //诊断方式 西医诊断
                info.ZDJB00 = "1";
                info.BWMC00 = zdbwMC_xy;
                info.FWMC00 = zdfwMC_xy;
                info.ZDBZ00 = txtbz_xy.Text;

                // The Western record is always saved first. The TCM and syndrome records follow
                // only when their names are present.
                handle.AddDiagnosesInfo(info);

                //系统诊断为西医时添加中医诊断
                if (InZYDiagNoses != "")
                {
                    DiagnosesEntity zyInfo = new DiagnosesEntity();
                    zyInfo.DiagnosesSort = new DictionaryDataEntity();
                    zyInfo.ICD9 = new DictionaryDataEntity();
                    zyInfo.DoubtDiagnoses = new DictionaryDataEntity();
                    zyInfo.CureEffect = new DictionaryDataEntity();
                    // Each record draws a fresh sequence value, so the Western, TCM and syndrome
                    // rows have distinct ids.
                    zyInfo.Id = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    zyInfo.PatientId = Inpatient.Id;
                    zyInfo.InHospitalId = Inpatient.InHospitalId;
                    zyInfo.DiagnosesSort.Code = "c";//中医诊断录入
                    zyInfo.ICD9.Code = InZYDiagNosesCode;
                    zyInfo.ICD9.Name = InZYDiagNoses;
                    zyInfo.DiagnoseDate = Inpatient.InDate;
                    zyInfo.DiagnoseTime = Inpatient.InTime;
                    zyInfo.DoubtDiagnoses.Code = "0";
                    zyInfo.CureEffect.Code = "2";//已确诊的，默认无;
                    zyInfo.LoggerId = SystemUtil.LoginUser.UserId;
                    zyInfo.Zdfs00 = "0"; //诊断方式 中医录入
                    zyInfo.ZDJB00 = "1";
                    zyInfo.BWMC00 = zdbwMC_zy;
                    zyInfo.FWMC00 = zdfwMC_zy;
                    zyInfo.ZDBZ00 = txtbz_zy.Text;

                    handle.AddDiagnosesInfo(zyInfo);
                    // The same entity is saved again as the syndrome record, under an Id of its
                    // own. It keeps the disease record's location, orientation and notes, and only
                    // the sort code and ICD fields change.
                    if (txtZYZHName.Text != "")
                    {
                        zyInfo.Id = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                        zyInfo.DiagnosesSort.Code = "g";//中医证候诊断录入
                        zyInfo.ICD9.Code = lbZYZHICD.Text;
                        zyInfo.ICD9.Name = txtZYZHName.Text;
                        // The syndrome is saved only inside the TCM branch, so a syndrome entered
                        // without a TCM disease name is not saved and these fields stay empty.
                        InSymptomsName = txtZYZHName.Text;
                        InSymptomsCode = lbZYZHICD.Text;

                        handle.AddDiagnosesInfo(zyInfo);
                    }
                }
                // Runs after all diagnosis records are saved. SaveXJJG swallows its own errors, so
                // the dialog still closes with OK if the update fails.
                SaveXJJG();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.No;
                this.Close();
            }
        }

        /// <summary>
        /// Clears the Western and TCM entries and their hidden codes. The syndrome fields and the
        /// referral institution are left as they are.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            this.lbXYICD.Text = "";
            this.txtXYName.Text = "";
            this.lbZYICD.Text = "";
            this.txtZYName.Text = "";
            this.txtZDBWMC_xy.Text = "";
            this.txtZDFWMC_zy.Text = "";
            this.txtZDBWMC_zy.Text = "";
            this.txtZDFWMC_xy.Text ="";
            this.txtbz_xy.Text = "";
            this.txtbz_zy.Text = "";
        }

        /// <summary>
        /// Opens the TCM disease picker on Space in an empty box, or on any key when parameter
        /// ZS_ZDMSFBXRL (default "N") is "Y" or contains "Z". For example, "XZ" turns on
        /// always-open mode for both TCM and Western names, while "N" keeps the Space-only rule.
        /// </summary>
        private void txtZYName_KeyUp(object sender, KeyEventArgs e)
        {
            string showZdAlways = SystemUtil.GetSystemParameter("ZS_ZDMSFBXRL", "N");
            if (showZdAlways.ToUpper().IndexOf("Z") >= 0 || showZdAlways.ToUpper() == "Y")
            {
                showZdAlways = "Y";
            }

            if ((this.txtZYName.Text.Trim() == "" && e.KeyCode == Keys.Space) || showZdAlways == "Y")
            {
                int x = 0;
                int y = 0;


                // The picker is placed at the text box's X and 15 pixels above it. The typed text
                // becomes its search text and the box is cleared, and calling its double-click
                // handler then opens it.
                Point p = GetWindowns(this.txtZYName);
                x = txtZYName.Location.X;
                y = txtZYName.Location.Y - 15;

                this.selectorZyzd.Location = new Point(x, y);
                this.selectorZyzd.Text = this.txtZYName.Text.Trim();
                this.txtZYName.Text = "";
                this.selectorZyzd.txtSelectBox_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Same parameter rule as the TCM box, but keyed on "X". Enter and Tab are excluded, so
        /// moving between fields does not reopen the dialog in always-open mode.
        /// </summary>
        private void txtXYName_KeyUp(object sender, KeyEventArgs e)
        {
            string showZdAlways = SystemUtil.GetSystemParameter("ZS_ZDMSFBXRL", "N");
            if (showZdAlways.ToUpper().IndexOf("X") >= 0 || showZdAlways.ToUpper() == "Y")
            {
                showZdAlways = "Y";
            }

            if ((this.txtXYName.Text.Trim() == "" && e.KeyCode == Keys.Space) || (showZdAlways == "Y" && e.KeyCode!=Keys.Enter&&e.KeyCode!=Keys.Tab))
            {


                // Uses the shared category dialog rather than selectorDiagnoses; flage00 "1" means
                // a row was picked, and its JBMC00 and ICD900 become the name and hidden code.
                PubInfo.frmDiagnoses_Category.ShowDialog();
                if (PubInfo.frmDiagnoses_Category.flage00 == "1")
                {
                    txtXYName.Text = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00;
                    lbXYICD.Text = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.ICD900;
                }
            }
        }

        /// <summary>
        /// Returns a point 10 pixels beside the cursor. It moves left or up when the control would
        /// pass the primary screen's working area. For example, a cursor X of 1900 with a 193-wide
        /// control on a 1920 working width gives 2093 &gt; 1920, so x = 1890. A cursor Y of 1000
        /// with a 21-high control on a 1040 height stays below, so y = 1010.
        /// </summary>
        private Point GetWindowns(System.Windows.Forms.Control control)
        {
            int x;
            if (Cursor.Position.X + control.Width > Screen.PrimaryScreen.WorkingArea.Width)
            {
                x = Cursor.Position.X - 10;
            }
            else
            {
                x = Cursor.Position.X + 10;
            }
            int y;
            if (Cursor.Position.Y + control.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                y = Cursor.Position.Y - control.Height - 10;
            }
            else
            {
                y = Cursor.Position.Y + 10;
            }
            Point p = new Point(x, y);

            return p;
        }

        private void selectorDiagnoses_OnValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-null RETURNNAME is taken as the sign that a row was chosen; the TCM code from
        /// JBBH00 goes to the hidden label and the name from JBMC00 to the box.
        /// </summary>
        private void selectorZyzd_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnZyzdDiagnoses["RETURNNAME"] != null)
                {
                    lbZYICD.Text = Convert.ToString(returnZyzdDiagnoses["JBBH00"]).Trim();
                    txtZYName.Text = Convert.ToString(returnZyzdDiagnoses["JBMC00"]).Trim();
                }
                else
                {
                    // DBNull.Value.ToString() is the empty string, so an empty choice clears both
                    // the name and its code.
                    lbZYICD.Text = DBNull.Value.ToString();
                    txtZYName.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception se)
            {
                // Errors while copying are shown and logged rather than thrown out of the picker's
                // event.
                MessageBox.Show(se.Message, "入院诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(se, "");
            }
        }

        /// <summary>
        /// Closing the picker when focus leaves keeps a popup from staying open over other fields.
        /// </summary>
        private void txtXYName_Leave(object sender, EventArgs e)
        {
            this.selectorDiagnoses.CloseSelector();
        }

        private void txtZYName_Leave(object sender, EventArgs e)
        {
            this.selectorZyzd.CloseSelector();
        }

        /// <summary>
        /// Prefills the referral institution from the patient's row in zy_brxxb0. The inpatient id
        /// is quote-escaped by SqlText before it is joined into the query.
        /// </summary>
        private void FrmZXInDiagnoses_Load(object sender, EventArgs e)
        {
            txtXYName.Focus();
            #region
            DataTable dt = OracleDataAccess.ExecuteDataSet("select * from zy_brxxb0 where zyid00='" + SqlText(Inpatient.InHospitalId) + "'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only the first row is read. An empty ZRJGMC, or no row at all, leaves the box
                // unchecked and the name box read-only.
                if (!string.IsNullOrEmpty(dt.Rows[0]["ZRJGMC"].ToString()))
                {
                    // Checking first fires chkXJYLJGZR_CheckedChanged, which makes the name box
                    // editable, before the stored name is filled in.
                    chkXJYLJGZR.Checked = true;
                    txtXJYLJG.Text = dt.Rows[0]["ZRJGMC"].ToString();
                }
            }
            #endregion
        }

        /// <summary>
        /// Shared by the three name boxes. Enter is turned into a Tab keystroke, so it moves focus
        /// along the tab order.
        /// </summary>
        private void tabControl_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by all four orientation and location pickers, so confirming a choice with Enter
        /// moves on to the next field.
        /// </summary>
        private void selZDFWMC_xy_OnKeyEnterDown(object sender, EventArgs e)
        {
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Enter moves focus to the next field.
        /// </summary>
        private void txtbz_xy_KeyDown(object sender, KeyEventArgs e)    
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Space in an empty orientation box opens the Western orientation picker with no search
        /// text, so the whole filtered list is shown. The other three orientation and location
        /// boxes follow the same pattern.
        /// </summary>
        private void txtZDFWMC_xy_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtZDFWMC_xy.Text.Trim() == "" && e.KeyCode == Keys.Space )
            {
                int x = 0;
                int y = 0;
                Point p = GetWindowns(this.txtZDFWMC_xy);
                x = txtZDFWMC_xy.Location.X;
                y = txtZDFWMC_xy.Location.Y - 15;
                this.selZDFWMC_xy.Location = new Point(x, y);
                this.selZDFWMC_xy.Text = "";
                this.selZDFWMC_xy.txtSelectBox_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Same pattern for the Western location picker.
        /// </summary>
        private void txtZDBWMC_xy_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtZDBWMC_xy.Text.Trim() == "" && e.KeyCode == Keys.Space)
            {
                int x = 0;
                int y = 0;


                Point p = GetWindowns(this.txtZDBWMC_xy);
                x = txtZDBWMC_xy.Location.X;
                y = txtZDBWMC_xy.Location.Y - 15;

                this.selZDBWMC_xy.Location = new Point(x, y);
                this.selZDBWMC_xy.Text = "";
                this.selZDBWMC_xy.txtSelectBox_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Same pattern for the TCM orientation picker.
        /// </summary>
        private void txtZDFWMC_zy_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtZDFWMC_zy.Text.Trim() == "" && e.KeyCode == Keys.Space)
            {
                int x = 0;
                int y = 0;


                Point p = GetWindowns(this.txtZDFWMC_zy);
                x = txtZDFWMC_zy.Location.X;
                y = txtZDFWMC_zy.Location.Y - 15;

                this.selZDFWMC_zy.Location = new Point(x, y);
                this.selZDFWMC_zy.Text = "";
                this.selZDFWMC_zy.txtSelectBox_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Same pattern for the TCM location picker.
        /// </summary>
        private void txtZDBWMC_zy_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtZDBWMC_zy.Text.Trim() == "" && e.KeyCode == Keys.Space)
            {
                int x = 0;
                int y = 0;


                Point p = GetWindowns(this.txtZDBWMC_zy);
                x = txtZDBWMC_zy.Location.X;
                y = txtZDBWMC_zy.Location.Y - 15;

                this.selZDBWMC_zy.Location = new Point(x, y);
                this.selZDBWMC_zy.Text = "";
                this.selZDBWMC_zy.txtSelectBox_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Enter moves focus to the next field; any error from SendKeys is shown instead of thrown.
        /// </summary>
        private void txtZDFWMC_xy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtZDBWMC_xy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtZDFWMC_zy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtZDBWMC_zy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void selZDFWMC_xy_Load(object sender, EventArgs e)
        {          
        }

        /// <summary>
        /// Copies only the picked name (RETURNNAME) into the text box; an empty choice clears it
        /// because DBNull.Value.ToString() is empty. The next three handlers do the same for their
        /// own tables and boxes.
        /// </summary>
        private void selZDFWMC_xy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnXyzhFW["RETURNNAME"] != null)
                {
                    txtZDFWMC_xy.Text = Convert.ToString(returnXyzhFW["RETURNNAME"]).Trim();
                }
                else
                {
                    txtZDFWMC_xy.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, "诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(se, "");
            }
        }

        private void selZDBWMC_xy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnXyzhBW["RETURNNAME"] != null)
                {
                    txtZDBWMC_xy.Text = Convert.ToString(returnXyzhBW["RETURNNAME"]).Trim();
                }
                else
                {
                    txtZDBWMC_xy.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, "诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(se, "");
            }
        }

        private void selZDFWMC_zy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnZyzhFW["RETURNNAME"] != null)
                {
                    txtZDFWMC_zy.Text = Convert.ToString(returnZyzhFW["RETURNNAME"]).Trim();
                }
                else
                {
                    txtZDFWMC_zy.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, "诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(se, "");
            }
        }

        private void selZDBWMC_zy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnZyzhBW["RETURNNAME"] != null)
                {
                    txtZDBWMC_zy.Text = Convert.ToString(returnZyzhBW["RETURNNAME"]).Trim();
                }
                else
                {
                    txtZDBWMC_zy.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, "诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(se, "");
            }
        }

        private void txtbz_zy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Copies the syndrome code from ZHBH00 to the hidden label and the name from ZHMC00 to the
        /// box; these are what btnOk_Click saves as the syndrome record.
        /// </summary>
        private void selectorZyZHzd_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnZyZHzdDiagnoses["RETURNNAME"] != null)
                {
                    lbZYZHICD.Text = Convert.ToString(returnZyZHzdDiagnoses["ZHBH00"]).Trim();
                    txtZYZHName.Text = Convert.ToString(returnZyZHzdDiagnoses["ZHMC00"]).Trim();
                }
                else
                {
                    lbZYZHICD.Text = DBNull.Value.ToString();
                    txtZYZHName.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, "入院诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(se, "");
            }
        }

        /// <summary>
        /// Space in an empty syndrome box positions and opens the syndrome picker the same way the
        /// TCM disease box does, but without the always-open parameter.
        /// </summary>
        private void txtZYZHName_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.txtZYZHName.Text.Trim() == "" && e.KeyCode == Keys.Space))
            {
                int x = 0;
                int y = 0;


                Point p = GetWindowns(this.txtZYZHName);
                x = txtZYZHName.Location.X;
                y = txtZYZHName.Location.Y - 15;

                this.selectorZyZHzd.Location = new Point(x, y);
                this.selectorZyZHzd.Text = this.txtZYZHName.Text.Trim();
                this.txtZYZHName.Text = "";
                this.selectorZyZHzd.txtSelectBox_DoubleClick(null, null);
            }
        }

        private void txtZYZHName_Leave(object sender, EventArgs e)
        {
            this.selectorZyZHzd.CloseSelector();
        }

        private void lbZYICD_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unchecking clears the name, so a stale institution is not written by SaveXJJG.
        /// </summary>
        private void chkXJYLJGZR_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXJYLJGZR.Checked)
            {
                txtXJYLJG.ReadOnly = false;
            }
            else
            {
                txtXJYLJG.ReadOnly = true;
                txtXJYLJG.Text = "";
            }
        }

        /// <summary>
        /// Writes the referral institution to ZRJGMC for this inpatient when the box is checked,
        /// and blanks the column otherwise; btnOk_Click calls it after saving the diagnoses.
        /// </summary>
        public void SaveXJJG()
        {
            string strSQL = string.Empty;
            if (chkXJYLJGZR.Checked)
            {
                strSQL = "update zy_brxxb0 set ZRJGMC='" + SqlText(txtXJYLJG.Text.Trim()) + "' where zyid00='" + SqlText(Inpatient.InHospitalId) + "'";
            }
            else
            {
                strSQL = "update zy_brxxb0 set ZRJGMC='' where zyid00='" + SqlText(Inpatient.InHospitalId) + "'";
            }

            try
            {
                // Any database error is swallowed, so callers get no signal that the update
                // failed.
                OracleDataAccess.ExecuteNoneQuery(strSQL);
            }
            catch { }

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: "a'b"
        /// becomes "a''b". A null value becomes the empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
     
    }
}
