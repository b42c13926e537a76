namespace Medical.Resident.Inpatient
{
    partial class CtrlNursePatientCardSingle
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            this.panelCardSingle = new DevComponents.DotNetBar.PanelEx();
            this.labelZDMC = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelHLJB = new DevComponents.DotNetBar.LabelX();
            this.labelSSTS = new DevComponents.DotNetBar.LabelX();
            this.labelRYTS = new DevComponents.DotNetBar.LabelX();
            this.labelFBMC = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelZYBQ = new DevComponents.DotNetBar.LabelX();
            this.labelXB = new DevComponents.DotNetBar.LabelX();
            this.labelZYH = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelNL = new DevComponents.DotNetBar.LabelX();
            this.labelXM = new DevComponents.DotNetBar.LabelX();
            this.labelCH = new DevComponents.DotNetBar.LabelX();
            this.menuInpatientRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFormDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMIPrintRecord = new System.Windows.Forms.ToolStripMenuItem();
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
            this.labelPs = new DevComponents.DotNetBar.LabelX();
            this.labelQfqk = new DevComponents.DotNetBar.LabelX();
            this.labelTx = new DevComponents.DotNetBar.LabelX();
            this.panelCardSingle.SuspendLayout();
            this.menuInpatientRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCardSingle
            // 
            this.panelCardSingle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCardSingle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCardSingle.ContextMenuStrip = this.menuInpatientRight;
            this.panelCardSingle.Controls.Add(this.labelTx);
            this.panelCardSingle.Controls.Add(this.labelQfqk);
            this.panelCardSingle.Controls.Add(this.labelPs);
            this.panelCardSingle.Controls.Add(this.labelZDMC);
            this.panelCardSingle.Controls.Add(this.labelX1);
            this.panelCardSingle.Controls.Add(this.labelHLJB);
            this.panelCardSingle.Controls.Add(this.labelSSTS);
            this.panelCardSingle.Controls.Add(this.labelRYTS);
            this.panelCardSingle.Controls.Add(this.labelFBMC);
            this.panelCardSingle.Controls.Add(this.labelX9);
            this.panelCardSingle.Controls.Add(this.labelZYBQ);
            this.panelCardSingle.Controls.Add(this.labelXB);
            this.panelCardSingle.Controls.Add(this.labelZYH);
            this.panelCardSingle.Controls.Add(this.labelX3);
            this.panelCardSingle.Controls.Add(this.labelNL);
            this.panelCardSingle.Controls.Add(this.labelXM);
            this.panelCardSingle.Controls.Add(this.labelCH);
            this.panelCardSingle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelCardSingle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCardSingle.Location = new System.Drawing.Point(0, 0);
            this.panelCardSingle.Name = "panelCardSingle";
            this.panelCardSingle.Size = new System.Drawing.Size(110, 110);
            this.panelCardSingle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCardSingle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelCardSingle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(173)))), ((int)(((byte)(228)))));
            this.panelCardSingle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelCardSingle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCardSingle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCardSingle.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelCardSingle.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelCardSingle.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelCardSingle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCardSingle.Style.GradientAngle = -90;
            this.panelCardSingle.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelCardSingle.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelCardSingle.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelCardSingle.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.panelCardSingle.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseDown.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.panelCardSingle.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelCardSingle.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelCardSingle.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(60)))));
            this.panelCardSingle.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelCardSingle.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelCardSingle.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCardSingle.StyleMouseDown.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelCardSingle.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelCardSingle.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelCardSingle.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelCardSingle.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelCardSingle.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(173)))), ((int)(((byte)(228)))));
            this.panelCardSingle.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelCardSingle.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelCardSingle.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(105)))));
            this.panelCardSingle.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelCardSingle.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelCardSingle.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCardSingle.StyleMouseOver.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelCardSingle.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelCardSingle.StyleMouseOver.GradientAngle = -90;
            this.panelCardSingle.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelCardSingle.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelCardSingle.TabIndex = 6;
            this.panelCardSingle.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.panelCardSingle.Click += new System.EventHandler(this.panelCardSingle_Click);
            this.panelCardSingle.Leave += new System.EventHandler(this.panelCardSingle_Leave);
            this.panelCardSingle.Enter += new System.EventHandler(this.panelCardSingle_Enter);
            // 
            // labelZDMC
            // 
            this.labelZDMC.AutoSize = true;
            this.labelZDMC.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelZDMC.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelZDMC.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZDMC.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZDMC.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZDMC.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZDMC.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.Class = "";
            this.labelZDMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelZDMC.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZDMC.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZDMC.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZDMC.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZDMC.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelZDMC.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelZDMC.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZDMC.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelZDMC.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelZDMC.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelZDMC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZDMC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelZDMC.Location = new System.Drawing.Point(5, 80);
            this.labelZDMC.Name = "labelZDMC";
            this.labelZDMC.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelZDMC.Size = new System.Drawing.Size(62, 18);
            this.labelZDMC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelZDMC.TabIndex = 15;
            this.labelZDMC.Text = "诊断:诊断";
            this.labelZDMC.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelZDMC.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelZDMC.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(27, 134);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX1.Size = new System.Drawing.Size(37, 18);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 14;
            this.labelX1.Text = "诊断:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelHLJB
            // 
            this.labelHLJB.AutoSize = true;
            this.labelHLJB.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelHLJB.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelHLJB.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.Class = "";
            this.labelHLJB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelHLJB.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelHLJB.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelHLJB.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelHLJB.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelHLJB.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelHLJB.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelHLJB.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHLJB.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelHLJB.Location = new System.Drawing.Point(85, 10);
            this.labelHLJB.Name = "labelHLJB";
            this.labelHLJB.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelHLJB.Size = new System.Drawing.Size(28, 29);
            this.labelHLJB.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelHLJB.TabIndex = 13;
            this.labelHLJB.Text = "一";
            this.labelHLJB.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelHLJB.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelHLJB.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelHLJB.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelHLJB.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelSSTS
            // 
            this.labelSSTS.AutoSize = true;
            this.labelSSTS.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelSSTS.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelSSTS.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSSTS.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSSTS.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSSTS.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSSTS.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.Class = "";
            this.labelSSTS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSSTS.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSSTS.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSSTS.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSSTS.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSSTS.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelSSTS.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelSSTS.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelSSTS.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelSSTS.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelSSTS.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelSSTS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSSTS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSSTS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelSSTS.Location = new System.Drawing.Point(12, 135);
            this.labelSSTS.Name = "labelSSTS";
            this.labelSSTS.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelSSTS.Size = new System.Drawing.Size(62, 18);
            this.labelSSTS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelSSTS.TabIndex = 12;
            this.labelSSTS.Text = "术后第2天";
            this.labelSSTS.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelSSTS.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelSSTS.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelSSTS.Visible = false;
            this.labelSSTS.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelSSTS.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelRYTS
            // 
            this.labelRYTS.AutoSize = true;
            this.labelRYTS.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelRYTS.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelRYTS.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelRYTS.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelRYTS.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelRYTS.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelRYTS.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.Class = "";
            this.labelRYTS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelRYTS.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelRYTS.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelRYTS.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelRYTS.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelRYTS.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelRYTS.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelRYTS.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelRYTS.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelRYTS.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelRYTS.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelRYTS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRYTS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelRYTS.Location = new System.Drawing.Point(60, 135);
            this.labelRYTS.Name = "labelRYTS";
            this.labelRYTS.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelRYTS.Size = new System.Drawing.Size(44, 18);
            this.labelRYTS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelRYTS.TabIndex = 11;
            this.labelRYTS.Text = "第10天";
            this.labelRYTS.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelRYTS.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelRYTS.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelRYTS.Visible = false;
            this.labelRYTS.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelRYTS.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelFBMC
            // 
            this.labelFBMC.AutoSize = true;
            this.labelFBMC.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelFBMC.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelFBMC.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelFBMC.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelFBMC.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelFBMC.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelFBMC.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.Class = "";
            this.labelFBMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelFBMC.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelFBMC.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelFBMC.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelFBMC.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelFBMC.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelFBMC.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelFBMC.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelFBMC.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelFBMC.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelFBMC.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelFBMC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelFBMC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelFBMC.Location = new System.Drawing.Point(5, 57);
            this.labelFBMC.Name = "labelFBMC";
            this.labelFBMC.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelFBMC.Size = new System.Drawing.Size(62, 18);
            this.labelFBMC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelFBMC.TabIndex = 10;
            this.labelFBMC.Text = "医保:医保";
            this.labelFBMC.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelFBMC.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelFBMC.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelFBMC.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelFBMC.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX9.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX9.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX9.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX9.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX9.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX9.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX9.Location = new System.Drawing.Point(27, 135);
            this.labelX9.Name = "labelX9";
            this.labelX9.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX9.Size = new System.Drawing.Size(37, 18);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX9.TabIndex = 9;
            this.labelX9.Text = "费别:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX9.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelX9.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelZYBQ
            // 
            this.labelZYBQ.AutoSize = true;
            this.labelZYBQ.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelZYBQ.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelZYBQ.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYBQ.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYBQ.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYBQ.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYBQ.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.Class = "";
            this.labelZYBQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelZYBQ.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYBQ.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYBQ.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYBQ.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYBQ.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelZYBQ.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelZYBQ.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYBQ.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelZYBQ.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelZYBQ.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelZYBQ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZYBQ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelZYBQ.Location = new System.Drawing.Point(10, 135);
            this.labelZYBQ.Name = "labelZYBQ";
            this.labelZYBQ.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelZYBQ.Size = new System.Drawing.Size(37, 18);
            this.labelZYBQ.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelZYBQ.TabIndex = 6;
            this.labelZYBQ.Text = "住院:";
            this.labelZYBQ.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelZYBQ.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelZYBQ.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelZYBQ.Visible = false;
            this.labelZYBQ.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelZYBQ.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelXB
            // 
            this.labelXB.AutoSize = true;
            this.labelXB.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelXB.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelXB.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXB.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXB.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXB.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXB.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.Class = "";
            this.labelXB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXB.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXB.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXB.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXB.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXB.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelXB.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelXB.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXB.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelXB.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelXB.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelXB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXB.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelXB.Location = new System.Drawing.Point(96, 136);
            this.labelXB.Name = "labelXB";
            this.labelXB.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelXB.Size = new System.Drawing.Size(19, 18);
            this.labelXB.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelXB.TabIndex = 5;
            this.labelXB.Text = "男";
            this.labelXB.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelXB.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelXB.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelXB.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelXB.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelZYH
            // 
            this.labelZYH.AutoSize = true;
            this.labelZYH.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelZYH.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelZYH.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.Class = "";
            this.labelZYH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelZYH.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelZYH.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelZYH.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelZYH.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelZYH.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelZYH.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelZYH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZYH.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelZYH.Location = new System.Drawing.Point(34, 136);
            this.labelZYH.Name = "labelZYH";
            this.labelZYH.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelZYH.Size = new System.Drawing.Size(56, 16);
            this.labelZYH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelZYH.TabIndex = 4;
            this.labelZYH.Text = "00273242";
            this.labelZYH.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelZYH.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelZYH.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelZYH.Visible = false;
            this.labelZYH.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelZYH.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(18, 133);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX3.Size = new System.Drawing.Size(50, 18);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "住院号:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX3.Visible = false;
            this.labelX3.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelX3.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelNL
            // 
            this.labelNL.AutoSize = true;
            this.labelNL.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelNL.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelNL.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelNL.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelNL.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelNL.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelNL.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.Class = "";
            this.labelNL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelNL.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelNL.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelNL.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelNL.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelNL.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelNL.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelNL.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelNL.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelNL.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelNL.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelNL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNL.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelNL.Location = new System.Drawing.Point(6, 37);
            this.labelNL.Name = "labelNL";
            this.labelNL.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelNL.Size = new System.Drawing.Size(56, 18);
            this.labelNL.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelNL.TabIndex = 2;
            this.labelNL.Text = "45岁(男)";
            this.labelNL.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelNL.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelNL.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelNL.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelNL.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelXM
            // 
            this.labelXM.AutoSize = true;
            this.labelXM.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelXM.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelXM.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXM.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXM.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXM.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelXM.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.Class = "";
            this.labelXM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXM.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXM.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXM.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXM.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelXM.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelXM.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelXM.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelXM.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelXM.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelXM.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelXM.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelXM.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelXM.Location = new System.Drawing.Point(46, 15);
            this.labelXM.Name = "labelXM";
            this.labelXM.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelXM.Size = new System.Drawing.Size(44, 18);
            this.labelXM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelXM.TabIndex = 1;
            this.labelXM.Text = "胡某某";
            this.labelXM.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelXM.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelXM.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelXM.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelXM.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // labelCH
            // 
            this.labelCH.AutoSize = true;
            this.labelCH.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelCH.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelCH.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelCH.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelCH.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelCH.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelCH.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.Class = "";
            this.labelCH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelCH.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelCH.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelCH.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelCH.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelCH.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelCH.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelCH.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelCH.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelCH.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelCH.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelCH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCH.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelCH.Location = new System.Drawing.Point(6, 16);
            this.labelCH.Name = "labelCH";
            this.labelCH.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelCH.Size = new System.Drawing.Size(39, 16);
            this.labelCH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelCH.TabIndex = 0;
            this.labelCH.Text = "12-57";
            this.labelCH.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelCH.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelCH.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelCH.DoubleClick += new System.EventHandler(this.panelCardSingle_DoubleClick);
            this.labelCH.Click += new System.EventHandler(this.panelCardSingle_Click);
            // 
            // menuInpatientRight
            // 
            this.menuInpatientRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToDoctor,
            this.removeFormDoctor,
            this.toolMIPrintRecord,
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
            this.toolMINewInpatient});
            this.menuInpatientRight.Name = "menuInpatient";
            this.menuInpatientRight.Size = new System.Drawing.Size(149, 280);
            this.menuInpatientRight.Opened += new System.EventHandler(this.menuInpatientRight_Opened);
            this.menuInpatientRight.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuInpatientRight_ItemClicked);
            // 
            // addToDoctor
            // 
            this.addToDoctor.Name = "addToDoctor";
            this.addToDoctor.Size = new System.Drawing.Size(148, 22);
            this.addToDoctor.Text = "加入本医生";
            // 
            // removeFormDoctor
            // 
            this.removeFormDoctor.Name = "removeFormDoctor";
            this.removeFormDoctor.Size = new System.Drawing.Size(148, 22);
            this.removeFormDoctor.Text = "移除本医生";
            // 
            // toolMIPrintRecord
            // 
            this.toolMIPrintRecord.Name = "toolMIPrintRecord";
            this.toolMIPrintRecord.Size = new System.Drawing.Size(148, 22);
            this.toolMIPrintRecord.Text = "病历合并打印";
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
            // labelPs
            // 
            this.labelPs.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelPs.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelPs.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelPs.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelPs.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelPs.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelPs.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.Class = "";
            this.labelPs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPs.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelPs.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelPs.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelPs.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelPs.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelPs.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelPs.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelPs.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelPs.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelPs.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelPs.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelPs.Font = new System.Drawing.Font("宋体", 17F);
            this.labelPs.ForeColor = System.Drawing.Color.Red;
            this.labelPs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelPs.Location = new System.Drawing.Point(46, 94);
            this.labelPs.Name = "labelPs";
            this.labelPs.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelPs.Size = new System.Drawing.Size(15, 21);
            this.labelPs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelPs.TabIndex = 19;
            this.labelPs.Text = "+";
            this.labelPs.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelPs.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelPs.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelPs.Visible = false;
            // 
            // labelQfqk
            // 
            this.labelQfqk.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelQfqk.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelQfqk.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelQfqk.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelQfqk.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelQfqk.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelQfqk.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.Class = "";
            this.labelQfqk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelQfqk.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelQfqk.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelQfqk.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelQfqk.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelQfqk.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelQfqk.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelQfqk.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelQfqk.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelQfqk.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelQfqk.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelQfqk.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelQfqk.Font = new System.Drawing.Font("宋体", 14F);
            this.labelQfqk.ForeColor = System.Drawing.Color.Red;
            this.labelQfqk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelQfqk.Location = new System.Drawing.Point(64, 36);
            this.labelQfqk.Name = "labelQfqk";
            this.labelQfqk.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelQfqk.Size = new System.Drawing.Size(24, 23);
            this.labelQfqk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelQfqk.TabIndex = 20;
            this.labelQfqk.Text = "欠";
            this.labelQfqk.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelQfqk.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelQfqk.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelQfqk.Visible = false;
            // 
            // labelTx
            // 
            this.labelTx.AutoSize = true;
            this.labelTx.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelTx.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelTx.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTx.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTx.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTx.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTx.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.Class = "";
            this.labelTx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTx.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTx.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTx.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTx.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTx.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelTx.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelTx.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.labelTx.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelTx.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelTx.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelTx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTx.Font = new System.Drawing.Font("宋体", 16F);
            this.labelTx.ForeColor = System.Drawing.Color.Crimson;
            this.labelTx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelTx.Location = new System.Drawing.Point(84, 33);
            this.labelTx.Name = "labelTx";
            this.labelTx.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelTx.Size = new System.Drawing.Size(32, 31);
            this.labelTx.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelTx.TabIndex = 21;
            this.labelTx.Text = "新";
            this.labelTx.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelTx.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelTx.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelTx.Visible = false;
            // 
            // CtrlNursePatientCardSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelCardSingle);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "CtrlNursePatientCardSingle";
            this.Size = new System.Drawing.Size(110, 110);
            this.Tag = "时限监控";
            this.Load += new System.EventHandler(this.CtrlNursePatientCardSingle_Load);
            this.panelCardSingle.ResumeLayout(false);
            this.panelCardSingle.PerformLayout();
            this.menuInpatientRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// 面板
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelCardSingle;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelNL;
        private DevComponents.DotNetBar.LabelX labelXM;
        private DevComponents.DotNetBar.LabelX labelCH;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelZYBQ;
        private DevComponents.DotNetBar.LabelX labelXB;
        private DevComponents.DotNetBar.LabelX labelZYH;
        private DevComponents.DotNetBar.LabelX labelSSTS;
        private DevComponents.DotNetBar.LabelX labelRYTS;
        private DevComponents.DotNetBar.LabelX labelFBMC;
        private DevComponents.DotNetBar.LabelX labelHLJB;
        /// <summary>
        /// 临床住院右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menuInpatientRight;
        /// <summary>
        /// 打印病历
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMIPrintRecord;
        /// <summary>
        /// 查询病历
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMIQueryRecord;
        /// <summary>
        /// 删除病历
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMIDeleteRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// 定义诊断
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMIDiagnoses;
        /// <summary>
        /// 病情设定
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMIIllnessState;
        /// <summary>
        /// 转科
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMITransferDept;
        /// <summary>
        /// 转医师组
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMITransferDoctorGroup;
        /// <summary>
        /// 归档
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMISubmit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// 刷新
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMIRefresh;
        /// <summary>
        /// 新入病人
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolMINewInpatient;
        private DevComponents.DotNetBar.LabelX labelZDMC;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// 加入本医生病人
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addToDoctor;
        /// <summary>
        /// 移除本医生病人
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem removeFormDoctor;
        /// <summary>
        /// 提醒
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelTx;
        /// <summary>
        /// 欠费
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelQfqk;
        /// <summary>
        /// 过敏标记
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelPs;
    }
}
