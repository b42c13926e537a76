/*
 * Shows a dialog for replying to a medical-record comment. The constructor stores the parent
 * comment's id, the commenter's user id, the comment text and the inpatient's id and name, then
 * prefills the reply box. Clicking the reply button builds a reply record linked to the parent
 * comment. It also builds a notification addressed to the original commenter, inserts the reply
 * and then the notification, and returns OK only when neither call throws.
 */
using System;
using System.Windows.Forms;
using ModuleLib.Creator;
using ModuleLib;
using DevComponents.DotNetBar;
using Medical.Entity;
using Medical.Entity.MessageManager;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Common.Util;
using Medical.Common.Handler;

namespace Medical.Resident.Inpatient
{
    public class FrmCommentReply : Form
    {
        private DevComponents.DotNetBar.Controls.TextBoxX TxtContent;
        private DevComponents.DotNetBar.ButtonX BtnOk;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These are set once by the constructor and read only by BtnOk_Click, to link the reply
        /// and to address and word the notification.
        /// </summary>
        private int parentCommentId = 0;
        private int commentUserId = 0;
        private string commentContent = "";
        private int inhospitalId = 0;
        private string inpatientName = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.TxtContent.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtContent.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtContent.Location = new System.Drawing.Point(3, 3);
            this.TxtContent.Multiline = true;
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.TxtContent.Size = new System.Drawing.Size(447, 174);
            this.TxtContent.TabIndex = 0;
            this.TxtContent.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // BtnOk
            // 
            this.BtnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnOk.Location = new System.Drawing.Point(93, 193);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnOk.TabIndex = 1;
            this.BtnOk.Text = "回复";
            this.BtnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnCancel.Location = new System.Drawing.Point(254, 193);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnCancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 3;
            this.panelEx1.Text = "panelEx1";
            // 
            // FrmCommentReply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 228);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCommentReply";
            this.Text = "病历点评回复";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmCommentReply(int parentCommentId, int commentUserId, string commentContent, int inhospitalId, string inpatientName)
        {
            InitializeComponent();
            this.parentCommentId = parentCommentId;
            this.commentUserId = commentUserId;
            this.commentContent = commentContent;
            this.inhospitalId = inhospitalId;
            this.inpatientName = inpatientName;
            TxtContent.Text = "已修改";
            // Moves the caret past the prefilled text, so typing adds to it instead of starting
            // before it.
            TxtContent.SelectionStart = TxtContent.Text.Length;
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // On a modally shown form, setting DialogResult closes it; nothing is written on this
            // path.
            DialogResult = DialogResult.Cancel;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                //插入病历点评回复
                MedicalRecordCommentEntity comment = new MedicalRecordCommentEntity
                {
                    RelateId = this.parentCommentId,
                    InHospitalId = inhospitalId,
                    Content = TxtContent.Text,
                    OperateDate = DateTime.Now.ToString("yyyyMMdd"),
                    OperateTime = DateTime.Now.ToString("HH:mm:ss"),
                    OperateUserId = SystemUtil.LoginUser.UserId,
                    OperateUserName = SystemUtil.LoginUser.UserName
                };
                //发送通知
                string msg = TxtContent.Text;
                // Cuts the preview to the first 10 characters. A 25-character reply shows 10
                // characters plus "...", and a 6-character reply is shown whole but still gets
                // "...".
                if (msg.Length > 10)
                {
                    msg = msg.Substring(0, 10);
                }
                Xt_xttsxx entity;
                entity = new Xt_xttsxx();

                ModuleLib.IMessageManagerOpera mom = ModuleLib.Creator.MessageManagerOperaCreator.Instance;
                entity.Xtdm00 = MedicalSystemCode.SYS_RESIDENT;
                // The message number is fetched before either insert so it can also be stored in
                // the reply's MsgId, tying the reply to its notification.
                entity.Xxbh00 = mom.GetXXbh00();
                entity.Xxnr00 = "[" + SystemUtil.LoginUser.UserName + "]已对病人[" + inpatientName + "]的病历点评[" + commentContent + "]进行回复，回复内容【" + msg + "...】，请及时查看！";
                // The date seven days from now, in yyyyMMdd form.
                entity.Yxq000 = DateTime.Now.AddDays(7).ToString("yyyyMMdd");
                entity.Czyxm0 = SystemUtil.LoginUser.UserName;
                entity.Czrq00 = DateTime.Now.ToString("yyyyMMdd");
                entity.Czyks0 = SystemUtil.CurrentDeptRight.DeptId;
                entity.Xxxz00 = "0";
                entity.Fsdx00 = "2";
                // Addresses the notification to the author of the parent comment.
                entity.Jsry00 = commentUserId.ToString();
                entity.Xxlx00 = "4";
                entity.Xxglbz = inhospitalId.ToString();
                string remember = "";
                comment.MsgId = entity.Xxbh00;
                MedicalRecordCommentHandler comHandler = new MedicalRecordCommentHandler();
                // The reply insert runs before the message insert. If either throws, the catch
                // below shows the error and leaves the dialog open.
                comHandler.InsertComment(comment);
                mom.InsertMessage(false, entity, ref remember);
                MessageBox.Show("回复消息已发送！");
            }
            catch (Exception ex)
            {
                // Shows the error under the form's title and logs it, then returns so DialogResult
                // is never set to OK.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
