using System;
using System.Drawing;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Medical.Resident.Inpatient;
using DevComponents.DotNetBar;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 护士站主窗体
    /// </summary>
    public partial class FrmNurse
    {
        /// <summary>
        /// Builds the header panel docked at the top. Filter buttons start at zero counts, the
        /// admission number, diagnosis and nursing level labels hold three spaces, and chkShow
        /// starts checked.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(21, 27);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX6.Size = new System.Drawing.Size(29, 16);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "显示";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // chkShow
            // 
            // 
            // 
            // 
            this.chkShow.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.chkShow.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.chkShow.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkShow.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkShow.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkShow.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkShow.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.Class = "";
            this.chkShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShow.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkShow.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkShow.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkShow.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkShow.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkShow.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkShow.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.chkShow.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.chkShow.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.chkShow.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.chkShow.Checked = true;
            this.chkShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShow.CheckValue = "Y";
            this.chkShow.Location = new System.Drawing.Point(3, 27);
            this.chkShow.Name = "chkShow";
            this.chkShow.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.chkShow.Size = new System.Drawing.Size(17, 13);
            this.chkShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShow.TabIndex = 3;
            this.chkShow.CheckedChanged += new System.EventHandler(this.chkShow_CheckedChanged);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(220, 28);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX5.Size = new System.Drawing.Size(50, 18);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 5;
            this.labelX5.Text = "住院号:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelZYH
            // 
            // 
            // 
            // 
            this.labelZYH.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelZYH.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelZYH.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelZYH.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.Class = "";
            this.labelZYH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelZYH.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelZYH.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelZYH.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelZYH.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelZYH.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelZYH.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelZYH.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelZYH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZYH.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelZYH.Location = new System.Drawing.Point(272, 29);
            this.labelZYH.Name = "labelZYH";
            this.labelZYH.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelZYH.Size = new System.Drawing.Size(80, 16);
            this.labelZYH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelZYH.TabIndex = 6;
            this.labelZYH.Text = "   ";
            this.labelZYH.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelZYH.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelZYH.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnReflesh);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.lblbrzd);
            this.panelEx1.Controls.Add(this.btnOperation);
            this.panelEx1.Controls.Add(this.btnAllergy);
            this.panelEx1.Controls.Add(this.btnBalance);
            this.panelEx1.Controls.Add(this.btnLevel3);
            this.panelEx1.Controls.Add(this.btnLevel2);
            this.panelEx1.Controls.Add(this.btnLevel1);
            this.panelEx1.Controls.Add(this.btnAll);
            this.panelEx1.Controls.Add(this.btnNewInpatient);
            this.panelEx1.Controls.Add(this.btnSpecial);
            this.panelEx1.Controls.Add(this.labelHLJB);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelSSTS);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelRYTS);
            this.panelEx1.Controls.Add(this.labelZYBQ);
            this.panelEx1.Controls.Add(this.labelFBMC);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelZYH);
            this.panelEx1.Controls.Add(this.lblinfo);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.chkShow);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1028, 49);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // btnReflesh
            // 
            this.btnReflesh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReflesh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnReflesh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnReflesh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReflesh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnReflesh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflesh.Location = new System.Drawing.Point(36, 5);
            this.btnReflesh.Name = "btnReflesh";
            this.btnReflesh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflesh.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnReflesh.Size = new System.Drawing.Size(70, 20);
            this.btnReflesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReflesh.TabIndex = 176;
            this.btnReflesh.Text = "刷新";
            this.btnReflesh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnReflesh.Click += new System.EventHandler(this.btnReflesh_Click);
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX17.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX17.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX17.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX17.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX17.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX17.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX17.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX17.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX17.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX17.Location = new System.Drawing.Point(885, 28);
            this.labelX17.Name = "labelX17";
            this.labelX17.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX17.Size = new System.Drawing.Size(37, 18);
            this.labelX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX17.TabIndex = 19;
            this.labelX17.Text = "诊断:";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX17.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX17.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblbrzd
            // 
            this.lblbrzd.AutoSize = true;
            // 
            // 
            // 
            this.lblbrzd.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblbrzd.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblbrzd.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblbrzd.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblbrzd.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblbrzd.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblbrzd.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.Class = "";
            this.lblbrzd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblbrzd.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblbrzd.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblbrzd.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblbrzd.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblbrzd.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblbrzd.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblbrzd.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.lblbrzd.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblbrzd.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblbrzd.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblbrzd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblbrzd.Location = new System.Drawing.Point(928, 27);
            this.lblbrzd.Name = "lblbrzd";
            this.lblbrzd.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.lblbrzd.Size = new System.Drawing.Size(31, 16);
            this.lblbrzd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblbrzd.TabIndex = 18;
            this.lblbrzd.Text = "   ";
            this.lblbrzd.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblbrzd.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblbrzd.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnOperation
            // 
            this.btnOperation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOperation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOperation.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOperation.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOperation.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOperation.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOperation.Location = new System.Drawing.Point(786, 4);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOperation.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnOperation.Size = new System.Drawing.Size(60, 20);
            this.btnOperation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOperation.TabIndex = 175;
            this.btnOperation.Text = "手术0人";
            this.btnOperation.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // btnAllergy
            // 
            this.btnAllergy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllergy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnAllergy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAllergy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAllergy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAllergy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAllergy.Location = new System.Drawing.Point(705, 4);
            this.btnAllergy.Name = "btnAllergy";
            this.btnAllergy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAllergy.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnAllergy.Size = new System.Drawing.Size(60, 20);
            this.btnAllergy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAllergy.TabIndex = 175;
            this.btnAllergy.Text = "过敏0人";
            this.btnAllergy.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnAllergy.Click += new System.EventHandler(this.btnAllergy_Click);
            // 
            // btnBalance
            // 
            this.btnBalance.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBalance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnBalance.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnBalance.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBalance.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnBalance.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnBalance.Location = new System.Drawing.Point(625, 5);
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnBalance.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnBalance.Size = new System.Drawing.Size(60, 20);
            this.btnBalance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBalance.TabIndex = 175;
            this.btnBalance.Text = "欠费0人";
            this.btnBalance.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnBalance.Click += new System.EventHandler(this.btnArrears_Click);
            // 
            // btnLevel3
            // 
            this.btnLevel3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLevel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnLevel3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLevel3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLevel3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnLevel3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnLevel3.Location = new System.Drawing.Point(545, 5);
            this.btnLevel3.Name = "btnLevel3";
            this.btnLevel3.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnLevel3.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnLevel3.Size = new System.Drawing.Size(60, 20);
            this.btnLevel3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLevel3.TabIndex = 175;
            this.btnLevel3.Text = "三级0人";
            this.btnLevel3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnLevel3.Click += new System.EventHandler(this.btnLevel3_Click);
            // 
            // btnLevel2
            // 
            this.btnLevel2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLevel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnLevel2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLevel2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLevel2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnLevel2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnLevel2.Location = new System.Drawing.Point(465, 4);
            this.btnLevel2.Name = "btnLevel2";
            this.btnLevel2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnLevel2.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnLevel2.Size = new System.Drawing.Size(60, 20);
            this.btnLevel2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLevel2.TabIndex = 175;
            this.btnLevel2.Text = "二级0人";
            this.btnLevel2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnLevel2.Click += new System.EventHandler(this.btnLevel2_Click);
            // 
            // btnLevel1
            // 
            this.btnLevel1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLevel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnLevel1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLevel1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLevel1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnLevel1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnLevel1.Location = new System.Drawing.Point(385, 4);
            this.btnLevel1.Name = "btnLevel1";
            this.btnLevel1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnLevel1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnLevel1.Size = new System.Drawing.Size(60, 20);
            this.btnLevel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLevel1.TabIndex = 175;
            this.btnLevel1.Text = "一级0人";
            this.btnLevel1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnLevel1.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // btnAll
            // 
            this.btnAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnAll.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAll.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAll.Location = new System.Drawing.Point(130, 4);
            this.btnAll.Name = "btnAll";
            this.btnAll.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAll.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnAll.Size = new System.Drawing.Size(70, 20);
            this.btnAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAll.TabIndex = 175;
            this.btnAll.Text = "全部";
            this.btnAll.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnNewInpatient
            // 
            this.btnNewInpatient.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewInpatient.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnNewInpatient.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNewInpatient.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNewInpatient.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnNewInpatient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNewInpatient.Location = new System.Drawing.Point(224, 4);
            this.btnNewInpatient.Name = "btnNewInpatient";
            this.btnNewInpatient.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNewInpatient.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnNewInpatient.Size = new System.Drawing.Size(60, 20);
            this.btnNewInpatient.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewInpatient.TabIndex = 175;
            this.btnNewInpatient.Text = "新入0人";
            this.btnNewInpatient.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnNewInpatient.Click += new System.EventHandler(this.btnNewInpatient_Click);
            // 
            // btnSpecial
            // 
            this.btnSpecial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSpecial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSpecial.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSpecial.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSpecial.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSpecial.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSpecial.Location = new System.Drawing.Point(307, 4);
            this.btnSpecial.Name = "btnSpecial";
            this.btnSpecial.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSpecial.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnSpecial.Size = new System.Drawing.Size(60, 20);
            this.btnSpecial.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSpecial.TabIndex = 175;
            this.btnSpecial.Text = "特级0人";
            this.btnSpecial.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnSpecial.Click += new System.EventHandler(this.btnSpecial_Click);
            // 
            // labelHLJB
            // 
            this.labelHLJB.AutoSize = true;
            // 
            // 
            // 
            this.labelHLJB.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelHLJB.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelHLJB.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelHLJB.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.Class = "";
            this.labelHLJB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelHLJB.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelHLJB.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelHLJB.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelHLJB.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelHLJB.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelHLJB.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top
            | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelHLJB.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelHLJB.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelHLJB.Location = new System.Drawing.Point(811, 29);
            this.labelHLJB.Name = "labelHLJB";
            this.labelHLJB.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelHLJB.Size = new System.Drawing.Size(31, 16);
            this.labelHLJB.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelHLJB.TabIndex = 18;
            this.labelHLJB.Text = "   ";
            this.labelHLJB.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelHLJB.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelHLJB.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX10.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX10.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.FormBackColor;
            this.labelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
        }
    }
}
