/*
 * Shows a two-tab dialog: one tab holds a CtrlFlaw and the other a CtrlComment, and both are
 * filled from the same inpatient list. The constructor builds the designer layout first, then
 * creates each child control, calls ShowDgvColumn(false, false, false) on it and docks it into its
 * tab's panel. Callers then pass the list to BindData, which hands it to both controls. Errors in
 * either step are logged and shown in a message box instead of being rethrown.
 */
namespace Medical.Resident.Inpatient
{
    using DevComponents.DotNetBar;
    using Medical.Common.Util;
    using Medical.Entity.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmSelfCheck : Form
    {
        private IContainer components = null;
        private string caption = "";
        private CtrlFlaw ctrlFlaw = null;
        private CtrlComment ctrlComment = null;
        private SuperTabControl TabControlMain;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem TabItemFlaw;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem TabItemComment;

        public FrmSelfCheck()
        {
            this.InitializeComponent();
            try
            {
                // The caption is read after InitializeComponent, so it holds the title set there;
                // the catch blocks use it as the message box title.
                this.caption = this.Text;

                this.ctrlFlaw = new CtrlFlaw();
                this.ctrlFlaw.ShowDgvColumn(false, false, false);
                this.ctrlFlaw.Dock = DockStyle.Fill;
                this.TabItemFlaw.AttachedControl.Controls.Add(this.ctrlFlaw);

                this.ctrlComment = new CtrlComment();
                this.ctrlComment.ShowDgvColumn(false, false, false);
                this.ctrlComment.Dock = DockStyle.Fill;
                this.TabItemComment.AttachedControl.Controls.Add(this.ctrlComment);
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                DialogResult result = MessageBox.Show(ex.Message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void BindData(List<InpatientEntity> inpatientList)
        {
            try
            {
                // If the first call throws, the second is skipped and the same catch reports the
                // error.
                this.ctrlFlaw.BindData(inpatientList);
                this.ctrlComment.BindData(inpatientList);
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                DialogResult result = MessageBox.Show(ex.Message, this.caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The child controls are disposed by base.Dispose as part of the form's control tree.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tabs are added flaw first, then comment, and SelectedTabIndex is 1, so the comment
        /// tab is selected when the form opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlMain = new SuperTabControl();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.TabItemComment = new SuperTabItem();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.TabItemFlaw = new SuperTabItem();
            ((ISupportInitialize)this.TabControlMain).BeginInit();
            this.TabControlMain.SuspendLayout();
            base.SuspendLayout();
            this.TabControlMain.CloseButtonPosition = eTabCloseButtonPosition.Right;
            this.TabControlMain.ControlBox.AccessibleRole = AccessibleRole.Default;
            this.TabControlMain.ControlBox.CloseBox.AccessibleRole = AccessibleRole.Default;
            this.TabControlMain.ControlBox.CloseBox.ItemAlignment = eItemAlignment.Near;
            this.TabControlMain.ControlBox.CloseBox.Name = "";
            this.TabControlMain.ControlBox.ItemAlignment = eItemAlignment.Near;
            this.TabControlMain.ControlBox.MenuBox.AccessibleRole = AccessibleRole.Default;
            this.TabControlMain.ControlBox.MenuBox.ItemAlignment = eItemAlignment.Near;
            this.TabControlMain.ControlBox.MenuBox.Name = "";
            this.TabControlMain.ControlBox.MenuBox.PersonalizedMenus = ePersonalizedMenus.Disabled;
            this.TabControlMain.ControlBox.MenuBox.PopupAnimation = ePopupAnimation.Random;
            this.TabControlMain.ControlBox.MenuBox.PopupSide = ePopupSide.Default;
            this.TabControlMain.ControlBox.MenuBox.PopupType = ePopupType.Menu;
            this.TabControlMain.ControlBox.Name = "";
            this.TabControlMain.ControlBox.SubItems.AddRange(new BaseItem[] { this.TabControlMain.ControlBox.MenuBox, this.TabControlMain.ControlBox.CloseBox });
            this.TabControlMain.Controls.Add(this.superTabControlPanel1);
            this.TabControlMain.Controls.Add(this.superTabControlPanel2);
            this.TabControlMain.Dock = DockStyle.Fill;
            this.TabControlMain.Location = new Point(0, 0);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.ReorderTabsEnabled = true;
            this.TabControlMain.SelectedTabFont = new Font("宋体", 9f, FontStyle.Bold);
            this.TabControlMain.SelectedTabIndex = 1;
            this.TabControlMain.Size = new Size(0x318, 0x1d9);
            this.TabControlMain.TabAlignment = eTabStripAlignment.Left;
            this.TabControlMain.TabFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.TabControlMain.TabIndex = 0;
            this.TabControlMain.TabLayoutType = eSuperTabLayoutType.SingleLine;
            this.TabControlMain.Tabs.AddRange(new BaseItem[] { this.TabItemFlaw, this.TabItemComment });
            this.TabControlMain.TabStyle = eSuperTabStyle.Office2007Document;
            this.TabControlMain.Text = "superTabControl1";
            this.TabControlMain.TextAlignment = eItemAlignment.Near;
            this.superTabControlPanel2.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel2.DialogResult = DialogResult.None;
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new Size(0x318, 0x1d9);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.TabItemComment;
            this.TabItemComment.AccessibleRole = AccessibleRole.Default;
            this.TabItemComment.AttachedControl = this.superTabControlPanel2;
            this.TabItemComment.GlobalItem = false;
            this.TabItemComment.ItemAlignment = eItemAlignment.Near;
            this.TabItemComment.Name = "TabItemComment";
            this.TabItemComment.PredefinedColor = eTabItemColor.Default;
            this.TabItemComment.Text = "病历点评";
            this.superTabControlPanel1.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.superTabControlPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2003;
            this.superTabControlPanel1.DialogResult = DialogResult.None;
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 0x1c);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(0x318, 0x1bd);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.TabItemFlaw;
            this.TabItemFlaw.AccessibleRole = AccessibleRole.Default;
            this.TabItemFlaw.AttachedControl = this.superTabControlPanel1;
            this.TabItemFlaw.GlobalItem = false;
            this.TabItemFlaw.ItemAlignment = eItemAlignment.Near;
            this.TabItemFlaw.Name = "TabItemFlaw";
            this.TabItemFlaw.PredefinedColor = eTabItemColor.Default;
            this.TabItemFlaw.Text = "病历缺陷";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 0x1d9);
            base.Controls.Add(this.TabControlMain);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSelfCheck";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "医师自查";
            ((ISupportInitialize)this.TabControlMain).EndInit();
            this.TabControlMain.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
