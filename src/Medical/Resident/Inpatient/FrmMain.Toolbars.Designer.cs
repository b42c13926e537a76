using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using ModuleLib;

namespace Medical.Resident.Inpatient
{
	public partial class FrmMain : System.Windows.Forms.Form, IModuleShowMessageHandler
	{
        /// <summary>
        /// Query button reuses the start-date change handler; the function menu starts disabled.
        /// </summary>
        void InitializeComponentPart5() {
            this.btnRefresh.Size = new System.Drawing.Size(34, 20);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 175;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnRefresh.Click += new System.EventHandler(this.txtstartdate_ValueChanged);
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.bar2.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar2.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar2.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar2.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar2.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmbXsfw,
            this.cBItemOut,
            this.bI_FunctionKey});
            this.bar2.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar2.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.bar2.Size = new System.Drawing.Size(197, 28);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 11;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            this.bar2.ItemClick += new System.EventHandler(this.bar2_ItemClick);
            // 
            // cmbXsfw
            // 
            this.cmbXsfw.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cmbXsfw.ComboWidth = 65;
            this.cmbXsfw.DropDownHeight = 106;
            this.cmbXsfw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXsfw.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.cmbXsfw.ItemHeight = 17;
            this.cmbXsfw.Items.AddRange(new object[] {
            this.comboItem8,
            this.comboItem9,
            this.comboItem11,
            this.comboItem10});
            this.cmbXsfw.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cmbXsfw.Name = "cmbXsfw";
            this.cmbXsfw.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.cmbXsfw.SelectedIndexChanged += new System.EventHandler(this.cmbXsfw_SelectedIndexChanged);
            // 
            // comboItem8
            // 
            this.comboItem8.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem8.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem8.Text = "本医生";
            this.comboItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem9
            // 
            this.comboItem9.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem9.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem9.Text = "本组";
            this.comboItem9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem11
            // 
            this.comboItem11.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem11.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem11.Text = "本科";
            this.comboItem11.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem11.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem10
            // 
            this.comboItem10.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem10.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem10.Text = "全区";
            this.comboItem10.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem10.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // cBItemOut
            // 
            this.cBItemOut.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.cBItemOut.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.cBItemOut.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cBItemOut.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cBItemOut.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.cBItemOut.Name = "cBItemOut";
            this.cBItemOut.Text = "出院";
            this.cBItemOut.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.cBItemOut_CheckedChanged);
            this.cBItemOut.Click += new System.EventHandler(this.cBItemOut_Click);
            // 
            // bI_FunctionKey
            // 
            this.bI_FunctionKey.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.bI_FunctionKey.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bI_FunctionKey.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bI_FunctionKey.Enabled = false;
            this.bI_FunctionKey.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.bI_FunctionKey.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.bI_FunctionKey.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.bI_FunctionKey.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.bI_FunctionKey.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.bI_FunctionKey.Name = "bI_FunctionKey";
            this.bI_FunctionKey.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.bI_FunctionKey.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bI_FunctionKey.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.bI_FunctionKey.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.bI_FunctionKey.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemChangeRecord,
            this.itemDeleteEntry,
            this.itemSetUpdateOrPrint,
            this.itemPrintRecord,
            this.itemQueryRecord,
            this.itemDeleteRecord,
            this.itemDiagnoses,
            this.itemIllnessState,
            this.itemRemind,
            this.itemTransferDept,
            this.itemTransferDoctorGroup,
            this.itemSubmit,
            this.itemArchive,
            this.itemRefresh,
            this.itemRefreshDocGroup,
            this.itemNewInpatient});
            this.bI_FunctionKey.Text = "功能键";
            // 
            // itemChangeRecord
            // 
            this.itemChangeRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemChangeRecord.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemChangeRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemChangeRecord.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemChangeRecord.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemChangeRecord.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemChangeRecord.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemChangeRecord.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemChangeRecord.Name = "itemChangeRecord";
            this.itemChangeRecord.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemChangeRecord.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemChangeRecord.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemChangeRecord.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemChangeRecord.Text = "修改病历";
            this.itemChangeRecord.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemDeleteEntry
            // 
            this.itemDeleteEntry.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemDeleteEntry.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemDeleteEntry.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemDeleteEntry.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemDeleteEntry.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemDeleteEntry.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemDeleteEntry.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemDeleteEntry.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemDeleteEntry.Name = "itemDeleteEntry";
            this.itemDeleteEntry.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemDeleteEntry.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemDeleteEntry.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemDeleteEntry.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemDeleteEntry.Text = "删除文书";
            this.itemDeleteEntry.Tooltip = "删除选定的文书";
            this.itemDeleteEntry.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemSetUpdateOrPrint
            // 
            this.itemSetUpdateOrPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemSetUpdateOrPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemSetUpdateOrPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemSetUpdateOrPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemSetUpdateOrPrint.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemSetUpdateOrPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemSetUpdateOrPrint.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemSetUpdateOrPrint.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemSetUpdateOrPrint.Name = "itemSetUpdateOrPrint";
            this.itemSetUpdateOrPrint.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemSetUpdateOrPrint.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemSetUpdateOrPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemSetUpdateOrPrint.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemSetUpdateOrPrint.Text = "修改和打印设置";
            this.itemSetUpdateOrPrint.Click += new System.EventHandler(this.toolSetUpdateOrPrint_Click);
            // 
            // itemPrintRecord
            // 
            this.itemPrintRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemPrintRecord.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemPrintRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemPrintRecord.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemPrintRecord.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemPrintRecord.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemPrintRecord.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemPrintRecord.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemPrintRecord.Name = "itemPrintRecord";
            this.itemPrintRecord.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemPrintRecord.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemPrintRecord.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemPrintRecord.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemPrintRecord.Text = "病历打印";
            this.itemPrintRecord.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemQueryRecord
            // 
            this.itemQueryRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemQueryRecord.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemQueryRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemQueryRecord.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemQueryRecord.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemQueryRecord.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemQueryRecord.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemQueryRecord.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemQueryRecord.Name = "itemQueryRecord";
            this.itemQueryRecord.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemQueryRecord.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemQueryRecord.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemQueryRecord.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemQueryRecord.Text = "病人查询";
            this.itemQueryRecord.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemDeleteRecord
            // 
            this.itemDeleteRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemDeleteRecord.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemDeleteRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemDeleteRecord.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemDeleteRecord.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemDeleteRecord.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemDeleteRecord.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemDeleteRecord.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemDeleteRecord.Name = "itemDeleteRecord";
            this.itemDeleteRecord.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemDeleteRecord.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemDeleteRecord.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemDeleteRecord.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemDeleteRecord.Text = "删除所有病历";
            this.itemDeleteRecord.Tooltip = "删除该病人所有的病历";
            this.itemDeleteRecord.Visible = false;
            this.itemDeleteRecord.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemDiagnoses
            // 
            this.itemDiagnoses.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemDiagnoses.BeginGroup = true;
            this.itemDiagnoses.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemDiagnoses.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemDiagnoses.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemDiagnoses.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemDiagnoses.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemDiagnoses.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemDiagnoses.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemDiagnoses.Name = "itemDiagnoses";
            this.itemDiagnoses.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemDiagnoses.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemDiagnoses.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemDiagnoses.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemDiagnoses.Text = "疾病诊断";
            this.itemDiagnoses.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemIllnessState
            // 
            this.itemIllnessState.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemIllnessState.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemIllnessState.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemIllnessState.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemIllnessState.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemIllnessState.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemIllnessState.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemIllnessState.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemIllnessState.Name = "itemIllnessState";
            this.itemIllnessState.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemIllnessState.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemIllnessState.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemIllnessState.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemIllnessState.Text = "病情设定";
            this.itemIllnessState.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemRemind
            // 
            this.itemRemind.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemRemind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemRemind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemRemind.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemRemind.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemRemind.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemRemind.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemRemind.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemRemind.Name = "itemRemind";
            this.itemRemind.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemRemind.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemRemind.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemRemind.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemRemind.Text = "时限监控";
            this.itemRemind.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemTransferDept
            // 
            this.itemTransferDept.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemTransferDept.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemTransferDept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemTransferDept.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemTransferDept.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemTransferDept.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemTransferDept.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemTransferDept.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemTransferDept.Name = "itemTransferDept";
            this.itemTransferDept.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemTransferDept.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemTransferDept.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemTransferDept.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemTransferDept.Text = "转科";
            this.itemTransferDept.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemTransferDoctorGroup
            // 
            this.itemTransferDoctorGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemTransferDoctorGroup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemTransferDoctorGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemTransferDoctorGroup.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemTransferDoctorGroup.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemTransferDoctorGroup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemTransferDoctorGroup.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemTransferDoctorGroup.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemTransferDoctorGroup.Name = "itemTransferDoctorGroup";
            this.itemTransferDoctorGroup.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemTransferDoctorGroup.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemTransferDoctorGroup.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemTransferDoctorGroup.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemTransferDoctorGroup.Text = "转医生组";
            this.itemTransferDoctorGroup.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemSubmit
            // 
            this.itemSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemSubmit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemSubmit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemSubmit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemSubmit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemSubmit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemSubmit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemSubmit.Name = "itemSubmit";
            this.itemSubmit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemSubmit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemSubmit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemSubmit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemSubmit.Text = "病历归档";
            this.itemSubmit.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemArchive
            // 
            this.itemArchive.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemArchive.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemArchive.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemArchive.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemArchive.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemArchive.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemArchive.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemArchive.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemArchive.Name = "itemArchive";
            this.itemArchive.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemArchive.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemArchive.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemArchive.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemArchive.Text = "病历封存";
            this.itemArchive.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemRefresh
            // 
            this.itemRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemRefresh.BeginGroup = true;
            this.itemRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemRefresh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemRefresh.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemRefresh.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemRefresh.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemRefresh.Name = "itemRefresh";
            this.itemRefresh.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemRefresh.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemRefresh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemRefresh.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemRefresh.Text = "刷新病历操作";
            this.itemRefresh.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemRefreshDocGroup
            // 
            this.itemRefreshDocGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemRefreshDocGroup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemRefreshDocGroup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemRefreshDocGroup.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemRefreshDocGroup.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemRefreshDocGroup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemRefreshDocGroup.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemRefreshDocGroup.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemRefreshDocGroup.Name = "itemRefreshDocGroup";
            this.itemRefreshDocGroup.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemRefreshDocGroup.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemRefreshDocGroup.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemRefreshDocGroup.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemRefreshDocGroup.Text = "刷新病人列表";
            this.itemRefreshDocGroup.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // itemNewInpatient
            // 
            this.itemNewInpatient.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.itemNewInpatient.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.itemNewInpatient.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.itemNewInpatient.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.itemNewInpatient.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.itemNewInpatient.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.itemNewInpatient.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.itemNewInpatient.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.itemNewInpatient.Name = "itemNewInpatient";
            this.itemNewInpatient.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.itemNewInpatient.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.itemNewInpatient.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.itemNewInpatient.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.itemNewInpatient.Text = "选择新入病人";
            this.itemNewInpatient.Click += new System.EventHandler(this.menuFucntionKey);
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.dockContainerItem1.Control = this.panelDockContainer1;
            this.dockContainerItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.dockContainerItem1.Text = "病人列表";
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "DotNetBar Bar (bar3)";
            this.bar3.AccessibleName = "DotNetBar Bar";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.AutoSyncBarCaption = true;
            this.bar3.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.bar3.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar3.CanAutoHide = false;
            this.bar3.CanDockLeft = false;
            this.bar3.CanDockRight = false;
            this.bar3.CanDockTab = false;
            this.bar3.CanDockTop = false;
            this.bar3.CanReorderTabs = false;
            this.bar3.CanUndock = false;
            this.bar3.CloseSingleTab = true;
            this.bar3.Controls.Add(this.panelDockContainer2);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar3.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar3.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar3.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar3.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.bar3.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.工作栏});
            this.bar3.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar3.Location = new System.Drawing.Point(0, 252);
            this.bar3.Name = "bar3";
            this.bar3.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar3.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.bar3.Size = new System.Drawing.Size(206, 262);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar3.TabIndex = 0;
            this.bar3.TabStop = false;
            this.bar3.Text = "工作栏";
            this.bar3.Visible = false;
            // 
            // panelDockContainer2
            // 
            this.panelDockContainer2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelDockContainer2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelDockContainer2.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer2.Name = "panelDockContainer2";
            this.panelDockContainer2.Size = new System.Drawing.Size(197, 236);
            this.panelDockContainer2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDockContainer2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelDockContainer2.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelDockContainer2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelDockContainer2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelDockContainer2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelDockContainer2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelDockContainer2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelDockContainer2.Style.GradientAngle = 90;
            this.panelDockContainer2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // panelDockContainer2.StyleMouseDown
            // 
            this.panelDockContainer2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelDockContainer2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelDockContainer2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelDockContainer2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelDockContainer2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelDockContainer2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelDockContainer2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // panelDockContainer2.StyleMouseOver
            // 
            this.panelDockContainer2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelDockContainer2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelDockContainer2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelDockContainer2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelDockContainer2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelDockContainer2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelDockContainer2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelDockContainer2.TabIndex = 0;
            this.panelDockContainer2.Visible = false;
            // 
            // 工作栏
            // 
            this.工作栏.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.工作栏.Control = this.panelDockContainer2;
            this.工作栏.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.工作栏.Name = "工作栏";
            this.工作栏.PredefinedTabColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.工作栏.Text = "工作栏";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1370, 0);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 514);
            this.dockSite2.TabIndex = 14;
            this.dockSite2.TabStop = false;
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite1;
            this.dotNetBarManager1.MenuDropShadow = DevComponents.DotNetBar.eMenuDropShadow.SystemDefault;
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.Random;
            this.dotNetBarManager1.RightDockSite = this.dockSite2;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite3;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 539);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1370, 0);
            this.dockSite8.TabIndex = 6;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 0);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 539);
            this.dockSite5.TabIndex = 3;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1370, 0);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 539);
            this.dockSite6.TabIndex = 4;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1370, 0);
            this.dockSite7.TabIndex = 5;
            this.dockSite7.TabStop = false;
            // 
            // lblinfo
            // 
            this.lblinfo.AutoSize = true;
            this.lblinfo.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblinfo.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblinfo.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Left;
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
            this.lblinfo.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblinfo.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblinfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblinfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblinfo.Location = new System.Drawing.Point(62, 5);
            this.lblinfo.Name = "lblinfo";
            this.lblinfo.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.lblinfo.Size = new System.Drawing.Size(0, 0);
            this.lblinfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblinfo.TabIndex = 2;
            this.lblinfo.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblinfo.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblinfo.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Left;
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
            this.labelX6.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(21, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX6.Size = new System.Drawing.Size(29, 16);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "显示";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
        }
	}
}
