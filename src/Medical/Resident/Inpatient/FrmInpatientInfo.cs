/*
 * Lays out part of the inpatient registration form: a lookup field over a database view, address
 * labels, and mostly disabled ID, insurance and blood-type inputs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Medical.Control.DictionarySelector;

namespace Medical.Resident.Inpatient
{
	/// <summary>
    /// 作用：用于住院病人信息登记
	/// </summary>
    public partial class FrmInpatientInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field lists are read from the form's resource file by exact key, so renaming a key
        /// breaks its lookup.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInpatientInfo));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity22 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            // 
            // txtxzz
            // 
            selectSettingEntity22.BlnTree = false;
            selectSettingEntity22.BlobField = "";
            selectSettingEntity22.ColorField = "";
            selectSettingEntity22.CTableName = null;
            selectSettingEntity22.Dcxm = false;
            selectSettingEntity22.Displayname = "";
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList1"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList2"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList3"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList4"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList5"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList6"));
            selectSettingEntity22.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity22.FieldList7"));
            selectSettingEntity22.GlobalDataSet = null;
            selectSettingEntity22.Id = 0;
            selectSettingEntity22.IdField = "";
            selectSettingEntity22.KeepConn = false;
            selectSettingEntity22.Name = null;
            selectSettingEntity22.NameField = "SF0000";
            selectSettingEntity22.OrderClause = "";
            selectSettingEntity22.PageCount = null;
            selectSettingEntity22.PageFlag = false;
            selectSettingEntity22.Remark = null;
            selectSettingEntity22.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity22.SelectFieldList"));
            selectSettingEntity22.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity22.SelectFieldList1"));
            selectSettingEntity22.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity22.SelectFieldList2"));
            selectSettingEntity22.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity22.SelectFieldList3"));
            selectSettingEntity22.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            selectSettingEntity22.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity22.SmallForm = false;
            selectSettingEntity22.SortNumber = 0;
            selectSettingEntity22.TableName = "vw_xt_xs0000_dzbl_New";
            selectSettingEntity22.Top = null;
            selectSettingEntity22.TreeCTableName = null;
            selectSettingEntity22.TreeLevelChildField = null;
            selectSettingEntity22.TreeLevelField = null;
            selectSettingEntity22.TreeLevelNumber = 0;
            selectSettingEntity22.TreeLevelParentField = null;
            selectSettingEntity22.TreeLevelType = null;
            selectSettingEntity22.TreeMatchField = null;
            selectSettingEntity22.TreeMatchFieldType = null;
            selectSettingEntity22.TreeMatchType = null;
            selectSettingEntity22.TreeNameField = null;
            selectSettingEntity22.TreeOrderClause = null;
            selectSettingEntity22.TreeTableName = null;
            selectSettingEntity22.TreeValueField = null;
            selectSettingEntity22.TreeWhereClause = null;
            selectSettingEntity22.WhereClause = "";
            this.txtxzz.Setting = selectSettingEntity22;
            this.txtxzz.Size = new System.Drawing.Size(101, 27);
            this.txtxzz.TabIndex = 770;
            this.txtxzz.OnValueChanged += new System.EventHandler(this.txtxzz_OnValueChanged);
            // 
            // labelX130
            // 
            this.labelX130.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX130.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX130.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX130.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX130.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX130.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX130.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.Class = "";
            this.labelX130.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX130.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX130.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX130.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX130.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX130.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX130.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX130.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX130.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX130.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX130.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX130.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX130.Location = new System.Drawing.Point(449, 182);
            this.labelX130.Name = "labelX130";
            this.labelX130.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX130.Size = new System.Drawing.Size(18, 23);
            this.labelX130.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX130.TabIndex = 768;
            this.labelX130.Text = "县";
            this.labelX130.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX130.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX130.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX125
            // 
            this.labelX125.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX125.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX125.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX125.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX125.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX125.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX125.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.Class = "";
            this.labelX125.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX125.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX125.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX125.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX125.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX125.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX125.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX125.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX125.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX125.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX125.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX125.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX125.Location = new System.Drawing.Point(324, 180);
            this.labelX125.Name = "labelX125";
            this.labelX125.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX125.Size = new System.Drawing.Size(14, 23);
            this.labelX125.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX125.TabIndex = 767;
            this.labelX125.Text = "市";
            this.labelX125.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX125.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX125.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX122
            // 
            this.labelX122.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX122.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX122.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX122.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX122.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX122.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX122.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.Class = "";
            this.labelX122.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX122.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX122.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX122.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX122.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX122.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX122.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX122.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX122.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX122.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX122.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX122.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX122.Location = new System.Drawing.Point(164, 180);
            this.labelX122.Name = "labelX122";
            this.labelX122.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX122.Size = new System.Drawing.Size(75, 23);
            this.labelX122.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX122.TabIndex = 766;
            this.labelX122.Text = "省(区、市)";
            this.labelX122.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX122.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX122.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX119
            // 
            this.labelX119.AutoSize = true;
            this.labelX119.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX119.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX119.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX119.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX119.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX119.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX119.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.Class = "";
            this.labelX119.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX119.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX119.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX119.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX119.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX119.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX119.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX119.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX119.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX119.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX119.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX119.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX119.Location = new System.Drawing.Point(1, 180);
            this.labelX119.Name = "labelX119";
            this.labelX119.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX119.Size = new System.Drawing.Size(68, 18);
            this.labelX119.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX119.TabIndex = 765;
            this.labelX119.Text = "现 住 址：";
            this.labelX119.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX119.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX119.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // cmbXx
            // 
            this.cmbXx.DisplayMember = "Text";
            this.cmbXx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXx.Enabled = false;
            this.cmbXx.FormattingEnabled = true;
            this.cmbXx.ItemHeight = 16;
            this.cmbXx.Location = new System.Drawing.Point(597, 116);
            this.cmbXx.Name = "cmbXx";
            this.cmbXx.Size = new System.Drawing.Size(115, 22);
            this.cmbXx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbXx.TabIndex = 755;
            this.cmbXx.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX16.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX16.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX16.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX16.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX16.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX16.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX16.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX16.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX16.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX16.Location = new System.Drawing.Point(541, 116);
            this.labelX16.Name = "labelX16";
            this.labelX16.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX16.Size = new System.Drawing.Size(63, 23);
            this.labelX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX16.TabIndex = 756;
            this.labelX16.Text = "血   型：";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX16.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX16.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtybkh
            // 
            this.txtybkh.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtybkh.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtybkh.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtybkh.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtybkh.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtybkh.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtybkh.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.Class = "TextBoxBorder";
            this.txtybkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtybkh.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtybkh.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtybkh.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtybkh.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtybkh.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtybkh.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtybkh.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtybkh.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtybkh.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtybkh.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtybkh.Enabled = false;
            this.txtybkh.Location = new System.Drawing.Point(392, 118);
            this.txtybkh.Name = "txtybkh";
            this.txtybkh.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtybkh.Size = new System.Drawing.Size(139, 21);
            this.txtybkh.TabIndex = 754;
            this.txtybkh.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX109
            // 
            this.labelX109.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX109.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX109.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX109.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX109.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX109.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX109.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.Class = "";
            this.labelX109.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX109.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX109.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX109.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX109.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX109.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX109.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX109.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX109.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX109.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX109.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX109.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX109.Location = new System.Drawing.Point(331, 118);
            this.labelX109.Name = "labelX109";
            this.labelX109.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX109.Size = new System.Drawing.Size(75, 23);
            this.labelX109.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX109.TabIndex = 753;
            this.labelX109.Text = "医保卡号：";
            this.labelX109.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX109.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX109.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX115
            // 
            this.labelX115.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX115.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX115.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX115.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX115.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX115.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX115.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.Class = "";
            this.labelX115.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX115.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX115.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX115.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX115.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX115.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX115.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX115.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX115.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX115.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX115.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX115.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX115.Location = new System.Drawing.Point(171, 118);
            this.labelX115.Name = "labelX115";
            this.labelX115.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX115.Size = new System.Drawing.Size(69, 23);
            this.labelX115.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX115.TabIndex = 751;
            this.labelX115.Text = "医保类型：";
            this.labelX115.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX115.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX115.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtLXRDZ1
            // 
            this.txtLXRDZ1.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtLXRDZ1.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtLXRDZ1.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtLXRDZ1.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtLXRDZ1.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtLXRDZ1.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtLXRDZ1.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.Class = "TextBoxBorder";
            this.txtLXRDZ1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLXRDZ1.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtLXRDZ1.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtLXRDZ1.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtLXRDZ1.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtLXRDZ1.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtLXRDZ1.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtLXRDZ1.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtLXRDZ1.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtLXRDZ1.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtLXRDZ1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtLXRDZ1.Enabled = false;
            this.txtLXRDZ1.Location = new System.Drawing.Point(394, 89);
            this.txtLXRDZ1.MaxLength = 35;
            this.txtLXRDZ1.Name = "txtLXRDZ1";
            this.txtLXRDZ1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtLXRDZ1.Size = new System.Drawing.Size(319, 21);
            this.txtLXRDZ1.TabIndex = 749;
            this.txtLXRDZ1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtZJHM
            // 
            this.txtZJHM.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtZJHM.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtZJHM.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZJHM.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZJHM.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZJHM.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZJHM.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.Class = "TextBoxBorder";
            this.txtZJHM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZJHM.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZJHM.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZJHM.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZJHM.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZJHM.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtZJHM.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtZJHM.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZJHM.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtZJHM.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZJHM.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZJHM.Enabled = false;
            this.txtZJHM.Location = new System.Drawing.Point(596, 58);
            this.txtZJHM.MaxLength = 18;
            this.txtZJHM.Name = "txtZJHM";
            this.txtZJHM.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtZJHM.Size = new System.Drawing.Size(117, 21);
            this.txtZJHM.TabIndex = 748;
            this.txtZJHM.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // cmbZJLX
            // 
            this.cmbZJLX.DisplayMember = "Text";
            this.cmbZJLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbZJLX.Enabled = false;
            this.cmbZJLX.FormattingEnabled = true;
            this.cmbZJLX.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbZJLX.ItemHeight = 16;
            this.cmbZJLX.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cmbZJLX.Location = new System.Drawing.Point(394, 59);
            this.cmbZJLX.Name = "cmbZJLX";
            this.cmbZJLX.Size = new System.Drawing.Size(137, 22);
            this.cmbZJLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbZJLX.TabIndex = 747;
            this.cmbZJLX.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // comboItem1
            // 
            this.comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem1.Text = "身份证";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem2
            // 
            this.comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem2.Text = "军官证";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem3
            // 
            this.comboItem3.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem3.Text = "护照";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem4
            // 
            this.comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem4.Text = "其他";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtBah
            // 
            this.txtBah.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtBah.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtBah.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBah.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBah.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBah.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBah.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.Class = "TextBoxBorder";
            this.txtBah.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBah.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBah.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBah.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBah.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBah.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtBah.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtBah.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBah.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtBah.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBah.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBah.Location = new System.Drawing.Point(235, 59);
            this.txtBah.Name = "txtBah";
            this.txtBah.ReadOnly = true;
            this.txtBah.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtBah.Size = new System.Drawing.Size(92, 21);
            this.txtBah.TabIndex = 740;
            this.txtBah.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX68
            // 
            this.labelX68.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX68.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX68.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX68.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX68.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX68.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
        }
    }
}
