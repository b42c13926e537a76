namespace Com.Obvivio.NursingStation.Inpatient
{
    partial class FrmDaiKouKeTui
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.btnFilter = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.XMMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DJH000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SL0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DW0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZJE000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZXKSMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDKSMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDYSXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDSJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZYID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZXKSBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDYS00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDKSBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YJLRBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRefresh,
            this.btnFilter,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(768, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRefresh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRefresh.Image = global::Com.Obvivio.NursingStation.Inpatient.Properties.Resources.refresh;
            this.btnRefresh.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRefresh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRefresh.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRefresh.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRefresh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRefresh.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnFilter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFilter.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFilter.Image = global::Com.Obvivio.NursingStation.Inpatient.Properties.Resources.filter;
            this.btnFilter.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnFilter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFilter.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnFilter.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnFilter.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnFilter.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFilter.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnFilter.Text = "过滤";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Com.Obvivio.NursingStation.Inpatient.Properties.Resources.exit;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToDeleteRows = false;
            this.dgvX1.BackgroundColor = System.Drawing.Color.White;
            this.dgvX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XMMC00,
            this.DJH000,
            this.SL0000,
            this.DW0000,
            this.ZJE000,
            this.ZXKSMC,
            this.KDKSMC,
            this.KDYSXM,
            this.KDRQ00,
            this.KDSJ00,
            this.ZYID00,
            this.ZXKSBH,
            this.XMID00,
            this.KDYS00,
            this.KDKSBH,
            this.YJLRBZ});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 27);
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            this.dgvX1.RowTemplate.Height = 23;
            this.dgvX1.Size = new System.Drawing.Size(768, 497);
            this.dgvX1.TabIndex = 1;
            // 
            // XMMC00
            // 
            this.XMMC00.DataPropertyName = "XMMC00";
            this.XMMC00.HeaderText = "项目名称";
            this.XMMC00.Name = "XMMC00";
            this.XMMC00.ReadOnly = true;
            this.XMMC00.Width = 150;
            // 
            // DJH000
            // 
            this.DJH000.DataPropertyName = "DJH000";
            this.DJH000.HeaderText = "单号";
            this.DJH000.Name = "DJH000";
            this.DJH000.ReadOnly = true;
            this.DJH000.Width = 60;
            // 
            // SL0000
            // 
            this.SL0000.DataPropertyName = "SL0000";
            this.SL0000.HeaderText = "数量";
            this.SL0000.Name = "SL0000";
            this.SL0000.ReadOnly = true;
            this.SL0000.Width = 40;
            // 
            // DW0000
            // 
            this.DW0000.DataPropertyName = "DW0000";
            this.DW0000.HeaderText = "单位";
            this.DW0000.Name = "DW0000";
            this.DW0000.ReadOnly = true;
            this.DW0000.Width = 50;
            // 
            // ZJE000
            // 
            this.ZJE000.DataPropertyName = "ZJE000";
            this.ZJE000.HeaderText = "金额";
            this.ZJE000.Name = "ZJE000";
            this.ZJE000.ReadOnly = true;
            this.ZJE000.Width = 60;
            // 
            // ZXKSMC
            // 
            this.ZXKSMC.DataPropertyName = "ZXKSMC";
            this.ZXKSMC.HeaderText = "执行科室";
            this.ZXKSMC.Name = "ZXKSMC";
            this.ZXKSMC.ReadOnly = true;
            // 
            // KDKSMC
            // 
            this.KDKSMC.DataPropertyName = "KDKSMC";
            this.KDKSMC.HeaderText = "开单科室";
            this.KDKSMC.Name = "KDKSMC";
            this.KDKSMC.ReadOnly = true;
            // 
            // KDYSXM
            // 
            this.KDYSXM.DataPropertyName = "KDYSXM";
            this.KDYSXM.HeaderText = "开单医生";
            this.KDYSXM.Name = "KDYSXM";
            this.KDYSXM.ReadOnly = true;
            this.KDYSXM.Width = 60;
            // 
            // KDRQ00
            // 
            this.KDRQ00.DataPropertyName = "KDRQ00";
            this.KDRQ00.HeaderText = "开单日期";
            this.KDRQ00.Name = "KDRQ00";
            this.KDRQ00.ReadOnly = true;
            this.KDRQ00.Width = 60;
            // 
            // KDSJ00
            // 
            this.KDSJ00.DataPropertyName = "KDSJ00";
            this.KDSJ00.HeaderText = "开单时间";
            this.KDSJ00.Name = "KDSJ00";
            this.KDSJ00.ReadOnly = true;
            this.KDSJ00.Width = 60;
            // 
            // ZYID00
            // 
            this.ZYID00.DataPropertyName = "ZYID00";
            this.ZYID00.HeaderText = "ZYID00";
            this.ZYID00.Name = "ZYID00";
            this.ZYID00.ReadOnly = true;
            this.ZYID00.Visible = false;
            this.ZYID00.Width = 66;
            // 
            // ZXKSBH
            // 
            this.ZXKSBH.DataPropertyName = "ZXKSBH";
            this.ZXKSBH.HeaderText = "ZXKSBH";
            this.ZXKSBH.Name = "ZXKSBH";
            this.ZXKSBH.ReadOnly = true;
            this.ZXKSBH.Visible = false;
            this.ZXKSBH.Width = 66;
            // 
            // XMID00
            // 
            this.XMID00.DataPropertyName = "XMID00";
            this.XMID00.HeaderText = "XMID00";
            this.XMID00.Name = "XMID00";
            this.XMID00.ReadOnly = true;
            this.XMID00.Visible = false;
            this.XMID00.Width = 66;
            // 
            // KDYS00
            // 
            this.KDYS00.DataPropertyName = "KDYS00";
            this.KDYS00.HeaderText = "KDYS00";
            this.KDYS00.Name = "KDYS00";
            this.KDYS00.ReadOnly = true;
            this.KDYS00.Visible = false;
            this.KDYS00.Width = 66;
            // 
            // KDKSBH
            // 
            this.KDKSBH.DataPropertyName = "KDKSBH";
            this.KDKSBH.HeaderText = "KDKSBH";
            this.KDKSBH.Name = "KDKSBH";
            this.KDKSBH.ReadOnly = true;
            this.KDKSBH.Visible = false;
            this.KDKSBH.Width = 66;
            // 
            // YJLRBZ
            // 
            this.YJLRBZ.DataPropertyName = "YJLRBZ";
            this.YJLRBZ.HeaderText = "YJLRBZ";
            this.YJLRBZ.Name = "YJLRBZ";
            this.YJLRBZ.ReadOnly = true;
            this.YJLRBZ.Visible = false;
            this.YJLRBZ.Width = 66;
            // 
            // FrmDaiKouKeTui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 524);
            this.Controls.Add(this.dgvX1);
            this.Controls.Add(this.bar1);
            this.Name = "FrmDaiKouKeTui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmDaiKouKeTui_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnFilter;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.ButtonItem btnRefresh;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn XMMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn DJH000;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn DW0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZJE000;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZXKSMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDKSMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDYSXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDSJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZYID00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZXKSBH;
        private System.Windows.Forms.DataGridViewTextBoxColumn XMID00;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDYS00;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDKSBH;
        private System.Windows.Forms.DataGridViewTextBoxColumn YJLRBZ;
    }
}
