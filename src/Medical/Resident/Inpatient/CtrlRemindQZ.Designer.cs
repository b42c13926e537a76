namespace Medical.Resident.Inpatient
{
    partial class CtrlRemindQZ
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.BtnToWrit = new DevComponents.DotNetBar.ButtonX();
            this.BtnClose = new DevComponents.DotNetBar.ButtonX();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.BtnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.dgvRemind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmId = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ClmWSID00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ClmBed = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ClmContent = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.clmItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemind)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer5
            // 
            this.splitContainer5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.BtnToWrit);
            this.splitContainer5.Panel1.Controls.Add(this.BtnClose);
            this.splitContainer5.Panel1.Controls.Add(this.radioButton2);
            this.splitContainer5.Panel1.Controls.Add(this.BtnRefresh);
            this.splitContainer5.Panel1.Controls.Add(this.radioButton1);
            this.splitContainer5.Panel1MinSize = 20;
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.dgvRemind);
            this.splitContainer5.Size = new System.Drawing.Size(758, 349);
            this.splitContainer5.SplitterDistance = 34;
            this.splitContainer5.SplitterWidth = 1;
            this.splitContainer5.TabIndex = 2;
            // 
            // BtnToWrit
            // 
            this.BtnToWrit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnToWrit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnToWrit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnToWrit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnToWrit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnToWrit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnToWrit.Location = new System.Drawing.Point(253, 6);
            this.BtnToWrit.Name = "BtnToWrit";
            this.BtnToWrit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnToWrit.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnToWrit.Size = new System.Drawing.Size(75, 23);
            this.BtnToWrit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnToWrit.TabIndex = 7;
            this.BtnToWrit.Text = "跳转到文书";
            this.BtnToWrit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnToWrit.Click += new System.EventHandler(this.BtnToWrit_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnClose.Location = new System.Drawing.Point(343, 6);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnClose.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnClose.TabIndex = 5;
            this.BtnClose.Text = "关闭";
            this.BtnClose.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnClose.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton2.Location = new System.Drawing.Point(69, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(49, 16);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "本组";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnRefresh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnRefresh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnRefresh.Location = new System.Drawing.Point(164, 6);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnRefresh.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnRefresh.Size = new System.Drawing.Size(75, 23);
            this.BtnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnRefresh.TabIndex = 0;
            this.BtnRefresh.Text = "刷新";
            this.BtnRefresh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton1.Location = new System.Drawing.Point(15, 11);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(49, 16);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "本人";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // dgvRemind
            // 
            this.dgvRemind.AllowUserToAddRows = false;
            this.dgvRemind.AllowUserToDeleteRows = false;
            this.dgvRemind.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemind.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvRemind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmId,
            this.ClmWSID00,
            this.ClmBed,
            this.ClmContent,
            this.clmItemCode});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRemind.DefaultCellStyle = defaultCellStyle;
            this.dgvRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRemind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvRemind.Location = new System.Drawing.Point(0, 0);
            this.dgvRemind.MultiSelect = false;
            this.dgvRemind.Name = "dgvRemind";
            this.dgvRemind.RowHeadersVisible = false;
            this.dgvRemind.RowTemplate.Height = 23;
            this.dgvRemind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemind.Size = new System.Drawing.Size(758, 314);
            this.dgvRemind.TabIndex = 0;
            this.dgvRemind.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvRemind_MouseDoubleClick);
            // 
            // ClmId
            // 
            this.ClmId.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ClmId.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmId.DataPropertyName = "ZYID00";
            this.ClmId.HeaderText = "住院ID";
            this.ClmId.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmId.Name = "ClmId";
            this.ClmId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClmId.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmId.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmId.Visible = false;
            // 
            // ClmWSID00
            // 
            this.ClmWSID00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ClmWSID00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmWSID00.DataPropertyName = "WSID00";
            this.ClmWSID00.HeaderText = "文书ID";
            this.ClmWSID00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmWSID00.Name = "ClmWSID00";
            this.ClmWSID00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmWSID00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmWSID00.Visible = false;
            // 
            // ClmBed
            // 
            this.ClmBed.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ClmBed.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmBed.DataPropertyName = "BRCH00";
            this.ClmBed.HeaderText = "床号";
            this.ClmBed.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmBed.Name = "ClmBed";
            this.ClmBed.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmBed.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmBed.Width = 110;
            // 
            // ClmContent
            // 
            this.ClmContent.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ClmContent.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmContent.DataPropertyName = "WSMC00";
            this.ClmContent.HeaderText = "内容";
            this.ClmContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmContent.Name = "ClmContent";
            this.ClmContent.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmContent.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmContent.Width = 550;
            // 
            // clmItemCode
            // 
            this.clmItemCode.DataPropertyName = "BLXMBH";
            this.clmItemCode.HeaderText = "Column1";
            this.clmItemCode.Name = "clmItemCode";
            this.clmItemCode.Visible = false;
            // 
            // CtrlRemindQZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitContainer5);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "CtrlRemindQZ";
            this.Size = new System.Drawing.Size(758, 349);
            this.Tag = "时限监控";
            this.Load += new System.EventHandler(this.CtrlRemindQZ_Load);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemind)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer5;
        private DevComponents.DotNetBar.ButtonX BtnClose;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.ButtonX BtnRefresh;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRemind;
        private DevComponents.DotNetBar.ButtonX BtnToWrit;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmId;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmWSID00;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmBed;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmItemCode;
    }
}
