using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;
using Medical.Resident.Common;
using Medical.Resident.Common.Model;
using Medical.Entity.Common;
using ModuleLib;
using System.Data.OracleClient;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Linq.Expressions;
using System.Management;
using Newtonsoft.Json;
using System.IO.MemoryMappedFiles;
using ME = Medical.Resident.Common.Model.ModelExpansion;
using static Medical.Resident.Inpatient.JYBG.JYBGParsing.BhzxYyRisMsgAnaly;
using Medical.Entity;
using System.Diagnostics.Eventing.Reader;
using Newtonsoft.Json.Linq;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {

        /// <summary>
        /// Finishes the form's layout: the patient header captions and their value labels, then the
        /// form itself. Each bold caption is 37 px wide and its value label starts right after it,
        /// e.g. 344 + 37 = 381 for the fee-type value. Value labels start as spaces and are filled
        /// in later. Font autoscaling is based on a 6×12 cell, so a 7×14 system font widens a 37 px
        /// caption to about 43 px. The Controls.Add order sets the docking order. The EndInit and
        /// ResumeLayout calls must stay after every property assignment.
        /// </summary>
        private void InitializeComponentPart7()
        {
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelSSTS.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelSSTS.BorderType = DevComponents.DotNetBar.eBorderType.None;
            ((System.Windows.Forms.Control)(this.labelSSTS)).Font = new System.Drawing.Font("宋体", 9F);
            ((System.Windows.Forms.Control)(this.labelSSTS)).ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSSTS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            ((System.Windows.Forms.Control)(this.labelSSTS)).Location = new System.Drawing.Point(635, 5);
            ((System.Windows.Forms.Control)(this.labelSSTS)).Name = "labelSSTS";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            ((System.Windows.Forms.Control)(this.labelSSTS)).Size = new System.Drawing.Size(140, 16);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelSSTS)).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.labelSSTS)).TabIndex = 16;
            ((System.Windows.Forms.Control)(this.labelSSTS)).Text = "       ";
            this.labelSSTS.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelSSTS.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelSSTS.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // labelX8
            // 
            ((System.Windows.Forms.Control)(this.labelX8)).AutoSize = true;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX8.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX8.BorderType = DevComponents.DotNetBar.eBorderType.None;
            ((System.Windows.Forms.Control)(this.labelX8)).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            ((System.Windows.Forms.Control)(this.labelX8)).Location = new System.Drawing.Point(598, 4);
            ((System.Windows.Forms.Control)(this.labelX8)).Name = "labelX8";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            ((System.Windows.Forms.Control)(this.labelX8)).Size = new System.Drawing.Size(37, 18);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX8)).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.labelX8)).TabIndex = 15;
            ((System.Windows.Forms.Control)(this.labelX8)).Text = "手术:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelRYTS
            // 
            ((System.Windows.Forms.Control)(this.labelRYTS)).AutoSize = true;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelRYTS.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelRYTS.BorderType = DevComponents.DotNetBar.eBorderType.None;
            ((System.Windows.Forms.Control)(this.labelRYTS)).Font = new System.Drawing.Font("宋体", 9F);
            this.labelRYTS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            ((System.Windows.Forms.Control)(this.labelRYTS)).Location = new System.Drawing.Point(563, 5);
            ((System.Windows.Forms.Control)(this.labelRYTS)).Name = "labelRYTS";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            ((System.Windows.Forms.Control)(this.labelRYTS)).Size = new System.Drawing.Size(25, 16);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelRYTS)).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.labelRYTS)).TabIndex = 14;
            ((System.Windows.Forms.Control)(this.labelRYTS)).Text = "  ";
            this.labelRYTS.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelRYTS.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelRYTS.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelZYBQ
            // 
            ((System.Windows.Forms.Control)(this.labelZYBQ)).AutoSize = true;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelZYBQ.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelZYBQ.BorderType = DevComponents.DotNetBar.eBorderType.None;
            ((System.Windows.Forms.Control)(this.labelZYBQ)).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZYBQ.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            ((System.Windows.Forms.Control)(this.labelZYBQ)).Location = new System.Drawing.Point(521, 4);
            ((System.Windows.Forms.Control)(this.labelZYBQ)).Name = "labelZYBQ";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            ((System.Windows.Forms.Control)(this.labelZYBQ)).Size = new System.Drawing.Size(37, 18);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelZYBQ)).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.labelZYBQ)).TabIndex = 13;
            ((System.Windows.Forms.Control)(this.labelZYBQ)).Text = "住院:";
            this.labelZYBQ.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelZYBQ.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelZYBQ.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelFBMC
            // 
            ((System.Windows.Forms.Control)(this.labelFBMC)).AutoSize = true;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelFBMC.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelFBMC.BorderType = DevComponents.DotNetBar.eBorderType.None;
            ((System.Windows.Forms.Control)(this.labelFBMC)).Font = new System.Drawing.Font("宋体", 9F);
            ((System.Windows.Forms.Control)(this.labelFBMC)).ForeColor = System.Drawing.Color.Red;
            this.labelFBMC.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            ((System.Windows.Forms.Control)(this.labelFBMC)).Location = new System.Drawing.Point(381, 4);
            ((System.Windows.Forms.Control)(this.labelFBMC)).Name = "labelFBMC";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            ((System.Windows.Forms.Control)(this.labelFBMC)).Size = new System.Drawing.Size(25, 16);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelFBMC)).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.labelFBMC)).TabIndex = 12;
            ((System.Windows.Forms.Control)(this.labelFBMC)).Text = "  ";
            this.labelFBMC.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelFBMC.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelFBMC.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX9
            // 
            ((System.Windows.Forms.Control)(this.labelX9)).AutoSize = true;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.Class = "";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX9.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX9.BorderType = DevComponents.DotNetBar.eBorderType.None;
            ((System.Windows.Forms.Control)(this.labelX9)).Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            ((System.Windows.Forms.Control)(this.labelX9)).Location = new System.Drawing.Point(344, 4);
            ((System.Windows.Forms.Control)(this.labelX9)).Name = "labelX9";
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            ((System.Windows.Forms.Control)(this.labelX9)).Size = new System.Drawing.Size(37, 18);
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX9)).Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ((System.Windows.Forms.Control)(this.labelX9)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.labelX9)).Text = "费别:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // FrmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1370, 539);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);          
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Name = "FrmMain";
            this.Text = "病历处理";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(FrmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.menuInpatientRight.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabPatient)).EndInit();
            this.dockSite1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlBRXX)).EndInit();
            this.tabControlBRXX.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
