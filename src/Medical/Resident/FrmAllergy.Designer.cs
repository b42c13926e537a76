namespace Medical.Resident
{
    partial class FrmAllergy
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_back = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv_BRGMXX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmLRRQ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLRSJ00_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmJLFL00_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmMC0000_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCZYMC0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_back.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_BRGMXX)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_back
            // 
            this.pnl_back.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_back.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_back.Controls.Add(this.panel2);
            this.pnl_back.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_back.Location = new System.Drawing.Point(0, 0);
            this.pnl_back.Name = "pnl_back";
            this.pnl_back.Size = new System.Drawing.Size(674, 298);
            this.pnl_back.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_back.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_back.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_back.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_back.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_back.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_back.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_back.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pnl_back.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_back.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_back.Style.GradientAngle = 90;
            this.pnl_back.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_back.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_back.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_back.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_back.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_back.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_back.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pnl_back.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_back.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_back.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_back.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_back.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_back.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_back.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_back.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pnl_back.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_back.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_back.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_back.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_BRGMXX);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(674, 298);
            this.panel2.TabIndex = 2;
            // 
            // dgv_BRGMXX
            // 
            this.dgv_BRGMXX.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_BRGMXX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_BRGMXX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_BRGMXX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmLRRQ00_,
            this.clmLRSJ00_,
            this.clmJLFL00_,
            this.clmMC0000_,
            this.clmCZYMC0_});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_BRGMXX.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_BRGMXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_BRGMXX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_BRGMXX.Location = new System.Drawing.Point(0, 0);
            this.dgv_BRGMXX.MultiSelect = false;
            this.dgv_BRGMXX.Name = "dgv_BRGMXX";
            this.dgv_BRGMXX.RowTemplate.Height = 23;
            this.dgv_BRGMXX.Size = new System.Drawing.Size(674, 298);
            this.dgv_BRGMXX.TabIndex = 0;
            // 
            // clmLRRQ00_
            // 
            this.clmLRRQ00_.DataPropertyName = "LRRQ00";
            this.clmLRRQ00_.HeaderText = "记录日期";
            this.clmLRRQ00_.Name = "clmLRRQ00_";
            this.clmLRRQ00_.ReadOnly = true;
            this.clmLRRQ00_.Width = 80;
            // 
            // clmLRSJ00_
            // 
            this.clmLRSJ00_.DataPropertyName = "LRSJ00";
            this.clmLRSJ00_.HeaderText = "记录时间";
            this.clmLRSJ00_.Name = "clmLRSJ00_";
            this.clmLRSJ00_.ReadOnly = true;
            this.clmLRSJ00_.Width = 80;
            // 
            // clmJLFL00_
            // 
            this.clmJLFL00_.DataPropertyName = "GMLB00";
            this.clmJLFL00_.HeaderText = "类别";
            this.clmJLFL00_.Items.AddRange(new object[] {
            "过敏成分",
            "病生理状态"});
            this.clmJLFL00_.Name = "clmJLFL00_";
            this.clmJLFL00_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmJLFL00_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmMC0000_
            // 
            this.clmMC0000_.DataPropertyName = "MC0000";
            this.clmMC0000_.HeaderText = "名称";
            this.clmMC0000_.Name = "clmMC0000_";
            this.clmMC0000_.ReadOnly = true;
            this.clmMC0000_.Width = 200;
            // 
            // clmCZYMC0_
            // 
            this.clmCZYMC0_.DataPropertyName = "LRYSXM";
            this.clmCZYMC0_.HeaderText = "记录人";
            this.clmCZYMC0_.Name = "clmCZYMC0_";
            this.clmCZYMC0_.ReadOnly = true;
            this.clmCZYMC0_.Width = 80;
            // 
            // FrmAllergy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 298);
            this.Controls.Add(this.pnl_back);
            this.Name = "FrmAllergy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "患者过敏信息";
            this.pnl_back.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_BRGMXX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnl_back;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_BRGMXX;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRRQ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRSJ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmJLFL00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMC0000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZYMC0_;
    }
}
