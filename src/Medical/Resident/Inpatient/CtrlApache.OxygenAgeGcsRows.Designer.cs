using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Points boxes are disabled and out of the tab order; only the pick lists take input.
        /// </summary>
        private void InitializeComponentPart3()
        {
        //
        // labelX7
        //
        this.labelX7.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.labelX7.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.labelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX7.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX7.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX7.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX7.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.Class = "";
        this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX7.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX7.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX7.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX7.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX7.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.labelX7.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.labelX7.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX7.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.labelX7.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.labelX7.BorderType = DevComponents.DotNetBar.eBorderType.None;
        this.labelX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
        this.labelX7.Location = new System.Drawing.Point(22, 3);
        this.labelX7.Name = "labelX7";
        this.labelX7.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.labelX7.Size = new System.Drawing.Size(138, 23);
        this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.labelX7.TabIndex = 113;
        this.labelX7.Text = "If FIO2 < 0,5 : PaO2";
        this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
        this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Center;
        this.labelX7.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
        //
        // txt_PAO2DF
        //
        this.txt_PAO2DF.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.txt_PAO2DF.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.txt_PAO2DF.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_PAO2DF.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_PAO2DF.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_PAO2DF.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_PAO2DF.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.Class = "TextBoxBorder";
        this.txt_PAO2DF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txt_PAO2DF.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_PAO2DF.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_PAO2DF.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_PAO2DF.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_PAO2DF.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.txt_PAO2DF.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.txt_PAO2DF.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_PAO2DF.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.txt_PAO2DF.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_PAO2DF.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_PAO2DF.Enabled = false;
        this.txt_PAO2DF.Location = new System.Drawing.Point(36, 54);
        this.txt_PAO2DF.Name = "txt_PAO2DF";
        this.txt_PAO2DF.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.txt_PAO2DF.Size = new System.Drawing.Size(100, 21);
        this.txt_PAO2DF.TabIndex = 112;
        this.txt_PAO2DF.TabStop = false;
        this.txt_PAO2DF.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        //
        // cmb_PAO200
        //
        this.cmb_PAO200.DisplayMember = "Text";
        this.cmb_PAO200.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb_PAO200.FormattingEnabled = true;
        this.cmb_PAO200.ItemHeight = 15;
        this.cmb_PAO200.Location = new System.Drawing.Point(8, 28);
        this.cmb_PAO200.Name = "cmb_PAO200";
        this.cmb_PAO200.Size = new System.Drawing.Size(167, 21);
        this.cmb_PAO200.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cmb_PAO200.TabIndex = 114;
        this.cmb_PAO200.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        this.cmb_PAO200.SelectedIndexChanged += new System.EventHandler(this.cmb_PAO200_SelectedIndexChanged);
        this.cmb_PAO200.TextUpdate += new System.EventHandler(this.cmb_PAO200_TextUpdate);
        //
        // panelEx11
        //
        this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.panelEx11.Controls.Add(this.labelX12);
        this.panelEx11.Controls.Add(this.txt_SERPDF);
        this.panelEx11.Controls.Add(this.cmb_SERUMP);
        this.panelEx11.DialogResult = System.Windows.Forms.DialogResult.None;
        this.panelEx11.Location = new System.Drawing.Point(200, 219);
        this.panelEx11.Name = "panelEx11";
        this.panelEx11.Size = new System.Drawing.Size(183, 86);
        this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelEx11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelEx11.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx11.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx11.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelEx11.Style.GradientAngle = 90;
        this.panelEx11.Style.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx11.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx11.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx11.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx11.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx11.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx11.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx11.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx11.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx11.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx11.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx11.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx11.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx11.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx11.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx11.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx11.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx11.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx11.TabIndex = 10;
        //
        // labelX12
        //
        this.labelX12.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.labelX12.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.labelX12.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX12.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX12.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX12.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX12.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.Class = "";
        this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX12.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX12.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX12.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX12.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX12.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.labelX12.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.labelX12.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX12.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.labelX12.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.labelX12.BorderType = DevComponents.DotNetBar.eBorderType.None;
        this.labelX12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
        this.labelX12.Location = new System.Drawing.Point(8, 3);
        this.labelX12.Name = "labelX12";
        this.labelX12.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.labelX12.Size = new System.Drawing.Size(167, 23);
        this.labelX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.labelX12.TabIndex = 113;
        this.labelX12.Text = "Serum Potassium (mmol/L)";
        this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
        this.labelX12.TextLineAlignment = System.Drawing.StringAlignment.Center;
        this.labelX12.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
        //
        // txt_SERPDF
        //
        this.txt_SERPDF.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.txt_SERPDF.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.txt_SERPDF.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_SERPDF.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_SERPDF.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_SERPDF.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_SERPDF.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.Class = "TextBoxBorder";
        this.txt_SERPDF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txt_SERPDF.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_SERPDF.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_SERPDF.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_SERPDF.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_SERPDF.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.txt_SERPDF.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.txt_SERPDF.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_SERPDF.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.txt_SERPDF.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_SERPDF.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_SERPDF.Enabled = false;
        this.txt_SERPDF.Location = new System.Drawing.Point(36, 54);
        this.txt_SERPDF.Name = "txt_SERPDF";
        this.txt_SERPDF.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.txt_SERPDF.Size = new System.Drawing.Size(100, 21);
        this.txt_SERPDF.TabIndex = 112;
        this.txt_SERPDF.TabStop = false;
        this.txt_SERPDF.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        //
        // cmb_SERUMP
        //
        this.cmb_SERUMP.DisplayMember = "Text";
        this.cmb_SERUMP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb_SERUMP.FormattingEnabled = true;
        this.cmb_SERUMP.ItemHeight = 15;
        this.cmb_SERUMP.Location = new System.Drawing.Point(28, 28);
        this.cmb_SERUMP.Name = "cmb_SERUMP";
        this.cmb_SERUMP.Size = new System.Drawing.Size(123, 21);
        this.cmb_SERUMP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cmb_SERUMP.TabIndex = 118;
        this.cmb_SERUMP.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        this.cmb_SERUMP.SelectedIndexChanged += new System.EventHandler(this.cmb_SERUMP_SelectedIndexChanged);
        this.cmb_SERUMP.TextUpdate += new System.EventHandler(this.cmb_SERUMP_TextUpdate);
        //
        // panelEx17
        //
        this.panelEx17.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.panelEx17.Controls.Add(this.labelX20);
        this.panelEx17.Controls.Add(this.txt_AGEDF0);
        this.panelEx17.Controls.Add(this.cmb_AGE000);
        this.panelEx17.DialogResult = System.Windows.Forms.DialogResult.None;
        this.panelEx17.Location = new System.Drawing.Point(568, 308);
        this.panelEx17.Name = "panelEx17";
        this.panelEx17.Size = new System.Drawing.Size(183, 86);
        this.panelEx17.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx17.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelEx17.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelEx17.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx17.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx17.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx17.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx17.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx17.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelEx17.Style.GradientAngle = 90;
        this.panelEx17.Style.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx17.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx17.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx17.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx17.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx17.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx17.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx17.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx17.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx17.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx17.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx17.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx17.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx17.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx17.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx17.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx17.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx17.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx17.TabIndex = 16;
        //
        // labelX20
        //
        this.labelX20.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.labelX20.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.labelX20.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX20.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX20.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX20.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX20.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.Class = "";
        this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX20.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX20.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX20.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX20.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX20.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.labelX20.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.labelX20.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX20.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.labelX20.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.labelX20.BorderType = DevComponents.DotNetBar.eBorderType.None;
        this.labelX20.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
        this.labelX20.Location = new System.Drawing.Point(8, 3);
        this.labelX20.Name = "labelX20";
        this.labelX20.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.labelX20.Size = new System.Drawing.Size(167, 23);
        this.labelX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.labelX20.TabIndex = 113;
        this.labelX20.Text = "Age";
        this.labelX20.TextAlignment = System.Drawing.StringAlignment.Center;
        this.labelX20.TextLineAlignment = System.Drawing.StringAlignment.Center;
        this.labelX20.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
        //
        // txt_AGEDF0
        //
        this.txt_AGEDF0.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.txt_AGEDF0.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.txt_AGEDF0.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_AGEDF0.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_AGEDF0.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_AGEDF0.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_AGEDF0.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.Class = "TextBoxBorder";
        this.txt_AGEDF0.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txt_AGEDF0.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_AGEDF0.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_AGEDF0.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_AGEDF0.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_AGEDF0.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.txt_AGEDF0.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.txt_AGEDF0.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_AGEDF0.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.txt_AGEDF0.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_AGEDF0.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_AGEDF0.Enabled = false;
        this.txt_AGEDF0.Location = new System.Drawing.Point(37, 55);
        this.txt_AGEDF0.Name = "txt_AGEDF0";
        this.txt_AGEDF0.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.txt_AGEDF0.Size = new System.Drawing.Size(100, 21);
        this.txt_AGEDF0.TabIndex = 112;
        this.txt_AGEDF0.TabStop = false;
        this.txt_AGEDF0.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        //
        // cmb_AGE000
        //
        this.cmb_AGE000.DisplayMember = "Text";
        this.cmb_AGE000.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb_AGE000.FormattingEnabled = true;
        this.cmb_AGE000.ItemHeight = 15;
        this.cmb_AGE000.Location = new System.Drawing.Point(28, 28);
        this.cmb_AGE000.Name = "cmb_AGE000";
        this.cmb_AGE000.Size = new System.Drawing.Size(123, 21);
        this.cmb_AGE000.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cmb_AGE000.TabIndex = 124;
        this.cmb_AGE000.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        this.cmb_AGE000.SelectedIndexChanged += new System.EventHandler(this.cmb_AGE000_SelectedIndexChanged);
        this.cmb_AGE000.TextUpdate += new System.EventHandler(this.cmb_AGE000_TextUpdate);
        //
        // panelEx16
        //
        this.panelEx16.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.panelEx16.Controls.Add(this.labelX19);
        this.panelEx16.Controls.Add(this.txt_GCSDF0);
        this.panelEx16.Controls.Add(this.cmb_GCS000);
        this.panelEx16.DialogResult = System.Windows.Forms.DialogResult.None;
        this.panelEx16.Location = new System.Drawing.Point(384, 308);
        this.panelEx16.Name = "panelEx16";
        this.panelEx16.Size = new System.Drawing.Size(183, 86);
        this.panelEx16.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx16.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelEx16.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelEx16.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx16.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx16.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx16.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx16.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx16.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelEx16.Style.GradientAngle = 90;
        this.panelEx16.Style.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx16.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx16.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx16.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx16.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx16.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx16.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx16.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx16.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx16.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx16.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx16.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx16.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx16.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx16.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx16.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx16.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx16.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx16.TabIndex = 15;
        //
        // labelX19
        //
        this.labelX19.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.labelX19.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.labelX19.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX19.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX19.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX19.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX19.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.Class = "";
        this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX19.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX19.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX19.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX19.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX19.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.labelX19.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.labelX19.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX19.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.labelX19.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.labelX19.BorderType = DevComponents.DotNetBar.eBorderType.None;
        this.labelX19.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
        this.labelX19.Location = new System.Drawing.Point(13, 3);
        this.labelX19.Name = "labelX19";
        this.labelX19.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.labelX19.Size = new System.Drawing.Size(167, 23);
        this.labelX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.labelX19.TabIndex = 113;
        this.labelX19.Text = "Glasgow Coma Score";
        this.labelX19.TextAlignment = System.Drawing.StringAlignment.Center;
        this.labelX19.TextLineAlignment = System.Drawing.StringAlignment.Center;
        this.labelX19.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
        //
        // txt_GCSDF0
        //
        this.txt_GCSDF0.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.txt_GCSDF0.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.txt_GCSDF0.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_GCSDF0.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_GCSDF0.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_GCSDF0.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.txt_GCSDF0.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.Class = "TextBoxBorder";
        this.txt_GCSDF0.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txt_GCSDF0.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_GCSDF0.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_GCSDF0.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_GCSDF0.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.txt_GCSDF0.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.txt_GCSDF0.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.txt_GCSDF0.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.txt_GCSDF0.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.txt_GCSDF0.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_GCSDF0.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
        this.txt_GCSDF0.Enabled = false;
        this.txt_GCSDF0.Location = new System.Drawing.Point(36, 54);
        this.txt_GCSDF0.Name = "txt_GCSDF0";
        this.txt_GCSDF0.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.txt_GCSDF0.Size = new System.Drawing.Size(100, 21);
        this.txt_GCSDF0.TabIndex = 112;
        this.txt_GCSDF0.TabStop = false;
        this.txt_GCSDF0.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        //
        // cmb_GCS000
        //
        this.cmb_GCS000.DisplayMember = "Text";
        this.cmb_GCS000.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb_GCS000.FormattingEnabled = true;
        this.cmb_GCS000.ItemHeight = 15;
        this.cmb_GCS000.Location = new System.Drawing.Point(28, 28);
        this.cmb_GCS000.Name = "cmb_GCS000";
        this.cmb_GCS000.Size = new System.Drawing.Size(123, 21);
        this.cmb_GCS000.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.cmb_GCS000.TabIndex = 123;
        this.cmb_GCS000.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
        this.cmb_GCS000.SelectedIndexChanged += new System.EventHandler(this.cmb_GCS000_SelectedIndexChanged);
        this.cmb_GCS000.TextUpdate += new System.EventHandler(this.cmb_GCS000_TextUpdate);
        //
        // panelEx15
        //
        this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.panelEx15.Controls.Add(this.labelX18);
        this.panelEx15.Controls.Add(this.txt_WBCDF0);
        this.panelEx15.Controls.Add(this.cmb_WBC000);
        this.panelEx15.DialogResult = System.Windows.Forms.DialogResult.None;
        this.panelEx15.Location = new System.Drawing.Point(200, 308);
        this.panelEx15.Name = "panelEx15";
        this.panelEx15.Size = new System.Drawing.Size(183, 86);
        this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelEx15.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelEx15.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelEx15.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelEx15.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelEx15.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx15.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx15.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelEx15.Style.GradientAngle = 90;
        this.panelEx15.Style.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx15.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx15.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx15.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx15.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx15.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx15.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx15.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx15.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx15.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx15.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
        this.panelEx15.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
        this.panelEx15.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
        this.panelEx15.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.panelEx15.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.panelEx15.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.panelEx15.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
        this.panelEx15.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.panelEx15.TabIndex = 14;
        //
        // labelX18
        //
        this.labelX18.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
        this.labelX18.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        this.labelX18.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX18.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX18.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX18.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
        this.labelX18.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.Class = "";
        this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX18.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX18.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX18.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX18.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
        this.labelX18.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.labelX18.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.labelX18.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
        this.labelX18.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
        this.labelX18.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
        this.labelX18.BorderType = DevComponents.DotNetBar.eBorderType.None;
        this.labelX18.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
        this.labelX18.Location = new System.Drawing.Point(8, 3);
        this.labelX18.Name = "labelX18";
        this.labelX18.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
        this.labelX18.Size = new System.Drawing.Size(167, 23);
        this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
    }
    }
}
