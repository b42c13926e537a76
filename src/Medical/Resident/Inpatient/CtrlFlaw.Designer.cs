namespace Medical.Resident.Inpatient
{
    partial class CtrlFlaw
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.LblLevel = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.LblScore = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.LblTotalScore = new DevComponents.DotNetBar.LabelX();
            this.BtnRefresh_Flaw = new DevComponents.DotNetBar.ButtonX();
            this.dgvFlaw = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmId_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupId_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupName_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDoctorName_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBed_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmInHospitalId_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWritId_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWritName_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemCode_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmTip_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmContent_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMinus_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperateDate_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperateTime_Flaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlaw)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer2.Panel1.Controls.Add(this.LblLevel);
            this.splitContainer2.Panel1.Controls.Add(this.labelX4);
            this.splitContainer2.Panel1.Controls.Add(this.LblScore);
            this.splitContainer2.Panel1.Controls.Add(this.labelX2);
            this.splitContainer2.Panel1.Controls.Add(this.LblTotalScore);
            this.splitContainer2.Panel1.Controls.Add(this.BtnRefresh_Flaw);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dgvFlaw);
            this.splitContainer2.Size = new System.Drawing.Size(634, 350);
            this.splitContainer2.SplitterDistance = 27;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 4;
            // 
            // LblLevel
            // 
            // 
            // 
            // 
            this.LblLevel.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.LblLevel.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.LblLevel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblLevel.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblLevel.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblLevel.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblLevel.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.Class = "";
            this.LblLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblLevel.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblLevel.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblLevel.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblLevel.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblLevel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.LblLevel.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.LblLevel.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblLevel.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.LblLevel.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.LblLevel.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.LblLevel.ForeColor = System.Drawing.Color.Red;
            this.LblLevel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.LblLevel.Location = new System.Drawing.Point(260, 2);
            this.LblLevel.Name = "LblLevel";
            this.LblLevel.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.LblLevel.Size = new System.Drawing.Size(57, 23);
            this.LblLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.LblLevel.TabIndex = 224;
            this.LblLevel.Text = "预估等级";
            this.LblLevel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.LblLevel.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.LblLevel.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX4.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX4.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX4.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX4.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX4.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX4.Location = new System.Drawing.Point(199, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 223;
            this.labelX4.Text = "预估等级：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX4.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // LblScore
            // 
            // 
            // 
            // 
            this.LblScore.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.LblScore.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.LblScore.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblScore.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblScore.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblScore.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblScore.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.Class = "";
            this.LblScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblScore.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblScore.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblScore.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblScore.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblScore.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.LblScore.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.LblScore.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblScore.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.LblScore.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.LblScore.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.LblScore.ForeColor = System.Drawing.Color.Red;
            this.LblScore.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.LblScore.Location = new System.Drawing.Point(136, 2);
            this.LblScore.Name = "LblScore";
            this.LblScore.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.LblScore.Size = new System.Drawing.Size(57, 23);
            this.LblScore.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.LblScore.TabIndex = 222;
            this.LblScore.Text = "预估分数";
            this.LblScore.TextAlignment = System.Drawing.StringAlignment.Near;
            this.LblScore.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.LblScore.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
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
            this.labelX2.Location = new System.Drawing.Point(87, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 221;
            this.labelX2.Text = "预估分：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // LblTotalScore
            // 
            // 
            // 
            // 
            this.LblTotalScore.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.LblTotalScore.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.LblTotalScore.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblTotalScore.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblTotalScore.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblTotalScore.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblTotalScore.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.Class = "";
            this.LblTotalScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblTotalScore.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblTotalScore.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblTotalScore.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblTotalScore.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblTotalScore.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.LblTotalScore.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.LblTotalScore.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblTotalScore.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.LblTotalScore.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.LblTotalScore.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.LblTotalScore.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.LblTotalScore.Location = new System.Drawing.Point(3, 3);
            this.LblTotalScore.Name = "LblTotalScore";
            this.LblTotalScore.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.LblTotalScore.Size = new System.Drawing.Size(78, 23);
            this.LblTotalScore.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.LblTotalScore.TabIndex = 220;
            this.LblTotalScore.Text = "总分：";
            this.LblTotalScore.TextAlignment = System.Drawing.StringAlignment.Near;
            this.LblTotalScore.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.LblTotalScore.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // BtnRefresh_Flaw
            // 
            // 
            // 
            // 
            this.BtnRefresh_Flaw.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnRefresh_Flaw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnRefresh_Flaw.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnRefresh_Flaw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnRefresh_Flaw.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnRefresh_Flaw.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnRefresh_Flaw.Location = new System.Drawing.Point(323, 2);
            this.BtnRefresh_Flaw.Name = "BtnRefresh_Flaw";
            this.BtnRefresh_Flaw.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnRefresh_Flaw.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.BtnRefresh_Flaw.Size = new System.Drawing.Size(75, 23);
            this.BtnRefresh_Flaw.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnRefresh_Flaw.TabIndex = 0;
            this.BtnRefresh_Flaw.Text = "重新检测";
            this.BtnRefresh_Flaw.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnRefresh_Flaw.Click += new System.EventHandler(this.BtnRefresh_Flaw_Click);
            // 
            // dgvFlaw
            // 
            this.dgvFlaw.AllowUserToAddRows = false;
            this.dgvFlaw.AllowUserToDeleteRows = false;
            this.dgvFlaw.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFlaw.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFlaw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmId_Flaw,
            this.ClmGroupId_Flaw,
            this.ClmGroupName_Flaw,
            this.ClmDoctorName_Flaw,
            this.ClmBed_Flaw,
            this.ClmInHospitalId_Flaw,
            this.ClmWritId_Flaw,
            this.ClmWritName_Flaw,
            this.ClmItemCode_Flaw,
            this.ClmTip_Flaw,
            this.ClmContent_Flaw,
            this.ClmMinus_Flaw,
            this.ClmOperateDate_Flaw,
            this.ClmOperateTime_Flaw});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFlaw.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFlaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFlaw.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvFlaw.HighlightSelectedColumnHeaders = false;
            this.dgvFlaw.Location = new System.Drawing.Point(0, 0);
            this.dgvFlaw.Name = "dgvFlaw";
            this.dgvFlaw.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvFlaw.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFlaw.RowHeadersWidth = 10;
            this.dgvFlaw.RowTemplate.Height = 23;
            this.dgvFlaw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFlaw.Size = new System.Drawing.Size(634, 322);
            this.dgvFlaw.TabIndex = 4;
            this.dgvFlaw.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvFlaw_MouseDoubleClick);
            // 
            // ClmId_Flaw
            // 
            this.ClmId_Flaw.DataPropertyName = "ID0000";
            this.ClmId_Flaw.HeaderText = "ID";
            this.ClmId_Flaw.Name = "ClmId_Flaw";
            this.ClmId_Flaw.ReadOnly = true;
            this.ClmId_Flaw.Visible = false;
            this.ClmId_Flaw.Width = 80;
            // 
            // ClmGroupId_Flaw
            // 
            this.ClmGroupId_Flaw.DataPropertyName = "YSZBH0";
            this.ClmGroupId_Flaw.HeaderText = "医师组ID";
            this.ClmGroupId_Flaw.Name = "ClmGroupId_Flaw";
            this.ClmGroupId_Flaw.ReadOnly = true;
            this.ClmGroupId_Flaw.Visible = false;
            this.ClmGroupId_Flaw.Width = 80;
            // 
            // ClmGroupName_Flaw
            // 
            this.ClmGroupName_Flaw.DataPropertyName = "YSZMC0";
            this.ClmGroupName_Flaw.HeaderText = "医师组";
            this.ClmGroupName_Flaw.Name = "ClmGroupName_Flaw";
            this.ClmGroupName_Flaw.ReadOnly = true;
            this.ClmGroupName_Flaw.Visible = false;
            this.ClmGroupName_Flaw.Width = 80;
            // 
            // ClmDoctorName_Flaw
            // 
            this.ClmDoctorName_Flaw.HeaderText = "主管医师";
            this.ClmDoctorName_Flaw.Name = "ClmDoctorName_Flaw";
            this.ClmDoctorName_Flaw.ReadOnly = true;
            this.ClmDoctorName_Flaw.Width = 80;
            // 
            // ClmBed_Flaw
            // 
            this.ClmBed_Flaw.HeaderText = "病人";
            this.ClmBed_Flaw.Name = "ClmBed_Flaw";
            this.ClmBed_Flaw.ReadOnly = true;
            this.ClmBed_Flaw.Width = 90;
            // 
            // ClmInHospitalId_Flaw
            // 
            this.ClmInHospitalId_Flaw.DataPropertyName = "ZYID00";
            this.ClmInHospitalId_Flaw.HeaderText = "住院ID";
            this.ClmInHospitalId_Flaw.Name = "ClmInHospitalId_Flaw";
            this.ClmInHospitalId_Flaw.ReadOnly = true;
            this.ClmInHospitalId_Flaw.Visible = false;
            this.ClmInHospitalId_Flaw.Width = 200;
            // 
            // ClmWritId_Flaw
            // 
            this.ClmWritId_Flaw.DataPropertyName = "WSID00";
            this.ClmWritId_Flaw.HeaderText = "文书ID";
            this.ClmWritId_Flaw.Name = "ClmWritId_Flaw";
            this.ClmWritId_Flaw.ReadOnly = true;
            this.ClmWritId_Flaw.Visible = false;
            // 
            // ClmWritName_Flaw
            // 
            this.ClmWritName_Flaw.DataPropertyName = "WSMC00";
            this.ClmWritName_Flaw.HeaderText = "文书名称";
            this.ClmWritName_Flaw.Name = "ClmWritName_Flaw";
            this.ClmWritName_Flaw.ReadOnly = true;
            this.ClmWritName_Flaw.Visible = false;
            this.ClmWritName_Flaw.Width = 200;
            // 
            // ClmItemCode_Flaw
            // 
            this.ClmItemCode_Flaw.HeaderText = "项目编号";
            this.ClmItemCode_Flaw.Name = "ClmItemCode_Flaw";
            this.ClmItemCode_Flaw.ReadOnly = true;
            this.ClmItemCode_Flaw.Visible = false;
            this.ClmItemCode_Flaw.Width = 60;
            // 
            // ClmTip_Flaw
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.ClmTip_Flaw.DefaultCellStyle = dataGridViewCellStyle4;
            this.ClmTip_Flaw.HeaderText = " ";
            this.ClmTip_Flaw.Name = "ClmTip_Flaw";
            this.ClmTip_Flaw.ReadOnly = true;
            this.ClmTip_Flaw.Width = 10;
            // 
            // ClmContent_Flaw
            // 
            this.ClmContent_Flaw.DataPropertyName = "NR0000";
            this.ClmContent_Flaw.HeaderText = "缺陷内容";
            this.ClmContent_Flaw.Name = "ClmContent_Flaw";
            this.ClmContent_Flaw.ReadOnly = true;
            this.ClmContent_Flaw.Width = 500;
            // 
            // ClmMinus_Flaw
            // 
            this.ClmMinus_Flaw.DataPropertyName = "KF0000";
            this.ClmMinus_Flaw.HeaderText = "扣分";
            this.ClmMinus_Flaw.Name = "ClmMinus_Flaw";
            this.ClmMinus_Flaw.ReadOnly = true;
            this.ClmMinus_Flaw.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmMinus_Flaw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMinus_Flaw.Width = 50;
            // 
            // ClmOperateDate_Flaw
            // 
            this.ClmOperateDate_Flaw.DataPropertyName = "CZRQ00";
            this.ClmOperateDate_Flaw.HeaderText = "检测日期";
            this.ClmOperateDate_Flaw.Name = "ClmOperateDate_Flaw";
            this.ClmOperateDate_Flaw.ReadOnly = true;
            // 
            // ClmOperateTime_Flaw
            // 
            this.ClmOperateTime_Flaw.DataPropertyName = "CZSJ00";
            this.ClmOperateTime_Flaw.HeaderText = "检测时间";
            this.ClmOperateTime_Flaw.Name = "ClmOperateTime_Flaw";
            this.ClmOperateTime_Flaw.ReadOnly = true;
            // 
            // CtrlFlaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "CtrlFlaw";
            this.Size = new System.Drawing.Size(634, 350);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlaw)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.ButtonX BtnRefresh_Flaw;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvFlaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmId_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmGroupId_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmGroupName_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDoctorName_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBed_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmInHospitalId_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmWritId_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmWritName_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmItemCode_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmTip_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmContent_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMinus_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperateDate_Flaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperateTime_Flaw;
        private DevComponents.DotNetBar.LabelX LblLevel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX LblScore;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX LblTotalScore;
    }
}
