namespace Medical.Resident.Inpatient
{
    partial class FrmSelectRecordTemplate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dgvTemplate = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMBLBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBelongTo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmDisease = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSortId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.cboxSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblname = new DevComponents.DotNetBar.LabelX();
            this.chQyzsk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbItem = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtDisease = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCancle = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.trvTemplate = new System.Windows.Forms.TreeView();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx2);
            this.splitContainer1.Panel2.Controls.Add(this.chQyzsk);
            this.splitContainer1.Panel2.Controls.Add(this.txtname);
            this.splitContainer1.Panel2.Controls.Add(this.CmbItem);
            this.splitContainer1.Panel2.Controls.Add(this.labelX3);
            this.splitContainer1.Panel2.Controls.Add(this.labelX1);
            this.splitContainer1.Panel2.Controls.Add(this.txtDisease);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancle);
            this.splitContainer1.Panel2.Controls.Add(this.btnOk);
            this.splitContainer1.Panel2.Controls.Add(this.trvTemplate);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(761, 350);
            this.splitContainer1.SplitterDistance = 28;
            this.splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 18);
            this.label1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.label1.TabIndex = 1;
            this.label1.Text = "你要创建的是【】，请选择模板：";
            this.label1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.label1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dgvTemplate);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Location = new System.Drawing.Point(192, 31);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(566, 250);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 14;
            this.panelEx2.Text = "panelEx2";
            // 
            // dgvTemplate
            // 
            this.dgvTemplate.AllowUserToAddRows = false;
            this.dgvTemplate.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmId,
            this.clmName,
            this.clmMBLBMC,
            this.clmBelongTo,
            this.clmDisease,
            this.clmSortId,
            this.clmItemCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTemplate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplate.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTemplate.HighlightSelectedColumnHeaders = false;
            this.dgvTemplate.Location = new System.Drawing.Point(0, 28);
            this.dgvTemplate.Name = "dgvTemplate";
            this.dgvTemplate.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplate.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTemplate.RowTemplate.Height = 23;
            this.dgvTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplate.Size = new System.Drawing.Size(566, 222);
            this.dgvTemplate.TabIndex = 10;
            this.dgvTemplate.DoubleClick += new System.EventHandler(this.dgvTemplate_DoubleClick);
            // 
            // clmId
            // 
            this.clmId.DataPropertyName = "Id";
            this.clmId.HeaderText = "模板ID";
            this.clmId.Name = "clmId";
            this.clmId.ReadOnly = true;
            this.clmId.Visible = false;
            // 
            // clmName
            // 
            this.clmName.DataPropertyName = "Name";
            this.clmName.HeaderText = "模板名称";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.Width = 200;
            // 
            // clmMBLBMC
            // 
            this.clmMBLBMC.DataPropertyName = "MBLBMC";
            this.clmMBLBMC.HeaderText = "模板分类";
            this.clmMBLBMC.Name = "clmMBLBMC";
            this.clmMBLBMC.ReadOnly = true;
            this.clmMBLBMC.Width = 130;
            // 
            // clmBelongTo
            // 
            this.clmBelongTo.DataPropertyName = "BelongTo";
            this.clmBelongTo.HeaderText = "模板归属";
            this.clmBelongTo.Name = "clmBelongTo";
            this.clmBelongTo.ReadOnly = true;
            this.clmBelongTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmBelongTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmBelongTo.Width = 80;
            // 
            // clmDisease
            // 
            this.clmDisease.DataPropertyName = "Disease";
            this.clmDisease.HeaderText = "适用疾病名称";
            this.clmDisease.Name = "clmDisease";
            this.clmDisease.ReadOnly = true;
            this.clmDisease.Width = 110;
            // 
            // clmSortId
            // 
            this.clmSortId.DataPropertyName = "SortId";
            this.clmSortId.HeaderText = "分类ID";
            this.clmSortId.Name = "clmSortId";
            this.clmSortId.ReadOnly = true;
            this.clmSortId.Visible = false;
            // 
            // clmItemCode
            // 
            this.clmItemCode.DataPropertyName = "ItemCode";
            this.clmItemCode.HeaderText = "项目编号";
            this.clmItemCode.Name = "clmItemCode";
            this.clmItemCode.ReadOnly = true;
            this.clmItemCode.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.cboxSelect);
            this.panelEx3.Controls.Add(this.lblname);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(566, 28);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 11;
            this.panelEx3.Visible = false;
            // 
            // cboxSelect
            // 
            this.cboxSelect.DisplayMember = "Text";
            this.cboxSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboxSelect.FormattingEnabled = true;
            this.cboxSelect.ItemHeight = 15;
            this.cboxSelect.Location = new System.Drawing.Point(109, 3);
            this.cboxSelect.Name = "cboxSelect";
            this.cboxSelect.Size = new System.Drawing.Size(121, 21);
            this.cboxSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxSelect.TabIndex = 1;
            this.cboxSelect.SelectedValueChanged += new System.EventHandler(this.cboxSelect_SelectedValueChanged);
            // 
            // lblname
            // 
            this.lblname.BackgroundStyle.Class = "";
            this.lblname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblname.Location = new System.Drawing.Point(8, 3);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(95, 23);
            this.lblname.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblname.TabIndex = 0;
            this.lblname.Text = "上级医师名称";
            this.lblname.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblname.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chQyzsk
            // 
            this.chQyzsk.BackgroundStyle.Class = "";
            this.chQyzsk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chQyzsk.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chQyzsk.Font = new System.Drawing.Font("宋体", 10F);
            this.chQyzsk.Location = new System.Drawing.Point(8, 6);
            this.chQyzsk.Name = "chQyzsk";
            this.chQyzsk.Size = new System.Drawing.Size(153, 21);
            this.chQyzsk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chQyzsk.TabIndex = 6;
            this.chQyzsk.Text = "全院所有科室模板";
            this.chQyzsk.CheckedChanged += new System.EventHandler(this.chQyzsk_CheckedChanged);
            // 
            // txtname
            // 
            this.txtname.Border.Class = "TextBoxBorder";
            this.txtname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtname.Location = new System.Drawing.Point(381, 6);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(166, 21);
            this.txtname.TabIndex = 4;
            this.txtname.WatermarkText = "输入模板名称或首字母查询";
            this.txtname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyUp);
            // 
            // CmbItem
            // 
            this.CmbItem.DisplayMember = "Text";
            this.CmbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbItem.ForeColor = System.Drawing.Color.Red;
            this.CmbItem.FormattingEnabled = true;
            this.CmbItem.ItemHeight = 15;
            this.CmbItem.Location = new System.Drawing.Point(192, 7);
            this.CmbItem.Name = "CmbItem";
            this.CmbItem.Size = new System.Drawing.Size(121, 21);
            this.CmbItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbItem.TabIndex = 13;
            this.CmbItem.SelectedIndexChanged += new System.EventHandler(this.CmbItem_SelectedIndexChanged_1);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(563, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(61, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "疾病名称";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(326, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "模板名称";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtDisease
            // 
            this.txtDisease.Border.Class = "TextBoxBorder";
            this.txtDisease.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisease.Location = new System.Drawing.Point(630, 5);
            this.txtDisease.Name = "txtDisease";
            this.txtDisease.Size = new System.Drawing.Size(100, 21);
            this.txtDisease.TabIndex = 11;
            this.txtDisease.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDisease_KeyUp);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancle.Location = new System.Drawing.Point(479, 287);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(68, 23);
            this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancle.TabIndex = 9;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(360, 287);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(69, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // trvTemplate
            // 
            this.trvTemplate.AllowDrop = true;
            this.trvTemplate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trvTemplate.LabelEdit = true;
            this.trvTemplate.Location = new System.Drawing.Point(1, 29);
            this.trvTemplate.Name = "trvTemplate";
            this.trvTemplate.Size = new System.Drawing.Size(188, 288);
            this.trvTemplate.TabIndex = 6;
            this.trvTemplate.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvTemplate_AfterSelect);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitContainer1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(761, 350);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // FrmSelectRecordTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 350);
            this.Controls.Add(this.panelEx1);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MinimizeBox = false;
            this.Name = "FrmSelectRecordTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择模板";
            this.Load += new System.EventHandler(this.FrmSelectRecordTemplate_Load);
            this.Shown += new System.EventHandler(this.FrmSelectRecordTemplate_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView trvTemplate;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.ButtonX btnCancle;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTemplate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMBLBMC;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmBelongTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDisease;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSortId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmItemCode;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDisease;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtname;
        private DevComponents.DotNetBar.Controls.CheckBoxX chQyzsk;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX lblname;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboxSelect;
    }
}
