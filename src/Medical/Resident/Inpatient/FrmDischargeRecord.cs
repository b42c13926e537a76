/*
 * Shows a dialog that loads the CYXJ00 text of one ZY_BRXXB0 row, keyed by the ZYID00 value passed
 * to the constructor, lets the user edit it in a multiline box and writes it back. The constructor
 * builds the controls, stores the id and then reads the text, so the id must be set before the
 * read. Saving checks the byte length, runs a parameterized update with the same id and closes
 * with OK only when at least one row changed. Cancel closes with Cancel and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 出院记录单
    /// </summary>
    /// 功能描述：出院记录单
    public class FrmDischargeRecord : Form
    {
        #region Fields
        private DevComponents.DotNetBar.Controls.TextBoxX TxtContent;
        private DevComponents.DotNetBar.ButtonX BtnOk;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Key for both the select and the update; it is set once, in the constructor.
        /// </summary>
        private int inhospitalId = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Ctor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="inhospitalId"></param>
        public FrmDischargeRecord(int inhospitalId)
        {
            InitializeComponent();
            this.inhospitalId = inhospitalId;
            getDischargeRecord();
            // Puts the caret after any loaded text; this runs after the read so that Length counts
            // it.
            this.TxtContent.SelectionStart = this.TxtContent.Text.Length;
        }
        /// <summary>
        /// 根据住院ID获取出院小结
        /// </summary>
        private void getDischargeRecord()
        {
            string sql = "select CYXJ00 from ZY_BRXXB0 where ZYID00 =" + this.inhospitalId;
            DataSet dataSet = OracleDataAccess.ExecuteDataSet(sql);
            // Assumes the select returns at least one row; an empty CYXJ00 leaves the box blank.
            if (dataSet.Tables[0].Rows[0]["CYXJ00"].ToString() != "")
            {
                this.TxtContent.Text = dataSet.Tables[0].Rows[0]["CYXJ00"].ToString();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog without touching the database.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                var updateString = " update ZY_BRXXB0 set CYXJ00 = :CYXJ00 "
                                 + " where ZYID00 =:ZYID00 ";
                List<OracleParameter> paraList = new List<OracleParameter>();
                paraList.Add(new OracleParameter(":CYXJ00", this.TxtContent.Text));
                paraList.Add(new OracleParameter(":ZYID00", this.inhospitalId));

                // Counts bytes in the system default encoding, not characters: where that code
                // page uses two bytes per Chinese character, 1000 such characters give 2000 bytes
                // and save, while 1001 give 2002 and are refused before any update runs.
                if (System.Text.Encoding.Default.GetBytes(this.TxtContent.Text).Length > 2000)
                {
                    MessageBox.Show("出院小结过长，请修改后再保存！");
                    return;
                }
                try
                {
                    int i = OracleDataAccess.ExecuteNoneQuery(updateString, paraList.ToArray());
                    if (i > 0)
                    {
                        MessageBox.Show("保存成功！");
                    }
                    else
                    {
                        // No row matched the id, so nothing is shown and the dialog stays open.
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Passes the error to the outer handler, which shows its message and logs it.
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // 提示
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // 日志
                SystemUtil.LogError(ex, "");
                return;
            }
            // Reached only after a successful save; the length check, a zero-row update and a
            // caught error return early and leave the dialog open.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.TxtContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BtnOk = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TxtContent
            // 
            // 
            // 
            // 
            this.TxtContent.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.TxtContent.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.TxtContent.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtContent.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtContent.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtContent.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtContent.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.Class = "TextBoxBorder";
            this.TxtContent.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtContent.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtContent.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtContent.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtContent.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtContent.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.TxtContent.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.TxtContent.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtContent.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.TxtContent.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.TxtContent.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtContent.Location = new System.Drawing.Point(3, 3);
            this.TxtContent.Multiline = true;
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.TxtContent.Size = new System.Drawing.Size(447, 174);
            this.TxtContent.TabIndex = 0;
            this.TxtContent.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // BtnOk
            // 
            this.BtnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            // 
            // 
            // 
            this.BtnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            // 
            // 
            // 
            this.BtnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnOk.Location = new System.Drawing.Point(93, 193);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnOk.TabIndex = 1;
            this.BtnOk.Text = "保存";
            this.BtnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            // 
            // 
            // 
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            // 
            // 
            // 
            this.BtnCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnCancel.Location = new System.Drawing.Point(254, 193);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnCancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "关闭";
            this.BtnCancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.BtnOk);
            this.panelEx1.Controls.Add(this.TxtContent);
            this.panelEx1.Controls.Add(this.BtnCancel);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(453, 228);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 3;
            this.panelEx1.Text = "panelEx1";
            // 
            // FrmDischargeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 228);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDischargeRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出院小结";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
