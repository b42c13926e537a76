using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Single-disease fee and out-of-disease balance labels start hidden; count buttons start
        /// at 0.
        /// </summary>
        private void InitializeComponentPart9() {
            //BZNZFYText 
            // 
            this.BZNZFYText.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZNZFYText.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.BZNZFYText.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFYText.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.BZNZFYText.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFYText.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.BZNZFYText.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.BZNZFYText.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.BZNZFYText.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BZNZFYText.Location = new System.Drawing.Point(946, 48);
            this.BZNZFYText.Name = "BZNZFYText";
            this.BZNZFYText.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BZNZFYText.Size = new System.Drawing.Size(75, 23);
            this.BZNZFYText.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BZNZFYText.TabIndex = 204;
            this.BZNZFYText.Text = "1000";
            this.BZNZFYText.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BZNZFYText.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.BZNZFYText.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.BZNZFYText.Visible = false;
            // 
            // BZNZFY
            // 
            this.BZNZFY.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.BZNZFY.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.BZNZFY.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZNZFY.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZNZFY.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZNZFY.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZNZFY.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.Class = "";
            this.BZNZFY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BZNZFY.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZNZFY.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZNZFY.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZNZFY.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZNZFY.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.BZNZFY.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.BZNZFY.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZNZFY.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.BZNZFY.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.BZNZFY.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.BZNZFY.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BZNZFY.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BZNZFY.Location = new System.Drawing.Point(846, 48);
            this.BZNZFY.Name = "BZNZFY";
            this.BZNZFY.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BZNZFY.Size = new System.Drawing.Size(75, 23);
            this.BZNZFY.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BZNZFY.TabIndex = 203;
            this.BZNZFY.Text = "病种内费用:";
            this.BZNZFY.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BZNZFY.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.BZNZFY.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.BZNZFY.Visible = false;
            // 
            // BZSFJEText
            // 
            this.BZSFJEText.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.BZSFJEText.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.BZSFJEText.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJEText.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJEText.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJEText.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJEText.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.Class = "";
            this.BZSFJEText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BZSFJEText.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJEText.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJEText.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJEText.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJEText.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.BZSFJEText.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.BZSFJEText.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJEText.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.BZSFJEText.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.BZSFJEText.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.BZSFJEText.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BZSFJEText.Location = new System.Drawing.Point(754, 48);
            this.BZSFJEText.Name = "BZSFJEText";
            this.BZSFJEText.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BZSFJEText.Size = new System.Drawing.Size(75, 23);
            this.BZSFJEText.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BZSFJEText.TabIndex = 202;
            this.BZSFJEText.Text = "1000";
            this.BZSFJEText.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BZSFJEText.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.BZSFJEText.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.BZSFJEText.Visible = false;
            // 
            // BZSFJE
            // 
            this.BZSFJE.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.BZSFJE.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.BZSFJE.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJE.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJE.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJE.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.BZSFJE.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.Class = "";
            this.BZSFJE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BZSFJE.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJE.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJE.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJE.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.BZSFJE.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.BZSFJE.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.BZSFJE.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.BZSFJE.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.BZSFJE.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.BZSFJE.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.BZSFJE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BZSFJE.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BZSFJE.Location = new System.Drawing.Point(669, 48);
            this.BZSFJE.Name = "BZSFJE";
            this.BZSFJE.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BZSFJE.Size = new System.Drawing.Size(75, 23);
            this.BZSFJE.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BZSFJE.TabIndex = 201;
            this.BZSFJE.Text = "单病种定额:";
            this.BZSFJE.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BZSFJE.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.BZSFJE.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.BZSFJE.Visible = false;
            // 
            // labelSfjzfp
            // 
            this.labelSfjzfp.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelSfjzfp.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelSfjzfp.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSfjzfp.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSfjzfp.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSfjzfp.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSfjzfp.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.Class = "";
            this.labelSfjzfp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSfjzfp.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSfjzfp.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSfjzfp.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSfjzfp.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSfjzfp.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelSfjzfp.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelSfjzfp.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSfjzfp.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelSfjzfp.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.labelSfjzfp.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelSfjzfp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSfjzfp.ForeColor = System.Drawing.Color.Red;
            this.labelSfjzfp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelSfjzfp.Location = new System.Drawing.Point(207, 48);
            this.labelSfjzfp.Name = "labelSfjzfp";
            this.labelSfjzfp.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelSfjzfp.Size = new System.Drawing.Size(166, 23);
            this.labelSfjzfp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelSfjzfp.TabIndex = 200;
            this.labelSfjzfp.Text = "labelX13";
            this.labelSfjzfp.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelSfjzfp.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelSfjzfp.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelTssxmc
            // 
            this.labelTssxmc.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelTssxmc.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelTssxmc.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTssxmc.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTssxmc.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTssxmc.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelTssxmc.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.Class = "";
            this.labelTssxmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTssxmc.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTssxmc.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTssxmc.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTssxmc.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelTssxmc.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelTssxmc.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelTssxmc.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelTssxmc.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelTssxmc.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.labelTssxmc.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelTssxmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTssxmc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelTssxmc.Location = new System.Drawing.Point(12, 48);
            this.labelTssxmc.Name = "labelTssxmc";
            this.labelTssxmc.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelTssxmc.Size = new System.Drawing.Size(189, 23);
            this.labelTssxmc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelTssxmc.TabIndex = 199;
            this.labelTssxmc.Text = "labelX13";
            this.labelTssxmc.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelTssxmc.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelTssxmc.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelSjye
            // 
            this.labelSjye.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelSjye.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelSjye.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSjye.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSjye.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSjye.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelSjye.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.Class = "";
            this.labelSjye.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSjye.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSjye.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSjye.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSjye.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelSjye.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelSjye.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelSjye.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelSjye.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelSjye.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.labelSjye.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelSjye.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelSjye.Location = new System.Drawing.Point(588, 48);
            this.labelSjye.Name = "labelSjye";
            this.labelSjye.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelSjye.Size = new System.Drawing.Size(75, 23);
            this.labelSjye.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelSjye.TabIndex = 197;
            this.labelSjye.Text = "1000";
            this.labelSjye.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelSjye.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelSjye.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX11
            // 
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
            this.labelX11.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.labelX11.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX11.Location = new System.Drawing.Point(523, 48);
            this.labelX11.Name = "labelX11";
            this.labelX11.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX11.TabIndex = 196;
            this.labelX11.Text = "实际余额:";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX11.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX11.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnSingle
            // 
            this.btnSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSingle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSingle.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSingle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSingle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSingle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSingle.Location = new System.Drawing.Point(510, 5);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSingle.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnSingle.Size = new System.Drawing.Size(67, 20);
            this.btnSingle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSingle.TabIndex = 195;
            this.btnSingle.Text = "单病种0人";
            this.btnSingle.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnHc
            // 
            this.btnHc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnHc.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnHc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHc.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnHc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnHc.Location = new System.Drawing.Point(1400, 6);
            this.btnHc.Name = "btnHc";
            this.btnHc.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnHc.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnHc.Size = new System.Drawing.Size(60, 20);
            this.btnHc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHc.TabIndex = 194;
            this.btnHc.Text = "护程0人";
            this.btnHc.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnHc.Click += new System.EventHandler(this.btnHc_Click);
            // 
            // labelBzwye
            // 
            this.labelBzwye.AutoSize = true;
            this.labelBzwye.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelBzwye.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelBzwye.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzwye.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzwye.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzwye.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzwye.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.Class = "";
            this.labelBzwye.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBzwye.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzwye.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzwye.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzwye.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzwye.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelBzwye.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelBzwye.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzwye.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelBzwye.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.labelBzwye.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelBzwye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBzwye.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelBzwye.Location = new System.Drawing.Point(620, 46);
            this.labelBzwye.Name = "labelBzwye";
            this.labelBzwye.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelBzwye.Size = new System.Drawing.Size(50, 16);
            this.labelBzwye.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelBzwye.TabIndex = 193;
            this.labelBzwye.Text = "2389.23";
            this.labelBzwye.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelBzwye.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelBzwye.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelBzwye.Visible = false;
            // 
            // labelBzw
            // 
            this.labelBzw.AutoSize = true;
            this.labelBzw.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelBzw.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelBzw.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzw.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzw.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzw.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelBzw.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.Class = "";
            this.labelBzw.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelBzw.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzw.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzw.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzw.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelBzw.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelBzw.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelBzw.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelBzw.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelBzw.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.labelBzw.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelBzw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBzw.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelBzw.Location = new System.Drawing.Point(575, 45);
            this.labelBzw.Name = "labelBzw";
            this.labelBzw.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelBzw.Size = new System.Drawing.Size(50, 18);
            this.labelBzw.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelBzw.TabIndex = 192;
            this.labelBzw.Text = "病种外:";
            this.labelBzw.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelBzw.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelBzw.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelBzw.Visible = false;
            // 
            // btnZrNew
            // 
            this.btnZrNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZrNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnZrNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnZrNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZrNew.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZrNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZrNew.Location = new System.Drawing.Point(435, 5);
            this.btnZrNew.Name = "btnZrNew";
            this.btnZrNew.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZrNew.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnZrNew.Size = new System.Drawing.Size(72, 20);
            this.btnZrNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZrNew.TabIndex = 191;
            this.btnZrNew.Text = "择日入院0人";
            this.btnZrNew.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnZrNew.Click += new System.EventHandler(this.btnZrNew_Click);
            // 
            // btnZr
            // 
            this.btnZr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnZr.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnZr.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZr.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZr.Location = new System.Drawing.Point(301, 5);
            this.btnZr.Name = "btnZr";
            this.btnZr.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZr.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnZr.Size = new System.Drawing.Size(60, 20);
            this.btnZr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZr.TabIndex = 190;
            this.btnZr.Text = "择日0人";
            this.btnZr.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnZr.Click += new System.EventHandler(this.btnZr_Click);
            // 
            // btnCmNursing
            // 
            this.btnCmNursing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCmNursing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnCmNursing.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCmNursing.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCmNursing.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCmNursing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCmNursing.Location = new System.Drawing.Point(1351, 6);
            this.btnCmNursing.Name = "btnCmNursing";
            this.btnCmNursing.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCmNursing.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnCmNursing.Size = new System.Drawing.Size(83, 20);
            this.btnCmNursing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCmNursing.TabIndex = 189;
            this.btnCmNursing.Text = "中医护理0人";
            this.btnCmNursing.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnCmNursing.Click += new System.EventHandler(this.BtnCmNursing_Click);
        }
    }
}
