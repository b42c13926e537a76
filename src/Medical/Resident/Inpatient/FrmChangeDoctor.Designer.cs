namespace Medical.Resident.Inpatient
{
	partial class FrmChangeDoctor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.label1 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.cmbSxys = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.btnCancle = new DevComponents.DotNetBar.ButtonX();
			this.btnTransfer = new DevComponents.DotNetBar.ButtonX();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.label1);
			this.panelEx1.Controls.Add(this.labelX1);
			this.panelEx1.Controls.Add(this.cmbSxys);
			this.panelEx1.Controls.Add(this.btnCancle);
			this.panelEx1.Controls.Add(this.btnTransfer);
			this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(243, 123);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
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
			this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
			this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx1.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
			this.label1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
			this.label1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
			this.label1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
			this.label1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
			this.label1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
			this.label1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.Class = "";
			this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
			this.label1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
			this.label1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
			this.label1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
			this.label1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.label1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.label1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.label1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
			this.label1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.label1.BorderType = DevComponents.DotNetBar.eBorderType.None;
			this.label1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
			this.label1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.label1.Location = new System.Drawing.Point(62, 7);
			this.label1.Name = "label1";
			this.label1.RenderMode = DevComponents.DotNetBar.eRenderMode.Custom;
			this.label1.Size = new System.Drawing.Size(155, 32);
			this.label1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.label1.TabIndex = 2;
			this.label1.Text = "病人转医生";
			this.label1.TextAlignment = System.Drawing.StringAlignment.Near;
			this.label1.TextLineAlignment = System.Drawing.StringAlignment.Center;
			this.label1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
			// 
			// labelX1
			// 
			this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
			this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
			this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
			this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
			this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
			this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
			this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
			this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
			this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
			this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
			this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
			this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
			this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.labelX1.Location = new System.Drawing.Point(21, 48);
			this.labelX1.Name = "labelX1";
			this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Custom;
			this.labelX1.Size = new System.Drawing.Size(67, 23);
			this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.labelX1.TabIndex = 2;
			this.labelX1.Text = "住院医生：";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
			this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
			this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
			// 
			// cmbSxys
			// 
			this.cmbSxys.DisplayMember = "Text";
			this.cmbSxys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbSxys.FormattingEnabled = true;
			this.cmbSxys.ItemHeight = 15;
			this.cmbSxys.Location = new System.Drawing.Point(96, 48);
			this.cmbSxys.Name = "cmbSxys";
			this.cmbSxys.Size = new System.Drawing.Size(108, 21);
			this.cmbSxys.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbSxys.TabIndex = 1;
			this.cmbSxys.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			// 
			// btnCancle
			// 
			this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCancle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
			this.btnCancle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.btnCancle.Location = new System.Drawing.Point(142, 92);
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.btnCancle.RenderMode = DevComponents.DotNetBar.eRenderMode.Custom;
			this.btnCancle.Size = new System.Drawing.Size(75, 23);
			this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnCancle.TabIndex = 0;
			this.btnCancle.Text = "取消";
			this.btnCancle.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
			this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
			// 
			// btnTransfer
			// 
			this.btnTransfer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnTransfer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.btnTransfer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnTransfer.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
			this.btnTransfer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.btnTransfer.Location = new System.Drawing.Point(21, 92);
			this.btnTransfer.Name = "btnTransfer";
			this.btnTransfer.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.btnTransfer.RenderMode = DevComponents.DotNetBar.eRenderMode.Custom;
			this.btnTransfer.Size = new System.Drawing.Size(75, 23);
			this.btnTransfer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnTransfer.TabIndex = 0;
			this.btnTransfer.Text = "确定";
			this.btnTransfer.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
			this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
			// 
			// FrmChangeDocto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(243, 123);
			this.Controls.Add(this.panelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmChangeDocto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "病人转医生";
			this.Load += new System.EventHandler(this.FrmChangeDocto_Load);
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSxys;
		private DevComponents.DotNetBar.ButtonX btnCancle;
		private DevComponents.DotNetBar.ButtonX btnTransfer;
		private DevComponents.DotNetBar.LabelX label1;
		private DevComponents.DotNetBar.LabelX labelX1;
	}
}
