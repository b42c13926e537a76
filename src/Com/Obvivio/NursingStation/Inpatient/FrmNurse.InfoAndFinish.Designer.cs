namespace Com.Obvivio.NursingStation.Inpatient
{
    #region using

    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Threading;
    using System.Web.Services.Description;
    using System.Windows.Forms;

    using Com.Obvivio.NursingStation.Common;
    using Com.Obvivio.PubSystem.Common;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using DevComponents.DotNetBar.Validator;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;








    using Application = System.Windows.Forms.Application;
    using CheckBox = System.Windows.Forms.CheckBox;
    using ContextMenu = System.Windows.Forms.ContextMenu;
    using DataGrid = System.Windows.Forms.DataGrid;
    using DataGridView = System.Windows.Forms.DataGridView;
    using DateTimePicker = System.Windows.Forms.DateTimePicker;
    using Label = System.Windows.Forms.Label;
    using ListBox = System.Windows.Forms.ListBox;
    using TabControl = DevComponents.DotNetBar.TabControl;
    using TextBox = System.Windows.Forms.TextBox;
    using Timer = System.Windows.Forms.Timer;
    using ToolTip = System.Windows.Forms.ToolTip;
    using TreeNode = DevComponents.AdvTree.Node;

    #endregion

    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Final step of the screen's layout setup. Every property and Controls.Add must come
        /// before the closing EndInit and ResumeLayout calls, each matching an earlier BeginInit or
        /// SuspendLayout on the same control. The Controls.Add order sets z-order, which decides
        /// how docked panels share space. The timer interval is 120000 ms, two minutes; the timer
        /// is not started here.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.labelFBMC.Name = "labelFBMC";
            this.labelFBMC.RenderMode = eRenderMode.Office2007;
            this.labelFBMC.Size = new System.Drawing.Size(31, 18);
            this.labelFBMC.Style = eDotNetBarStyle.Office2007;
            this.labelFBMC.TabIndex = 12;
            this.labelFBMC.Text = "自费";
            this.labelFBMC.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelFBMC.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelFBMC.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            // 
            // lblinfo
            // 
            this.lblinfo.AutoSize = true;
            this.lblinfo.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblinfo.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblinfo.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblinfo.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblinfo.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblinfo.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblinfo.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.Class = "";
            this.lblinfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblinfo.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblinfo.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblinfo.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblinfo.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblinfo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblinfo.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblinfo.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblinfo.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.lblinfo.BorderType = eBorderType.None;
            this.lblinfo.Font = new Font("宋体", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblinfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblinfo.Location = new System.Drawing.Point(12, 30);
            this.lblinfo.Name = "lblinfo";
            this.lblinfo.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.lblinfo.Size = new System.Drawing.Size(167, 21);
            this.lblinfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblinfo.TabIndex = 5;
            this.lblinfo.Text = "111  张三  28岁  男";
            this.lblinfo.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblinfo.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblinfo.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;

            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.labelX6.BorderType = eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(1128, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX6.Size = new System.Drawing.Size(29, 16);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "显示";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX6.Visible = false;

            this.timerFrash.Interval = 120000;
            this.timerFrash.Tick += new EventHandler(this.timerFrash_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Name = "FrmNurse";
            this.Size = new System.Drawing.Size(2158, 714);
            this.Load += new EventHandler(this.FrmMain_Load);
            this.VisibleChanged += new EventHandler(this.FrmNurse_VisibleChanged);
            this.menuInpatientRight.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabPatient)).EndInit();
            this.TabPatient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.dockSite1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlBRXX)).EndInit();
            this.tabControlBRXX.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.pnlDepart.ResumeLayout(false);
            this.panDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiCyrqStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.bar2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
