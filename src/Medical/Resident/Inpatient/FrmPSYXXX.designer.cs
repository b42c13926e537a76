using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Medical.Resident.Inpatient
{

    partial class FrmPSYXXX
    {
        private Bar bar1;
        private ButtonItem BtnClose;
        private DataGridViewX dgvCrisisValue;
        private DataGridViewTextBoxColumn clm_YPMC00;
        private DataGridViewTextBoxColumn clm_JGMS00;
        private DataGridViewTextBoxColumn clm_BGRXM0;
        private DataGridViewTextBoxColumn clm_JLRQ00;
        private DataGridViewTextBoxColumn YEXM00;
        private LabelX labelX1;
        private CheckBoxX chkSFYE00;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            bar1 = new Bar();
            BtnClose = new ButtonItem();
            dgvCrisisValue = new DataGridViewX();
            clm_YPMC00 = new DataGridViewTextBoxColumn();
            clm_JGMS00 = new DataGridViewTextBoxColumn();
            clm_BGRXM0 = new DataGridViewTextBoxColumn();
            clm_JLRQ00 = new DataGridViewTextBoxColumn();
            YEXM00 = new DataGridViewTextBoxColumn();
            chkSFYE00 = new CheckBoxX();
            labelX1 = new LabelX();
            ((ISupportInitialize)(bar1)).BeginInit();
            bar1.SuspendLayout();
            ((ISupportInitialize)(dgvCrisisValue)).BeginInit();
            SuspendLayout();
            // bar1
            bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            bar1.AccessibleName = "DotNetBar Bar";
            bar1.AccessibleRole = AccessibleRole.ToolBar;
            bar1.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            bar1.BarType = eBarType.Toolbar;
            bar1.Controls.Add(labelX1);
            bar1.Controls.Add(chkSFYE00);
            bar1.Dock = DockStyle.Top;
            bar1.DockedBorderStyle = eBorderType.None;
            bar1.DockOrientation = eOrientation.Horizontal;
            bar1.DockTabAlignment = eTabStripAlignment.Right;
            bar1.GrabHandleStyle = eGrabHandleStyle.Office2003;
            bar1.ImageSize = eBarImageSize.Default;
            bar1.Items.AddRange(new BaseItem[] { BtnClose });
            bar1.LayoutType = eLayoutType.Toolbar;
            bar1.Location = new Point(0, 0);
            bar1.Name = "bar1";
            bar1.PopupAnimation = ePopupAnimation.None;
            bar1.RenderMode = eRenderMode.Office2007;
            bar1.Size = new Size(646, 26);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.Office2007;
            bar1.TabIndex = 16;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // BtnClose
            BtnClose.AccessibleRole = AccessibleRole.Default;
            BtnClose.ButtonStyle = eButtonStyle.ImageAndText;
            BtnClose.ColorTable = eButtonColor.BlueWithBackground;
            BtnClose.HotTrackingStyle = eHotTrackingStyle.Default;
            BtnClose.Image = Properties.Resources.exit;
            BtnClose.ImageListSizeSelection = eButtonImageListSelection.NotSet;
            BtnClose.ImagePosition = eImagePosition.Left;
            BtnClose.ItemAlignment = eItemAlignment.Near;
            BtnClose.MenuVisibility = eMenuVisibility.VisibleAlways;
            BtnClose.Name = "BtnClose";
            BtnClose.PersonalizedMenus = ePersonalizedMenus.Disabled;
            BtnClose.PopupAnimation = ePopupAnimation.None;
            BtnClose.PopupSide = ePopupSide.Default;
            BtnClose.PopupType = ePopupType.Menu;
            BtnClose.Text = "退出(&X)";
            BtnClose.Click += BtnClose_Click;
            // dgvCrisisValue
            dgvCrisisValue.AllowUserToAddRows = false;
            dgvCrisisValue.AllowUserToDeleteRows = false;
            dgvCrisisValue.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCrisisValue.Columns.AddRange(new DataGridViewColumn[] { clm_YPMC00, clm_JGMS00, clm_BGRXM0, clm_JLRQ00, YEXM00 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvCrisisValue.DefaultCellStyle = dataGridViewCellStyle2;
            dgvCrisisValue.Dock = DockStyle.Fill;
            dgvCrisisValue.GridColor = Color.FromArgb(208, 215, 229);
            dgvCrisisValue.Location = new Point(0, 26);
            dgvCrisisValue.Name = "dgvCrisisValue";
            dgvCrisisValue.RowHeadersWidth = 10;
            dgvCrisisValue.RowTemplate.Height = 23;
            dgvCrisisValue.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvCrisisValue.Size = new Size(646, 262);
            dgvCrisisValue.TabIndex = 17;
            // clm_YPMC00
            clm_YPMC00.DataPropertyName = "YPMC00";
            dataGridViewCellStyle3.ForeColor = Color.Red;
            clm_YPMC00.DefaultCellStyle = dataGridViewCellStyle3;
            clm_YPMC00.HeaderText = "药品信息";
            clm_YPMC00.Name = "clm_YPMC00";
            clm_YPMC00.ReadOnly = true;
            clm_YPMC00.Width = 230;
            // clm_JGMS00
            clm_JGMS00.DataPropertyName = "JGMS00";
            dataGridViewCellStyle4.ForeColor = Color.Red;
            clm_JGMS00.DefaultCellStyle = dataGridViewCellStyle4;
            clm_JGMS00.HeaderText = "结果";
            clm_JGMS00.Name = "clm_JGMS00";
            clm_JGMS00.ReadOnly = true;
            clm_JGMS00.Width = 60;
            // clm_BGRXM0
            clm_BGRXM0.DataPropertyName = "BGRXM0";
            clm_BGRXM0.HeaderText = "报告人";
            clm_BGRXM0.MaxInputLength = 50;
            clm_BGRXM0.Name = "clm_BGRXM0";
            // clm_JLRQ00
            clm_JLRQ00.DataPropertyName = "JLSJ00";
            clm_JLRQ00.HeaderText = "记录时间";
            clm_JLRQ00.Name = "clm_JLRQ00";
            clm_JLRQ00.Width = 120;
            // YEXM00
            YEXM00.DataPropertyName = "YEXM00";
            YEXM00.HeaderText = "婴儿姓名";
            YEXM00.Name = "YEXM00";
            YEXM00.ReadOnly = true;
            // chkSFYE00
            chkSFYE00.BackColor = Color.Transparent;
            chkSFYE00.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            chkSFYE00.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            chkSFYE00.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            chkSFYE00.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            chkSFYE00.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderRight = eStyleBorderType.None;
            chkSFYE00.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.BorderTop = eStyleBorderType.None;
            chkSFYE00.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.Class = "";
            chkSFYE00.BackgroundStyle.CornerType = eCornerType.Square;
            chkSFYE00.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            chkSFYE00.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            chkSFYE00.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            chkSFYE00.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            chkSFYE00.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            chkSFYE00.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            chkSFYE00.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            chkSFYE00.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            chkSFYE00.CheckBoxPosition = eCheckBoxPosition.Left;
            chkSFYE00.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            chkSFYE00.CheckState = CheckState.Unchecked;
            chkSFYE00.Location = new Point(84, 1);
            chkSFYE00.Name = "chkSFYE00";
            chkSFYE00.RenderMode = eRenderMode.Office2007;
            chkSFYE00.Size = new Size(21, 23);
            chkSFYE00.Style = eDotNetBarStyle.StyleManagerControlled;
            chkSFYE00.TabIndex = 0;
            chkSFYE00.CheckedChanged += chkSFYE00_CheckedChanged;
            // labelX1
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            labelX1.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            labelX1.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            labelX1.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            labelX1.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderRight = eStyleBorderType.None;
            labelX1.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.BorderTop = eStyleBorderType.None;
            labelX1.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            labelX1.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            labelX1.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            labelX1.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            labelX1.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            labelX1.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            labelX1.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            labelX1.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            labelX1.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            labelX1.BorderType = eBorderType.None;
            labelX1.ImagePosition = eImagePosition.Left;
            labelX1.Location = new Point(104, 2);
            labelX1.Name = "labelX1";
            labelX1.RenderMode = eRenderMode.Office2007;
            labelX1.Size = new Size(61, 23);
            labelX1.Style = eDotNetBarStyle.Office2007;
            labelX1.TabIndex = 1;
            labelX1.Text = "是否婴儿";
            labelX1.TextAlignment = StringAlignment.Near;
            labelX1.TextLineAlignment = StringAlignment.Center;
            labelX1.TextOrientation = eOrientation.Horizontal;
            // FrmPSYXXX
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(646, 288);
            Controls.Add(dgvCrisisValue);
            Controls.Add(bar1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPSYXXX";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "患者皮试阳性信息";
            Load += FrmPSYXXX_Load;
            ((ISupportInitialize)(bar1)).EndInit();
            bar1.ResumeLayout(false);
            ((ISupportInitialize)(dgvCrisisValue)).EndInit();
            ResumeLayout(false);
        }
    }
}
