/*
 * Dialog that records an inpatient's admission diagnosis. Each key release in the ICD box hands
 * that text to the hidden dictionary selector and starts its lookup. The chosen row comes back
 * through the Hashtable that the constructor gave the selector, and OnValueChanged copies it into
 * the code and name boxes. OK checks that both boxes are filled, saves one diagnosis record built
 * from the patient and the boxes, and closes with DialogResult.OK, after which the caller reads
 * InDiagNoses and InDiagNosesCode. A hidden grid can drive the same selector from its code column
 * when Space is pressed.
 */
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Control.DictionarySelector;
using Medical.Entity.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    public class FrmInDiagnoses : Form
    {
        /// <summary>
        /// The inpatient must not be null, because btnOK_Click reads its Id, InHospitalId, InDate
        /// and InTime. returnDiagnoses already exists through its field initializer, so the
        /// selector gets the same table instance that OnValueChanged later reads.
        /// </summary>
        public FrmInDiagnoses(InpatientEntity inpat)
        {
            InitializeComponent();

            this.Inpatient = inpat;
            selectorDiagnoses.ReturnObject = returnDiagnoses;

        }
        /// <summary>
        /// 患者当前Model
        /// </summary>
        InpatientEntity Inpatient = null;


        //入院诊断
        public string InDiagNoses = string.Empty;
        /// <summary>
        /// Both fields are written at the start of every OK click, before the empty checks, so they
        /// may hold text even when nothing was saved. Only read them after DialogResult.OK.
        /// </summary>
        public string InDiagNosesCode = string.Empty;

        /// <summary>
        /// Shared with the selector through ReturnObject; OnValueChanged reads its RETURNNAME,
        /// ICD900 and JBMC00 keys.
        /// </summary>
        private Hashtable returnDiagnoses = new Hashtable();
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInDiagnoses));
            this.dgvDingnoses = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgICD10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgIcdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.selectorDiagnoses = new Medical.Control.DictionarySelector.SelectBox();
            this.txtICD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDingnoses)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDingnoses
            // 
            this.dgvDingnoses.AllowUserToAddRows = false;
            this.dgvDingnoses.AllowUserToDeleteRows = false;
            this.dgvDingnoses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDingnoses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgICD10,
            this.ID0000,
            this.dgIcdName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDingnoses.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDingnoses.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDingnoses.Location = new System.Drawing.Point(305, 133);
            this.dgvDingnoses.Name = "dgvDingnoses";
            this.dgvDingnoses.RowHeadersWidth = 20;
            this.dgvDingnoses.RowTemplate.Height = 23;
            this.dgvDingnoses.Size = new System.Drawing.Size(51, 75);
            this.dgvDingnoses.TabIndex = 0;
            this.dgvDingnoses.Visible = false;
            this.dgvDingnoses.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDingnoses_EditingControlShowing);
            // 
            // dgICD10
            // 
            this.dgICD10.HeaderText = "诊断码";
            this.dgICD10.Name = "dgICD10";
            // 
            // ID0000
            // 
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.Visible = false;
            // 
            // dgIcdName
            // 
            this.dgIcdName.HeaderText = "诊断名称";
            this.dgIcdName.Name = "dgIcdName";
            this.dgIcdName.Width = 240;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtID);
            this.panelEx1.Controls.Add(this.txtName);
            this.panelEx1.Controls.Add(this.selectorDiagnoses);
            this.panelEx1.Controls.Add(this.txtICD);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.dgvDingnoses);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(326, 163);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // txtID
            // 
            // 
            // 
            // 
            this.txtID.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtID.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtID.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtID.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtID.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtID.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtID.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.Class = "TextBoxBorder";
            this.txtID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtID.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtID.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtID.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtID.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtID.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtID.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtID.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtID.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.txtID.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.txtID.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtID.Location = new System.Drawing.Point(231, 12);
            this.txtID.Name = "txtID";
            this.txtID.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtID.Size = new System.Drawing.Size(50, 21);
            this.txtID.TabIndex = 10;
            this.txtID.Visible = false;
            this.txtID.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtName.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtName.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtName.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtName.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.txtName.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.txtName.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtName.Location = new System.Drawing.Point(67, 82);
            this.txtName.Name = "txtName";
            this.txtName.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtName.Size = new System.Drawing.Size(256, 21);
            this.txtName.TabIndex = 8;
            this.txtName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // selectorDiagnoses
            // 
            this.selectorDiagnoses.IsEnterShow = true;
            this.selectorDiagnoses.Location = new System.Drawing.Point(171, 52);
            this.selectorDiagnoses.Name = "selectorDiagnoses";
            this.selectorDiagnoses.ReturnObject = null;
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
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "JBMC00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = null;
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.ANY;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(420, 325);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "VW_ZS_JBZDZD_DZBL";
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
            selectSettingEntity1.WhereClause = "";
            this.selectorDiagnoses.Setting = selectSettingEntity1;
            this.selectorDiagnoses.Size = new System.Drawing.Size(100, 21);
            this.selectorDiagnoses.TabIndex = 6;
            this.selectorDiagnoses.Visible = false;
            this.selectorDiagnoses.OnValueChanged += new System.EventHandler(this.selectorDiagnoses_OnValueChanged);
            // 
            // txtICD
            // 
            // 
            // 
            // 
            this.txtICD.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtICD.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtICD.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtICD.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtICD.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtICD.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtICD.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.Class = "TextBoxBorder";
            this.txtICD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtICD.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtICD.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtICD.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtICD.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtICD.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtICD.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtICD.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtICD.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.txtICD.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.txtICD.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtICD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtICD.Location = new System.Drawing.Point(67, 52);
            this.txtICD.Name = "txtICD";
            this.txtICD.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtICD.Size = new System.Drawing.Size(98, 21);
            this.txtICD.TabIndex = 7;
            this.txtICD.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtICD.Leave += new System.EventHandler(this.txtICD_Leave);
            this.txtICD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtICD_KeyUp);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(1, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX3.Size = new System.Drawing.Size(326, 28);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "入院诊断录入";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(6, 84);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "诊断名称：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(23, 55);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX1.Size = new System.Drawing.Size(50, 18);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "ICD码：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(326, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnOK.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOK.Location = new System.Drawing.Point(206, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOK.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDel.Location = new System.Drawing.Point(66, 9);
            this.btnDel.Name = "btnDel";
            this.btnDel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDel.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 0;
            this.btnDel.Text = "删除";
            this.btnDel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmInDiagnoses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 163);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInDiagnoses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请输入入院诊断";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDingnoses)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDingnoses;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnDel;
        /// <summary>
        /// Hidden; code moves it and starts its lookup over VW_ZS_JBZDZD_DZBL, and picks come back
        /// through returnDiagnoses.
        /// </summary>
        private Medical.Control.DictionarySelector.SelectBox selectorDiagnoses;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgICD10;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgIcdName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtICD;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtID;
        #endregion

        /// <summary>
        /// DataGridView reuses its editing TextBox across cells, so the Space handler is removed
        /// before it is added, which avoids stacking subscriptions. It is also removed for the
        /// other columns, so only the code column opens the selector.
        /// </summary>
        private void dgvDingnoses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                var cell = dgvDingnoses.CurrentCell;
                if (cell == null)
                {
                    return;
                }

                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    if (cell.ColumnIndex == dgvDingnoses.Columns["dgICD10"].Index)
                    {
                        tb.KeyDown -= new KeyEventHandler(tb_KeyDown);
                        tb.KeyDown += new KeyEventHandler(tb_KeyDown);
                    }
                    else
                    {
                        tb.KeyDown -= new KeyEventHandler(tb_KeyDown);
                    }
                }

            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var cell = dgvDingnoses.CurrentCell;
                if (cell != null && cell.ColumnIndex == dgvDingnoses.Columns["dgICD10"].Index)
                {

                    // Example: grid at (305,133) with 20-pixel row headers, editing column 0 of
                    // row 2 with 23-pixel rows gives x = 325 and y = 133 + 46 + 20 = 199. Hidden
                    // columns to the left add no width.
                    int x = dgvDingnoses.Location.X + dgvDingnoses.RowHeadersWidth, y = dgvDingnoses.Location.Y;
                    for (int i = 0; i < dgvDingnoses.CurrentCell.ColumnIndex; i++)
                    {
                        if (dgvDingnoses.Columns[i].Visible)
                        {
                            x += dgvDingnoses.Columns[i].Width;
                        }
                    }
                    if (dgvDingnoses.Rows.Count > 0)
                    {
                        y += dgvDingnoses.Rows[0].Height * dgvDingnoses.CurrentCell.RowIndex;
                    }
                    y += 20;

                    selectorDiagnoses.Location = new Point(x, y);
                    // The lookup is started by calling the selector's double-click handler
                    // directly. Its result lands in txtICD and txtName through OnValueChanged, not
                    // in the grid cell.
                    selectorDiagnoses.Text = ((TextBox)sender).Text;
                    selectorDiagnoses.txtSelectBox_DoubleClick(null, null);

                }

            }
        }

        /// <summary>
        /// A sequence number is drawn on every click, before validation. The diagnosis date and
        /// time are taken from the admission, not from the current clock.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            InDiagNoses = txtName.Text;
            InDiagNosesCode = txtICD.Text.Trim();

            DiagnosesHandler handler = new DiagnosesHandler();

            int id = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
            if (txtICD.Text == "")
            {
                MessageBox.Show("诊断码不能为空！");
            }

            else if (txtName.Text == "")
            {
                MessageBox.Show("诊断名称不能为空！");
            }
            else
            {
                // txtID keeps the new id so that btnDel_Click can delete this record by it.
                txtID.Text = id.ToString();
                if (txtID.Text != "")
                {
                    //保存患者诊断信息
                    DiagnosesEntity diagnoses = new DiagnosesEntity();
                    diagnoses.DiagnosesSort = new DictionaryDataEntity();
                    diagnoses.ICD9 = new DictionaryDataEntity();
                    diagnoses.DoubtDiagnoses = new DictionaryDataEntity();
                    diagnoses.CureEffect = new DictionaryDataEntity();
                    diagnoses.Id = id;
                    diagnoses.PatientId = Inpatient.Id;
                    diagnoses.InHospitalId = Inpatient.InHospitalId;
                    diagnoses.DiagnosesSort.Code = "2";
                    diagnoses.ICD9.Code = txtICD.Text;
                    diagnoses.ICD9.Name = txtName.Text;
                    diagnoses.DiagnoseDate = Inpatient.InDate;
                    diagnoses.DiagnoseTime = Inpatient.InTime;
                    diagnoses.DoubtDiagnoses.Code = "0";
                    diagnoses.CureEffect.Code = "2";
                    diagnoses.LoggerId = SystemUtil.LoginUser.UserId;
                    diagnoses.Zdfs00 = "1";
                    diagnoses.ZDJB00 = "1";
                    // Saves the record, then reports success so the caller can read the public
                    // fields.
                    handler.Add(diagnoses);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    DialogResult = DialogResult.No;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Deletes the stored record only when txtID holds an id, which only btnOK_Click writes.
        /// Otherwise it just clears both boxes.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            DiagnosesHandler handler = new DiagnosesHandler();
            if (txtID.Text != "")
            {
                int id = Convert.ToInt32(txtID.Text);
                handler.DelDiangoses(id);
                txtICD.Text = "";
                txtName.Text = "";
            }
            else
            {
                txtICD.Text = "";
                txtName.Text = "";

            }

        }

        /// <summary>
        /// Runs on every key release, navigation keys included. The box is emptied and its trimmed
        /// text moves into the selector, so the lookup starts from what was typed. x is the box's
        /// position inside the panel, while y is the form's own Location.Y plus 25.
        /// </summary>
        private void txtICD_KeyUp(object sender, KeyEventArgs e)
        {
            int x = 0;
            int y = 0;
            System.Drawing.Point p = GetWindowns(txtICD);
            x = txtICD.Location.X;
            y = Location.Y + 25;
            selectorDiagnoses.Location = new Point(x, y);
            selectorDiagnoses.Text = txtICD.Text.Trim();
            txtICD.Text = "";
            selectorDiagnoses.txtSelectBox_DoubleClick(null, null);
        }

        /// <summary>
        /// Any exception is shown and logged, not rethrown, so a bad pick leaves the dialog open.
        /// </summary>
        private void selectorDiagnoses_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object o = returnDiagnoses["RETURNNAME"];
                if (o != null)
                {
                    txtICD.Text = Convert.ToString(returnDiagnoses["ICD900"]).Trim();
                    txtName.Text = Convert.ToString(returnDiagnoses["JBMC00"]).Trim();
                }

                else
                {
                    // A missing RETURNNAME clears both boxes, since DBNull.Value.ToString() yields
                    // an empty string.
                    txtICD.Text = DBNull.Value.ToString();
                    txtName.Text = DBNull.Value.ToString();
                }
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "入院诊断", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// Places a point 10 pixels right of and below the cursor. It flips to the left or above
        /// when the control would run past the primary screen's working area. Example: cursor X
        /// 1900, width 98 and working width 1920 give 1998 &gt; 1920, so X is 1890. Cursor Y 1000,
        /// height 21 and working height 1040 give 1021 ≤ 1040, so Y is 1010.
        /// </summary>
        private System.Drawing.Point GetWindowns(System.Windows.Forms.Control control)
        {
            int mouseX;
            if (Cursor.Position.X + control.Width > Screen.PrimaryScreen.WorkingArea.Width)
            {
                mouseX = Cursor.Position.X - 10;
            }
            else
            {
                mouseX = Cursor.Position.X + 10;
            }
            int mouseY;
            if (Cursor.Position.Y + control.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                mouseY = Cursor.Position.Y - control.Height - 10;
            }
            else
            {
                mouseY = Cursor.Position.Y + 10;
            }
            System.Drawing.Point p = new System.Drawing.Point(mouseX, mouseY);
            return p;
        }

        /// <summary>
        /// Closes the popup that KeyUp opened once focus leaves the ICD box.
        /// </summary>
        private void txtICD_Leave(object sender, EventArgs e)
        {
            selectorDiagnoses.CloseSelector();
        }
    }
}
