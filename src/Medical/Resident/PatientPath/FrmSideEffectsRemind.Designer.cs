namespace Medical.Resident.PatientPath
{
    partial class FrmSideEffectsRemind
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvZrzy;
        private DevComponents.DotNetBar.PanelEx pnl_lbl;
        private DevComponents.DotNetBar.LabelX lbl_;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn BM0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn BGRXM0;
        private System.Windows.Forms.DataGridViewTextBoxColumn XM0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn zyh000;
        private System.Windows.Forms.DataGridViewTextBoxColumn SJMC00;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvZrzy = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnl_lbl = new DevComponents.DotNetBar.PanelEx();
            this.lbl_ = new DevComponents.DotNetBar.LabelX();
            this.ID0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BGRXM0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zyh000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SJMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZrzy)).BeginInit();
            this.pnl_lbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvZrzy
            // 
            this.dgvZrzy.AllowUserToAddRows = false;
            this.dgvZrzy.AllowUserToDeleteRows = false;
            this.dgvZrzy.AllowUserToResizeColumns = false;
            this.dgvZrzy.AllowUserToResizeRows = false;
            this.dgvZrzy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZrzy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID0000,
            this.BM0000,
            this.BGRXM0,
            this.XM0000,
            this.zyh000,
            this.SJMC00});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZrzy.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvZrzy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZrzy.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZrzy.HighlightSelectedColumnHeaders = false;
            this.dgvZrzy.Location = new System.Drawing.Point(0, 57);
            this.dgvZrzy.Name = "dgvZrzy";
            this.dgvZrzy.ReadOnly = true;
            this.dgvZrzy.RowHeadersVisible = false;
            this.dgvZrzy.RowTemplate.Height = 23;
            this.dgvZrzy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZrzy.Size = new System.Drawing.Size(514, 242);
            this.dgvZrzy.TabIndex = 0;
            // 
            // pnl_lbl
            // 
            this.pnl_lbl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_lbl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_lbl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_lbl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_lbl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_lbl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_lbl.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_lbl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_lbl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_lbl.Style.GradientAngle = 90;
            this.pnl_lbl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_lbl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_lbl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_lbl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_lbl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_lbl.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_lbl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_lbl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_lbl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_lbl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_lbl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_lbl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_lbl.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_lbl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_lbl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_lbl.TabIndex = 1;
            this.pnl_lbl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_lbl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_lbl.Controls.Add(this.lbl_);
            this.pnl_lbl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_lbl.Location = new System.Drawing.Point(0, 0);
            this.pnl_lbl.Name = "pnl_lbl";
            this.pnl_lbl.Size = new System.Drawing.Size(514, 57);
            // 
            // lbl_
            // 
            this.lbl_.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lbl_.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lbl_.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.Class = "";
            this.lbl_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lbl_.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lbl_.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lbl_.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lbl_.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lbl_.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lbl_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_.Font = new System.Drawing.Font("华文楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_.ForeColor = System.Drawing.Color.Red;
            this.lbl_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lbl_.Location = new System.Drawing.Point(0, 0);
            this.lbl_.Name = "lbl_";
            this.lbl_.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.lbl_.Size = new System.Drawing.Size(514, 57);
            this.lbl_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lbl_.TabIndex = 0;
            this.lbl_.Text = "以下是医生新提交的药品不良反应报告卡";
            this.lbl_.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lbl_.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.lbl_.WordWrap = true;
            // 
            // ID0000
            // 
            this.ID0000.DataPropertyName = "ID0000";
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.ReadOnly = true;
            this.ID0000.Visible = false;
            // 
            // BM0000
            // 
            this.BM0000.DataPropertyName = "BM0000";
            this.BM0000.HeaderText = "科室";
            this.BM0000.Name = "BM0000";
            this.BM0000.ReadOnly = true;
            // 
            // BGRXM0
            // 
            this.BGRXM0.DataPropertyName = "BGRXM0";
            this.BGRXM0.HeaderText = "医生姓名";
            this.BGRXM0.Name = "BGRXM0";
            this.BGRXM0.ReadOnly = true;
            this.BGRXM0.Width = 80;
            // 
            // XM0000
            // 
            this.XM0000.DataPropertyName = "XM0000";
            this.XM0000.HeaderText = "病人姓名";
            this.XM0000.Name = "XM0000";
            this.XM0000.ReadOnly = true;
            this.XM0000.Width = 80;
            // 
            // zyh000
            // 
            this.zyh000.DataPropertyName = "zyh000";
            this.zyh000.HeaderText = "住院号";
            this.zyh000.Name = "zyh000";
            this.zyh000.ReadOnly = true;
            // 
            // SJMC00
            // 
            this.SJMC00.DataPropertyName = "SJMC00";
            this.SJMC00.HeaderText = "事件名称";
            this.SJMC00.Name = "SJMC00";
            this.SJMC00.ReadOnly = true;
            this.SJMC00.Width = 150;
            // 
            // FrmSideEffectsRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 299);
            this.Controls.Add(this.dgvZrzy);
            this.Controls.Add(this.pnl_lbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSideEffectsRemind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "药品不良反应报告卡提醒";
            this.Load += new System.EventHandler(this.FrmZrzyRemind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZrzy)).EndInit();
            this.pnl_lbl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
