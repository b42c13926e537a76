namespace Medical.Resident.Inpatient
{
    partial class FrmEmpower
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmpower));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvEmpower = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SQYSZ0 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SQYSBH = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SQLX00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SFYX00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BRXM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WSMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WSLX00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WSLXMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQCZY0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WSID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zyid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQSJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpower)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.dgvEmpower);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(706, 283);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // dgvEmpower
            // 
            this.dgvEmpower.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpower.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SQYSZ0,
            this.SQYSBH,
            this.SQLX00,
            this.SFYX00,
            this.BRXM00,
            this.WSMC00,
            this.WSLX00,
            this.WSLXMC,
            this.SQCZY0,
            this.WSID00,
            this.zyid00,
            this.ID0000,
            this.SQRQ00,
            this.SQSJ00});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmpower.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmpower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpower.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvEmpower.HighlightSelectedColumnHeaders = false;
            this.dgvEmpower.Location = new System.Drawing.Point(0, 0);
            this.dgvEmpower.MultiSelect = false;
            this.dgvEmpower.Name = "dgvEmpower";
            this.dgvEmpower.RowHeadersWidth = 25;
            this.dgvEmpower.RowTemplate.Height = 23;
            this.dgvEmpower.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpower.Size = new System.Drawing.Size(706, 283);
            this.dgvEmpower.TabIndex = 0;
            this.dgvEmpower.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpower_CellValueChanged);
            this.dgvEmpower.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpower_RowEnter);
            this.dgvEmpower.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvEmpower_EditingControlShowing);
            this.dgvEmpower.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvEmpower_DataError);
            this.dgvEmpower.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpower_CellClick);
            // 
            // SQYSZ0
            // 
            this.SQYSZ0.DataPropertyName = "SQYSZ0";
            this.SQYSZ0.HeaderText = "医师组";
            this.SQYSZ0.Name = "SQYSZ0";
            this.SQYSZ0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SQYSZ0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SQYSBH
            // 
            this.SQYSBH.DataPropertyName = "SQYSBH";
            this.SQYSBH.HeaderText = "授权医生";
            this.SQYSBH.Name = "SQYSBH";
            this.SQYSBH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SQYSBH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SQLX00
            // 
            this.SQLX00.DataPropertyName = "SQLX00";
            this.SQLX00.HeaderText = "授权操作";
            this.SQLX00.Name = "SQLX00";
            this.SQLX00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SQLX00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SFYX00
            // 
            this.SFYX00.DataPropertyName = "SFYX00";
            this.SFYX00.HeaderText = "是否有效";
            this.SFYX00.Name = "SFYX00";
            this.SFYX00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SFYX00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SFYX00.Width = 80;
            // 
            // BRXM00
            // 
            this.BRXM00.DataPropertyName = "BRXM00";
            this.BRXM00.HeaderText = "病人姓名";
            this.BRXM00.Name = "BRXM00";
            this.BRXM00.ReadOnly = true;
            this.BRXM00.Width = 80;
            // 
            // WSMC00
            // 
            this.WSMC00.DataPropertyName = "WSMC00";
            this.WSMC00.HeaderText = "文书名称";
            this.WSMC00.Name = "WSMC00";
            this.WSMC00.ReadOnly = true;
            this.WSMC00.Width = 150;
            // 
            // WSLX00
            // 
            this.WSLX00.DataPropertyName = "WSLX00";
            this.WSLX00.HeaderText = "文书类型编号";
            this.WSLX00.Name = "WSLX00";
            this.WSLX00.Visible = false;
            // 
            // WSLXMC
            // 
            this.WSLXMC.DataPropertyName = "WSLXMC";
            this.WSLXMC.HeaderText = "文书类型";
            this.WSLXMC.Name = "WSLXMC";
            this.WSLXMC.Visible = false;
            // 
            // SQCZY0
            // 
            this.SQCZY0.DataPropertyName = "SQCZY0";
            this.SQCZY0.HeaderText = "操作员编号";
            this.SQCZY0.Name = "SQCZY0";
            this.SQCZY0.Visible = false;
            // 
            // WSID00
            // 
            this.WSID00.DataPropertyName = "WSID00";
            this.WSID00.HeaderText = "文书ID";
            this.WSID00.Name = "WSID00";
            this.WSID00.Visible = false;
            // 
            // zyid00
            // 
            this.zyid00.DataPropertyName = "zyid00";
            this.zyid00.HeaderText = "zyid00";
            this.zyid00.Name = "zyid00";
            this.zyid00.Visible = false;
            // 
            // ID0000
            // 
            this.ID0000.DataPropertyName = "ID0000";
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.Visible = false;
            // 
            // SQRQ00
            // 
            this.SQRQ00.DataPropertyName = "SQRQ00";
            this.SQRQ00.HeaderText = "授权日期";
            this.SQRQ00.Name = "SQRQ00";
            this.SQRQ00.Visible = false;
            // 
            // SQSJ00
            // 
            this.SQSJ00.DataPropertyName = "SQSJ00";
            this.SQSJ00.HeaderText = "授权时间";
            this.SQSJ00.Name = "SQSJ00";
            this.SQSJ00.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnDelete,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(706, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Medical.Resident.Inpatient.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(56, 22);
            this.btnSave.Text = "保存 ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Medical.Resident.Inpatient.Properties.Resources.exit;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 22);
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmEmpower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 308);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmpower";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "授权用户";
            this.Load += new System.EventHandler(this.FrmEmpower_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpower)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvEmpower;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.DataGridViewComboBoxColumn SQYSZ0;
        private System.Windows.Forms.DataGridViewComboBoxColumn SQYSBH;
        private System.Windows.Forms.DataGridViewComboBoxColumn SQLX00;
        private System.Windows.Forms.DataGridViewComboBoxColumn SFYX00;
        private System.Windows.Forms.DataGridViewTextBoxColumn BRXM00;
        private System.Windows.Forms.DataGridViewTextBoxColumn WSMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn WSLX00;
        private System.Windows.Forms.DataGridViewTextBoxColumn WSLXMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQCZY0;
        private System.Windows.Forms.DataGridViewTextBoxColumn WSID00;
        private System.Windows.Forms.DataGridViewTextBoxColumn zyid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQSJ00;
    }
}
