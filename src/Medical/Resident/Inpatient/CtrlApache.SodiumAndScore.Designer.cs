namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache : Medical.Resident.ResidentControl.ResidentControl
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.labelX26.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX26.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX26.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX26.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX26.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX26.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX26.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX26.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX26.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX26.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.labelX26.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX26.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX26.Location = new System.Drawing.Point(6, 17);
            this.labelX26.Name = "labelX26";
            this.labelX26.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX26.Size = new System.Drawing.Size(227, 23);
            this.labelX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX26.TabIndex = 113;
            this.labelX26.Text = "Logit = -3,517+( Apache II) * 0,146";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX26.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX26.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // panelEx20
            this.panelEx20.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx20.Controls.Add(this.labelX24);
            this.panelEx20.Controls.Add(this.txt_PDR000);
            this.panelEx20.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx20.Location = new System.Drawing.Point(16, 484);
            this.panelEx20.Name = "panelEx20";
            this.panelEx20.Size = new System.Drawing.Size(183, 86);
            this.panelEx20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx20.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx20.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx20.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx20.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx20.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx20.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx20.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx20.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx20.Style.GradientAngle = 90;
            this.panelEx20.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx20.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx20.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx20.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx20.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx20.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx20.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx20.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx20.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx20.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx20.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx20.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx20.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx20.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx20.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx20.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx20.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx20.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx20.TabIndex = 19;
            // labelX24
            this.labelX24.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX24.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX24.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX24.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX24.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX24.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX24.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX24.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX24.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX24.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX24.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX24.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX24.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX24.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX24.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.labelX24.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX24.Location = new System.Drawing.Point(8, 3);
            this.labelX24.Name = "labelX24";
            this.labelX24.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX24.Size = new System.Drawing.Size(167, 23);
            this.labelX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX24.TabIndex = 113;
            this.labelX24.Text = "Predicted  death  rate";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX24.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX24.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // txt_PDR000
            this.txt_PDR000.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_PDR000.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_PDR000.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_PDR000.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_PDR000.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_PDR000.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_PDR000.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.Class = "TextBoxBorder";
            this.txt_PDR000.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_PDR000.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_PDR000.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_PDR000.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_PDR000.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_PDR000.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_PDR000.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_PDR000.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_PDR000.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_PDR000.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_PDR000.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_PDR000.Enabled = false;
            this.txt_PDR000.Location = new System.Drawing.Point(41, 47);
            this.txt_PDR000.Name = "txt_PDR000";
            this.txt_PDR000.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txt_PDR000.Size = new System.Drawing.Size(100, 21);
            this.txt_PDR000.TabIndex = 112;
            this.txt_PDR000.TabStop = false;
            this.txt_PDR000.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // panelEx18
            this.panelEx18.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx18.Controls.Add(this.labelX21);
            this.panelEx18.Controls.Add(this.txt_APADF0);
            this.panelEx18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx18.Location = new System.Drawing.Point(16, 396);
            this.panelEx18.Name = "panelEx18";
            this.panelEx18.Size = new System.Drawing.Size(183, 86);
            this.panelEx18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx18.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx18.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx18.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx18.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx18.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx18.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx18.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx18.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx18.Style.GradientAngle = 90;
            this.panelEx18.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx18.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx18.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx18.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx18.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx18.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx18.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx18.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx18.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx18.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx18.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx18.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx18.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx18.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx18.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx18.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx18.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx18.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx18.TabIndex = 17;
            // labelX21
            this.labelX21.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX21.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX21.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX21.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX21.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX21.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX21.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX21.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX21.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX21.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX21.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX21.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX21.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX21.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX21.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.labelX21.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX21.Location = new System.Drawing.Point(13, 3);
            this.labelX21.Name = "labelX21";
            this.labelX21.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX21.Size = new System.Drawing.Size(167, 23);
            this.labelX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX21.TabIndex = 113;
            this.labelX21.Text = "Apache II";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX21.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX21.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // txt_APADF0
            this.txt_APADF0.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_APADF0.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_APADF0.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_APADF0.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_APADF0.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_APADF0.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_APADF0.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.Class = "TextBoxBorder";
            this.txt_APADF0.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_APADF0.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_APADF0.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_APADF0.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_APADF0.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_APADF0.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_APADF0.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_APADF0.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_APADF0.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_APADF0.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_APADF0.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_APADF0.Enabled = false;
            this.txt_APADF0.Location = new System.Drawing.Point(41, 39);
            this.txt_APADF0.Name = "txt_APADF0";
            this.txt_APADF0.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txt_APADF0.Size = new System.Drawing.Size(100, 21);
            this.txt_APADF0.TabIndex = 112;
            this.txt_APADF0.TabStop = false;
            this.txt_APADF0.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // panelEx14
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.Controls.Add(this.labelX17);
            this.panelEx14.Controls.Add(this.txt_HTDF00);
            this.panelEx14.Controls.Add(this.cmb_HT0000);
            this.panelEx14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx14.Location = new System.Drawing.Point(16, 308);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(183, 86);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx14.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx14.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx14.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx14.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx14.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx14.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx14.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx14.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx14.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx14.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx14.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx14.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx14.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx14.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx14.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx14.TabIndex = 13;
            // labelX17
            this.labelX17.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX17.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX17.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX17.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX17.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX17.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX17.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.labelX17.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX17.Location = new System.Drawing.Point(8, 3);
            this.labelX17.Name = "labelX17";
            this.labelX17.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX17.Size = new System.Drawing.Size(167, 23);
            this.labelX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX17.TabIndex = 113;
            this.labelX17.Text = "Ht (%)";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX17.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX17.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // txt_HTDF00
            this.txt_HTDF00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_HTDF00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_HTDF00.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_HTDF00.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_HTDF00.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_HTDF00.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_HTDF00.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.Class = "TextBoxBorder";
            this.txt_HTDF00.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_HTDF00.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_HTDF00.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_HTDF00.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_HTDF00.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_HTDF00.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_HTDF00.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_HTDF00.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_HTDF00.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_HTDF00.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_HTDF00.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_HTDF00.Enabled = false;
            this.txt_HTDF00.Location = new System.Drawing.Point(36, 54);
            this.txt_HTDF00.Name = "txt_HTDF00";
            this.txt_HTDF00.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txt_HTDF00.Size = new System.Drawing.Size(100, 21);
            this.txt_HTDF00.TabIndex = 112;
            this.txt_HTDF00.TabStop = false;
            this.txt_HTDF00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // cmb_HT0000
            this.cmb_HT0000.DisplayMember = "Text";
            this.cmb_HT0000.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_HT0000.FormattingEnabled = true;
            this.cmb_HT0000.ItemHeight = 15;
            this.cmb_HT0000.Location = new System.Drawing.Point(28, 28);
            this.cmb_HT0000.Name = "cmb_HT0000";
            this.cmb_HT0000.Size = new System.Drawing.Size(123, 21);
            this.cmb_HT0000.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_HT0000.TabIndex = 121;
            this.cmb_HT0000.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.cmb_HT0000.SelectedIndexChanged += new System.EventHandler(this.cmb_HT0000_SelectedIndexChanged);
            this.cmb_HT0000.TextUpdate += new System.EventHandler(this.cmb_HT0000_TextUpdate);
            // panelEx10
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.labelX11);
            this.panelEx10.Controls.Add(this.txt_SERSDF);
            this.panelEx10.Controls.Add(this.cmb_SERUMS);
            this.panelEx10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx10.Location = new System.Drawing.Point(16, 219);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(183, 86);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx10.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx10.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx10.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx10.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx10.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx10.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx10.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx10.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx10.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx10.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx10.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx10.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx10.TabIndex = 9;
            // labelX11
            this.labelX11.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX11.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX11.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX11.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX11.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX11.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX11.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX11.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX11.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX11.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX11.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX11.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX11.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX11.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.labelX11.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX11.Location = new System.Drawing.Point(8, 3);
            this.labelX11.Name = "labelX11";
            this.labelX11.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX11.Size = new System.Drawing.Size(167, 23);
            this.labelX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX11.TabIndex = 113;
            this.labelX11.Text = "Serum Sodium (mmol/L)";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX11.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX11.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // txt_SERSDF
            this.txt_SERSDF.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_SERSDF.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_SERSDF.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_SERSDF.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_SERSDF.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_SERSDF.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_SERSDF.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.Class = "TextBoxBorder";
            this.txt_SERSDF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_SERSDF.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_SERSDF.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_SERSDF.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_SERSDF.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_SERSDF.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_SERSDF.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_SERSDF.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_SERSDF.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_SERSDF.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_SERSDF.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_SERSDF.Enabled = false;
            this.txt_SERSDF.Location = new System.Drawing.Point(36, 54);
            this.txt_SERSDF.Name = "txt_SERSDF";
            this.txt_SERSDF.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txt_SERSDF.Size = new System.Drawing.Size(100, 21);
            this.txt_SERSDF.TabIndex = 112;
            this.txt_SERSDF.TabStop = false;
            this.txt_SERSDF.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // cmb_SERUMS
            this.cmb_SERUMS.DisplayMember = "Text";
            this.cmb_SERUMS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_SERUMS.FormattingEnabled = true;
            this.cmb_SERUMS.ItemHeight = 15;
            this.cmb_SERUMS.Location = new System.Drawing.Point(28, 28);
            this.cmb_SERUMS.Name = "cmb_SERUMS";
            this.cmb_SERUMS.Size = new System.Drawing.Size(123, 21);
            this.cmb_SERUMS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_SERUMS.TabIndex = 117;
            this.cmb_SERUMS.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.cmb_SERUMS.SelectedIndexChanged += new System.EventHandler(this.cmb_SERUMS_SelectedIndexChanged);
            this.cmb_SERUMS.TextUpdate += new System.EventHandler(this.cmb_SERUMS_TextUpdate);
            // panelEx6
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.labelX6);
            this.panelEx6.Controls.Add(this.txt_ADO2DF);
            this.panelEx6.Controls.Add(this.cmb_ADO200);
            this.panelEx6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx6.Location = new System.Drawing.Point(16, 131);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(183, 86);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx6.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx6.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx6.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx6.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx6.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx6.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx6.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx6.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx6.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx6.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx6.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.panelEx6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx6.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx6.TabIndex = 5;
            // labelX6
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
        }

        #endregion
    }
}
