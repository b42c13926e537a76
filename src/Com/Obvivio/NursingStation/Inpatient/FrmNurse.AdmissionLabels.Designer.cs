namespace Com.Obvivio.NursingStation.Inpatient
{
    partial class FrmNurse
    {
        private void InitializeComponentPart3()
        {
            this.lblXXLjyjj.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLjyjj.BackgroundStyle.Class = "";
            this.lblXXLjyjj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXLjyjj.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLjyjj.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLjyjj.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLjyjj.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLjyjj.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXLjyjj.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLjyjj.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXLjyjj.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLjyjj.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXLjyjj.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXLjyjj.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXLjyjj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXLjyjj.Location = new System.Drawing.Point(72, 263);
            this.lblXXLjyjj.Name = "lblXXLjyjj";
            this.lblXXLjyjj.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXLjyjj.Size = new System.Drawing.Size(56, 18);
            this.lblXXLjyjj.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXLjyjj.TabIndex = 52;
            this.lblXXLjyjj.Text = "一级护理";
            this.lblXXLjyjj.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXLjyjj.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXLjyjj.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX4.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX4.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX4.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX4.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX4.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.labelX4.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX4.Location = new System.Drawing.Point(5, 263);
            this.labelX4.Name = "labelX4";
            this.labelX4.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX4.Size = new System.Drawing.Size(62, 18);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 51;
            this.labelX4.Text = "累计预交:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX4.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXXDkktje
            // 
            this.lblXXDkktje.AutoSize = true;
            // 
            // 
            // 
            this.lblXXDkktje.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXDkktje.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXDkktje.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkktje.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkktje.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkktje.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkktje.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.Class = "";
            this.lblXXDkktje.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXDkktje.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkktje.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkktje.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkktje.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkktje.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXDkktje.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXDkktje.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkktje.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXDkktje.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXDkktje.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXDkktje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblXXDkktje.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXDkktje.Location = new System.Drawing.Point(72, 167);
            this.lblXXDkktje.Name = "lblXXDkktje";
            this.lblXXDkktje.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXDkktje.Size = new System.Drawing.Size(56, 18);
            this.lblXXDkktje.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXDkktje.TabIndex = 50;
            this.lblXXDkktje.Text = "一级护理";
            this.lblXXDkktje.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXDkktje.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXDkktje.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.lblXXDkktje.Click += new System.EventHandler(this.lblXXDkktje_Click);
            // 
            // lblXXDkkt
            // 
            this.lblXXDkkt.AutoSize = true;
            // 
            // 
            // 
            this.lblXXDkkt.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXDkkt.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXDkkt.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkkt.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkkt.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkkt.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXDkkt.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.Class = "";
            this.lblXXDkkt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXDkkt.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkkt.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkkt.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkkt.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXDkkt.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXDkkt.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXDkkt.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXDkkt.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXDkkt.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXDkkt.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXDkkt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXXDkkt.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXDkkt.Location = new System.Drawing.Point(5, 167);
            this.lblXXDkkt.Name = "lblXXDkkt";
            this.lblXXDkkt.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXDkkt.Size = new System.Drawing.Size(62, 18);
            this.lblXXDkkt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXDkkt.TabIndex = 49;
            this.lblXXDkkt.Text = "可退金额:";
            this.lblXXDkkt.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXDkkt.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXDkkt.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXXRksj
            // 
            this.lblXXRksj.AutoSize = true;
            // 
            // 
            // 
            this.lblXXRksj.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXRksj.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXRksj.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRksj.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRksj.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRksj.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRksj.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.Class = "";
            this.lblXXRksj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXRksj.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRksj.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRksj.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRksj.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRksj.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXRksj.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXRksj.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRksj.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXRksj.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXRksj.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXRksj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXRksj.Location = new System.Drawing.Point(71, 101);
            this.lblXXRksj.Name = "lblXXRksj";
            this.lblXXRksj.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXRksj.Size = new System.Drawing.Size(56, 18);
            this.lblXXRksj.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXRksj.TabIndex = 48;
            this.lblXXRksj.Text = "一级护理";
            this.lblXXRksj.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXRksj.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXRksj.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXXRysj
            // 
            this.lblXXRysj.AutoSize = true;
            // 
            // 
            // 
            this.lblXXRysj.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXRysj.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXRysj.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRysj.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRysj.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRysj.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXRysj.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.Class = "";
            this.lblXXRysj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXRysj.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRysj.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRysj.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRysj.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXRysj.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXRysj.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXRysj.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXRysj.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXRysj.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXRysj.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXRysj.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXRysj.Location = new System.Drawing.Point(71, 79);
            this.lblXXRysj.Name = "lblXXRysj";
            this.lblXXRysj.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXRysj.Size = new System.Drawing.Size(56, 18);
            this.lblXXRysj.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXRysj.TabIndex = 47;
            this.lblXXRysj.Text = "一级护理";
            this.lblXXRysj.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXRysj.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXRysj.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXXLxdz
            // 
            this.lblXXLxdz.AutoSize = true;
            // 
            // 
            // 
            this.lblXXLxdz.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXLxdz.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXLxdz.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdz.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdz.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdz.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdz.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.Class = "";
            this.lblXXLxdz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXLxdz.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdz.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdz.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdz.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdz.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXLxdz.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXLxdz.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdz.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXLxdz.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXLxdz.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXLxdz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXLxdz.Location = new System.Drawing.Point(72, 476);
            this.lblXXLxdz.Name = "lblXXLxdz";
            this.lblXXLxdz.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXLxdz.Size = new System.Drawing.Size(56, 18);
            this.lblXXLxdz.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXLxdz.TabIndex = 44;
            this.lblXXLxdz.Text = "一级护理";
            this.lblXXLxdz.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXLxdz.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXLxdz.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX39.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX39.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX39.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX39.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX39.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX39.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX39.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX39.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX39.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX39.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX39.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX39.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX39.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX39.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.labelX39.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX39.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX39.Location = new System.Drawing.Point(5, 476);
            this.labelX39.Name = "labelX39";
            this.labelX39.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX39.Size = new System.Drawing.Size(62, 18);
            this.labelX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX39.TabIndex = 43;
            this.labelX39.Text = "联系地址:";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX39.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX39.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXXLxdh
            // 
            this.lblXXLxdh.AutoSize = true;
            // 
            // 
            // 
            this.lblXXLxdh.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXLxdh.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXLxdh.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdh.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdh.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdh.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxdh.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.Class = "";
            this.lblXXLxdh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXLxdh.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdh.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdh.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdh.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxdh.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXLxdh.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXLxdh.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxdh.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXLxdh.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXLxdh.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXLxdh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXLxdh.Location = new System.Drawing.Point(72, 453);
            this.lblXXLxdh.Name = "lblXXLxdh";
            this.lblXXLxdh.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXLxdh.Size = new System.Drawing.Size(56, 18);
            this.lblXXLxdh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXLxdh.TabIndex = 42;
            this.lblXXLxdh.Text = "一级护理";
            this.lblXXLxdh.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXLxdh.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXLxdh.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX41.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX41.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX41.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX41.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX41.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX41.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX41.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX41.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX41.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX41.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX41.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX41.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX41.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX41.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.labelX41.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX41.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX41.Location = new System.Drawing.Point(5, 453);
            this.labelX41.Name = "labelX41";
            this.labelX41.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX41.Size = new System.Drawing.Size(62, 18);
            this.labelX41.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX41.TabIndex = 41;
            this.labelX41.Text = "联系电话:";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX41.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX41.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXXLxr
            // 
            this.lblXXLxr.AutoSize = true;
            // 
            // 
            // 
            this.lblXXLxr.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXXLxr.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXXLxr.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxr.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxr.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxr.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXXLxr.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.Class = "";
            this.lblXXLxr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXXLxr.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxr.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxr.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxr.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXXLxr.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXXLxr.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXXLxr.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblXXLxr.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXXLxr.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left;
            this.lblXXLxr.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXXLxr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXXLxr.Location = new System.Drawing.Point(72, 430);
            this.lblXXLxr.Name = "lblXXLxr";
            this.lblXXLxr.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblXXLxr.Size = new System.Drawing.Size(56, 18);
            this.lblXXLxr.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXXLxr.TabIndex = 40;
            this.lblXXLxr.Text = "一级护理";
            this.lblXXLxr.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXXLxr.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXXLxr.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX35.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX35.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX35.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX35.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX35.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX35.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX35.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX35.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        }
    }
}
