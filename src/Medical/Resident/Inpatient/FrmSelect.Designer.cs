namespace Medical.Resident.Inpatient
{
    partial class FrmSelect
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Pal = new DevComponents.DotNetBar.PanelEx();
            this.palContent = new DevComponents.DotNetBar.PanelEx();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.palTop = new DevComponents.DotNetBar.PanelEx();
            this.CboxSelect = new System.Windows.Forms.ComboBox();
            this.txtSelectValue = new System.Windows.Forms.TextBox();
            this.lblSelectType = new System.Windows.Forms.Label();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.住院号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.病人名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.床位号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.病案号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属科室 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SXYSXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.医师组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入院时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cyrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pal.SuspendLayout();
            this.palContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.palTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pal
            // 
            this.Pal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Pal.Controls.Add(this.palContent);
            this.Pal.Controls.Add(this.palTop);
            this.Pal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Pal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pal.Location = new System.Drawing.Point(0, 0);
            this.Pal.Name = "Pal";
            this.Pal.Size = new System.Drawing.Size(743, 382);
            this.Pal.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.Pal.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.Pal.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Pal.Style.BackColor2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            this.Pal.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Pal.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.Pal.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.Pal.Style.BorderColor.Color = System.Drawing.Color.FromArgb(101, 147, 207);
            this.Pal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.Pal.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.Pal.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.Pal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Pal.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.Pal.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Pal.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.Pal.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.Pal.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.Pal.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.Pal.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.Pal.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Pal.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.Pal.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Pal.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.Pal.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.Pal.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.Pal.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.Pal.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.Pal.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Pal.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.Pal.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Pal.TabIndex = 0;
            // 
            // palContent
            // 
            this.palContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.palContent.Controls.Add(this.dgvList);
            this.palContent.DialogResult = System.Windows.Forms.DialogResult.None;
            this.palContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palContent.Location = new System.Drawing.Point(0, 27);
            this.palContent.Name = "palContent";
            this.palContent.Size = new System.Drawing.Size(743, 355);
            this.palContent.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.palContent.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.palContent.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.palContent.Style.BackColor2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            this.palContent.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.palContent.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.palContent.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palContent.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palContent.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.palContent.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palContent.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palContent.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palContent.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.palContent.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.palContent.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palContent.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palContent.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.palContent.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palContent.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palContent.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palContent.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.palContent.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.palContent.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palContent.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palContent.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.palContent.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palContent.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palContent.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palContent.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.住院号,
            this.病人名称,
            this.床位号,
            this.病案号,
            this.所属科室,
            this.SXYSXM,
            this.医师组,
            this.入院时间,
            this.ysz,
            this.cyrq});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvList.HighlightSelectedColumnHeaders = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 10;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(743, 355);
            this.dgvList.TabIndex = 1;
            // 
            // palTop
            // 
            this.palTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.palTop.Controls.Add(this.CboxSelect);
            this.palTop.Controls.Add(this.txtSelectValue);
            this.palTop.Controls.Add(this.lblSelectType);
            this.palTop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.palTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.palTop.Location = new System.Drawing.Point(0, 0);
            this.palTop.Name = "palTop";
            this.palTop.Size = new System.Drawing.Size(743, 27);
            this.palTop.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.palTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.palTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.palTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            this.palTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.palTop.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.palTop.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palTop.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palTop.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.palTop.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palTop.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palTop.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palTop.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.palTop.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.palTop.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palTop.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palTop.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.palTop.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palTop.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palTop.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palTop.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.palTop.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.palTop.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palTop.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palTop.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.palTop.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palTop.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palTop.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palTop.TabIndex = 2;
            // 
            // CboxSelect
            // 
            this.CboxSelect.DisplayMember = "dd";
            this.CboxSelect.FormattingEnabled = true;
            this.CboxSelect.Items.AddRange(new object[] {
            "住院号",
            "病案号",
            "姓名",
            "床号"});
            this.CboxSelect.Location = new System.Drawing.Point(18, 3);
            this.CboxSelect.Name = "CboxSelect";
            this.CboxSelect.Size = new System.Drawing.Size(66, 20);
            this.CboxSelect.TabIndex = 2;
            // 
            // txtSelectValue
            // 
            this.txtSelectValue.Location = new System.Drawing.Point(90, 3);
            this.txtSelectValue.Name = "txtSelectValue";
            this.txtSelectValue.Size = new System.Drawing.Size(150, 21);
            this.txtSelectValue.TabIndex = 1;
            // 
            // lblSelectType
            // 
            this.lblSelectType.AutoSize = true;
            this.lblSelectType.Location = new System.Drawing.Point(12, 6);
            this.lblSelectType.Name = "lblSelectType";
            this.lblSelectType.Size = new System.Drawing.Size(0, 12);
            this.lblSelectType.TabIndex = 0;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ZYID00";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // 住院号
            // 
            this.住院号.DataPropertyName = "ZYH000";
            this.住院号.HeaderText = "住院号";
            this.住院号.Name = "住院号";
            this.住院号.ReadOnly = true;
            // 
            // 病人名称
            // 
            this.病人名称.DataPropertyName = "XM0000";
            this.病人名称.HeaderText = "病人名称";
            this.病人名称.Name = "病人名称";
            this.病人名称.ReadOnly = true;
            // 
            // 床位号
            // 
            this.床位号.DataPropertyName = "RYCWH0";
            this.床位号.HeaderText = "床位号";
            this.床位号.Name = "床位号";
            this.床位号.ReadOnly = true;
            // 
            // 病案号
            // 
            this.病案号.DataPropertyName = "MRN000";
            this.病案号.HeaderText = "病案号";
            this.病案号.Name = "病案号";
            this.病案号.ReadOnly = true;
            // 
            // 所属科室
            // 
            this.所属科室.DataPropertyName = "BMMC00";
            this.所属科室.HeaderText = "所属科室";
            this.所属科室.Name = "所属科室";
            this.所属科室.ReadOnly = true;
            // 
            // SXYSXM
            // 
            this.SXYSXM.DataPropertyName = "SXYSXM";
            this.SXYSXM.HeaderText = "经治医生";
            this.SXYSXM.Name = "SXYSXM";
            this.SXYSXM.ReadOnly = true;
            this.SXYSXM.Visible = false;
            // 
            // 医师组
            // 
            this.医师组.DataPropertyName = "YSZMC0";
            this.医师组.HeaderText = "医师组";
            this.医师组.Name = "医师组";
            this.医师组.ReadOnly = true;
            // 
            // 入院时间
            // 
            this.入院时间.DataPropertyName = "RYRQ00";
            this.入院时间.HeaderText = "入院时间";
            this.入院时间.Name = "入院时间";
            this.入院时间.ReadOnly = true;
            // 
            // ysz
            // 
            this.ysz.DataPropertyName = "YSZBH0";
            this.ysz.HeaderText = "YSZ";
            this.ysz.Name = "ysz";
            this.ysz.ReadOnly = true;
            this.ysz.Visible = false;
            // 
            // cyrq
            // 
            this.cyrq.DataPropertyName = "CYDJRQ";
            this.cyrq.HeaderText = "cyrq";
            this.cyrq.Name = "cyrq";
            this.cyrq.ReadOnly = true;
            this.cyrq.Visible = false;
            // 
            // FrmSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 382);
            this.Controls.Add(this.Pal);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "FrmSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择病人";
            this.Load += new System.EventHandler(this.FrmSelect_Load);
            this.Pal.ResumeLayout(false);
            this.palContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.palTop.ResumeLayout(false);
            this.palTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx Pal;
        private System.Windows.Forms.TextBox txtSelectValue;
        private System.Windows.Forms.Label lblSelectType;
        private DevComponents.DotNetBar.PanelEx palTop;
        private DevComponents.DotNetBar.PanelEx palContent;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private System.Windows.Forms.ComboBox CboxSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 住院号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 病人名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 床位号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 病案号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属科室;
        private System.Windows.Forms.DataGridViewTextBoxColumn SXYSXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn 医师组;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入院时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cyrq;
    }
}
