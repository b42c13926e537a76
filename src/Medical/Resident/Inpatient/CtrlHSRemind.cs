/*
 * A WinForms user control shows a read-only grid of inpatient rows under a red heading, using a
 * DataTable passed to its constructor. On load it sets column and refresh-button visibility from
 * the type string, then binds the stored table. The refresh button fetches a new table through
 * DoctorHandler for the logged-in user, the current department and the same type, and rebinds it
 * when it is not null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Medical.Common.Util;
using Medical.Common.Handler;

namespace Medical.Resident.Inpatient
{
    public class CtrlHSRemind : UserControl
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_lbl = new DevComponents.DotNetBar.PanelEx();
            this.BtnRefresh_Flaw = new DevComponents.DotNetBar.ButtonX();
            this.lbl_ = new DevComponents.DotNetBar.LabelX();
            this.dgv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TXRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rycwh0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zyh000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZXQK00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ts0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JGYSXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JCJG00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_lbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_lbl
            // 
            this.pnl_lbl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_lbl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_lbl.Controls.Add(this.BtnRefresh_Flaw);
            this.pnl_lbl.Controls.Add(this.lbl_);
            this.pnl_lbl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_lbl.Location = new System.Drawing.Point(0, 0);
            this.pnl_lbl.Name = "pnl_lbl";
            this.pnl_lbl.Size = new System.Drawing.Size(991, 57);
            // 
            // 
            // 
            this.pnl_lbl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_lbl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_lbl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_lbl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_lbl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_lbl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_lbl.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_lbl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_lbl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_lbl.Style.GradientAngle = 90;
            this.pnl_lbl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.pnl_lbl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_lbl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_lbl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_lbl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_lbl.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_lbl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_lbl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.pnl_lbl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_lbl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_lbl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_lbl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_lbl.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_lbl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_lbl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_lbl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_lbl.TabIndex = 3;
            // 
            // BtnRefresh_Flaw
            // 
            this.BtnRefresh_Flaw.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnRefresh_Flaw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnRefresh_Flaw.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnRefresh_Flaw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnRefresh_Flaw.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnRefresh_Flaw.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnRefresh_Flaw.Location = new System.Drawing.Point(250, 16);
            this.BtnRefresh_Flaw.Name = "BtnRefresh_Flaw";
            this.BtnRefresh_Flaw.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnRefresh_Flaw.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnRefresh_Flaw.Size = new System.Drawing.Size(75, 23);
            this.BtnRefresh_Flaw.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnRefresh_Flaw.TabIndex = 1;
            this.BtnRefresh_Flaw.Text = "刷新";
            this.BtnRefresh_Flaw.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnRefresh_Flaw.Click += new System.EventHandler(this.BtnRefresh_Flaw_Click);
            // 
            // lbl_
            // 
            // 
            // 
            // 
            this.lbl_.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lbl_.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lbl_.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lbl_.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.Class = "";
            this.lbl_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lbl_.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lbl_.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lbl_.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabText;
            this.lbl_.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lbl_.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.lbl_.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lbl_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_.Font = new System.Drawing.Font("华文楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_.ForeColor = System.Drawing.Color.Red;
            this.lbl_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lbl_.Location = new System.Drawing.Point(0, 0);
            this.lbl_.Name = "lbl_";
            this.lbl_.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lbl_.Size = new System.Drawing.Size(991, 57);
            this.lbl_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lbl_.TabIndex = 0;
            this.lbl_.Text = "新冠病毒核酸检测复查提醒";
            this.lbl_.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lbl_.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.lbl_.WordWrap = true;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TXRQ00,
            this.rycwh0,
            this.XM0000,
            this.zyh000,
            this.XMMC00,
            this.ZXQK00,
            this.ts0000,
            this.JGYSXM,
            this.JCJG00});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv.HighlightSelectedColumnHeaders = false;
            this.dgv.Location = new System.Drawing.Point(0, 57);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(991, 353);
            this.dgv.TabIndex = 4;
            // 
            // TXRQ00
            // 
            this.TXRQ00.DataPropertyName = "CZRQ00";
            this.TXRQ00.HeaderText = "提醒日期";
            this.TXRQ00.Name = "TXRQ00";
            this.TXRQ00.ReadOnly = true;
            // 
            // rycwh0
            // 
            this.rycwh0.DataPropertyName = "rycwh0";
            this.rycwh0.HeaderText = "床号";
            this.rycwh0.Name = "rycwh0";
            this.rycwh0.ReadOnly = true;
            this.rycwh0.Width = 80;
            // 
            // XM0000
            // 
            this.XM0000.DataPropertyName = "XM0000";
            this.XM0000.HeaderText = "姓名";
            this.XM0000.Name = "XM0000";
            this.XM0000.ReadOnly = true;
            this.XM0000.Width = 90;
            // 
            // zyh000
            // 
            this.zyh000.DataPropertyName = "zyh000";
            this.zyh000.HeaderText = "住院号";
            this.zyh000.Name = "zyh000";
            this.zyh000.ReadOnly = true;
            // 
            // XMMC00
            // 
            this.XMMC00.DataPropertyName = "XMMC00";
            this.XMMC00.HeaderText = "类型";
            this.XMMC00.Name = "XMMC00";
            this.XMMC00.ReadOnly = true;
            // 
            // ZXQK00
            // 
            this.ZXQK00.DataPropertyName = "ZXQK00";
            this.ZXQK00.HeaderText = "执行情况";
            this.ZXQK00.Name = "ZXQK00";
            this.ZXQK00.ReadOnly = true;
            // 
            // ts0000
            // 
            this.ts0000.DataPropertyName = "ts0000";
            this.ts0000.HeaderText = "住院天数";
            this.ts0000.Name = "ts0000";
            this.ts0000.ReadOnly = true;
            this.ts0000.Width = 80;
            // 
            // JGYSXM
            // 
            this.JGYSXM.DataPropertyName = "JGYSXM";
            this.JGYSXM.HeaderText = "经管医生";
            this.JGYSXM.Name = "JGYSXM";
            this.JGYSXM.ReadOnly = true;
            // 
            // JCJG00
            // 
            this.JCJG00.DataPropertyName = "JCJG00";
            this.JCJG00.HeaderText = "不复查理由";
            this.JCJG00.Name = "JCJG00";
            this.JCJG00.ReadOnly = true;
            this.JCJG00.Width = 200;
            // 
            // CtrlHSRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnl_lbl);
            this.Name = "CtrlHSRemind";
            this.Size = new System.Drawing.Size(991, 410);
            this.Load += new System.EventHandler(this.CtrlHSRemind_Load);
            this.pnl_lbl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PanelEx pnl_lbl;
        private LabelX lbl_;
        private DataGridViewX dgv;
        private ButtonX BtnRefresh_Flaw;
        private DataGridViewTextBoxColumn TXRQ00;
        private DataGridViewTextBoxColumn rycwh0;
        private DataGridViewTextBoxColumn XM0000;
        private DataGridViewTextBoxColumn zyh000;
        private DataGridViewTextBoxColumn XMMC00;
        private DataGridViewTextBoxColumn ZXQK00;
        private DataGridViewTextBoxColumn ts0000;
        private DataGridViewTextBoxColumn JGYSXM;
        private DataGridViewTextBoxColumn JCJG00;
        string type = string.Empty;


        public CtrlHSRemind()
        {
            InitializeComponent();
            // With auto-generation off, only the designer columns appear, filled by
            // DataPropertyName; any other table columns are ignored.
            dgv.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The table is only stored here; binding waits until the Load event.
        /// </summary>
        public CtrlHSRemind(DataTable _dt, string _type)
        {
            InitializeComponent();
            dgv.AutoGenerateColumns = false;
            DT = _dt;
            this.type = _type;
        }

        private void IniControl()
        {
            bool Visible = false;
            // Only type "1" hides the date, type, status, doctor and reason columns and the
            // refresh button; any other value, including the empty default, shows them.
            if (type == "1")
            {
                Visible = false;
            }
            else
            {
                Visible = true;
            }


            this.TXRQ00.Visible = Visible;
            this.XMMC00.Visible = Visible;
            this.ZXQK00.Visible = Visible;
            this.JGYSXM.Visible = Visible;


            this.BtnRefresh_Flaw.Visible = Visible;

            this.JCJG00.Visible = Visible;
        }

        private void CtrlHSRemind_Load(object sender, EventArgs e)
        {
            dgv.AutoGenerateColumns = false;
            IniControl();
            // With the parameterless constructor DT is null, so the grid stays empty until
            // BindData is called.
            BindData(DT);

        }

        public void BindData(DataTable _DT)
        {
            // A null table leaves the previous binding in place; an empty table clears the list.
            if (_DT != null)
                dgv.DataSource = _DT;

        }
        DataTable DT = null;

        private void BtnRefresh_Flaw_Click(object sender, EventArgs e)
        {
            DoctorHandler _DoctorHandler = new DoctorHandler();
            // This local DT hides the field, so a refresh rebinds the grid but leaves the stored
            // table unchanged.
            DataTable DT = _DoctorHandler.GetNeedHSJCInpatientList(SystemUtil.LoginUser.UserId, SystemUtil.CurrentDeptRight.DeptId.ToString(),type);
            if (DT != null)
            {
                BindData(DT);
            }
        }
    }
}
