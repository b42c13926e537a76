/*
 * Fills the nursing form's patient labels from one inpatient record and wires the ward tree's
 * select and double-click events to patient handling. RefreshInpatientInfo writes the same record
 * to a header strip and a detail panel, and on a null record hands off to clearLableBrxx. When the
 * record has an Ffbzbm value, it also switches the detail panel to a second layout and reads extra
 * figures from the database. The tree handlers check the node under the user's action, store it in
 * selectTreeNode, then pass it on; any exception is shown in a message box and logged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.NursingStation.Entity;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : ResidentControl
    {
        #region 病人有关操作信息

        /// <summary>
        /// Both panels get bed, name, age and sex as one line, the Hljb00 color rule and the Dkktje
        /// sign rule; the Ffbzbm branch decides which balance figures and layout the detail panel
        /// shows.
        /// </summary>
        private void RefreshInpatientInfo(Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            if (inpatient != null)
            {
                lblinfo.Text = (inpatient.Rycwh0 ?? "").Trim() + "  " + inpatient.Xm0000 + "  " + inpatient.Brnl00 + "  " + inpatient.Xb0000;
                labelZYH.Text = inpatient.Zyh000;
                labelRYTS.Text = inpatient.Rytsms;
                labelHLJB.Text = inpatient.Hljb00;
                // The Hljb00 text is matched against three markers; any match turns the label
                // fuchsia, otherwise it takes labelFBMC's color so a color from an earlier patient
                // does not stay.
                if (inpatient.Hljb00.Contains("一级") || inpatient.Hljb00.Contains("Ⅰ") || inpatient.Hljb00.Contains("特"))
                {
                    labelHLJB.ForeColor = Color.Fuchsia;
                }
                else
                {
                    labelHLJB.ForeColor = labelFBMC.ForeColor;
                }
                lblbrzd.Text = inpatient.Zdmc00;
                labelSSTS.Text = inpatient.Sstsms + inpatient.Ssmc00;
                // Only the magnitude is shown and the caption tells the sign: Dkktje 30 shows "30"
                // under "待扣", while -30 is negated to show "30" under "可退". Zero takes the second
                // path.
                if (inpatient.Dkktje > 0)
                {
                    labelDkktje.Text = inpatient.Dkktje.ToString();
                    labelDkkt.Text = "待扣";
                }
                else
                {
                    labelDkktje.Text = (-inpatient.Dkktje).ToString();
                    labelDkkt.Text = "可退";
                }

                // labelZgys is cleared when no doctor name exists, so no text is kept from the
                // previous patient; lblXXZgys below is always assigned.
                if (inpatient.Sxysxm != null) { labelZgys.Text = inpatient.Sxysxm; } else { labelZgys.Text = ""; }

                // The two balance labels are reset to the default color before the branch, since
                // only the Ffbzbm branch may recolor them and a warning color from the last
                // patient would otherwise remain.
                labelBrye.ForeColor = lblXXKyje.ForeColor;
                labelxxxx.ForeColor = lblXXKyje.ForeColor;

                // With no Ffbzbm, the panel shows the plain balance Kyje00 and hides all extra
                // figures. Rows are moved up to fill the gap: Ljyjj at y 215, Kyje at 239 and Jybj
                // at 263.
                if (string.IsNullOrEmpty(inpatient.Ffbzbm))
                {
                    //界面上的赋值
                    labelFBMC.Text = inpatient.Ybmc00;
                    labelxxxx.Text = "      余额:";
                    labelBrye.Text = inpatient.Kyje00.ToString();
                    lblBz1.Visible = false;
                    lblBz2.Visible = false;
                    lblBz3.Visible = false;

                    lblXXBz1.Visible = false;
                    lblXXBz2.Visible = false;
                    lblXXBz3.Visible = false;

                    labelX9.Visible = true;
                    lblXXJybj.Visible = true;

                    BZSFJEText.Visible = false;
                    BZNZFYText.Visible = false;
                    DBZCWFText.Visible = false;
                    DBZHCFText.Visible = false;
                    KYYEText.Visible = false;

                    BZSFJE.Visible = false;
                    BZNZFY.Visible = false;
                    DBZCWF.Visible = false;
                    DBZHCF.Visible = false;
                    labelKyye.Visible = false;

                    labelX3.Text = "可用金额:";
                    // Both branches set these positions, so moving between patients of either kind
                    // always leaves the rows in a known place.
                    labelX4.Location = new Point(labelX4.Location.X, 215);
                    lblXXLjyjj.Location = new Point(lblXXLjyjj.Location.X, 215);

                    labelX3.Location = new Point(labelX3.Location.X, 239);
                    lblXXKyje.Location = new Point(72, 239);

                    labelX9.Location = new Point(labelX9.Location.X, 263);
                    lblXXJybj.Location = new Point(lblXXJybj.Location.X, 263);


                    lblXXKyje.Text = inpatient.Kyje00.ToString();
                }
                else
                {
                    //界面上的赋值
                    labelFBMC.Text = inpatient.Ybmc00;
                    // With Ffbzbm set, the balance labels show Bznkye and Bzwkye instead, and the
                    // Bz rows appear. Ljyjj moves down to y 263 and Kyje to 311 to make room,
                    // while the Jybj row is hidden.
                    labelxxxx.Text = "病种内余额:";
                    labelBrye.Text = inpatient.Bznkye.ToString();
                    lblBz1.Visible = true;
                    lblBz2.Visible = true;
                    lblBz3.Visible = true;
                    lblXXBz1.Visible = true;
                    lblXXBz2.Visible = true;
                    lblXXBz3.Visible = true;

                    labelX9.Visible = false;
                    lblXXJybj.Visible = false;

                    labelX3.Text = "病种外可用额:";
                    labelX4.Location = new Point(labelX4.Location.X, 263);
                    lblXXLjyjj.Location = new Point(lblXXLjyjj.Location.X, 263);

                    labelX3.Location = new Point(labelX3.Location.X, 311);
                    lblXXKyje.Location = new Point(96, 311);

                    BZSFJEText.Visible = true;
                    BZNZFYText.Visible = true;
                    DBZCWFText.Visible = true;
                    DBZHCFText.Visible = true;
                    KYYEText.Visible = true;

                    BZSFJE.Visible = true;
                    BZNZFY.Visible = true;
                    DBZCWF.Visible = true;
                    DBZHCF.Visible = true;
                    labelKyye.Visible = true;

                    lblXXKyje.Text = inpatient.Bzwkye.ToString();
                    lblXXBz1.Text = inpatient.Bznzfy.ToString();
                    lblXXBz2.Text = inpatient.Bzsfje.ToString();
                    lblXXBz3.Text = inpatient.Bznkye.ToString();

                    ArrayList list = new ArrayList();
                    // One row is read from VW_ZY_DBZCZB for this Zyid00 where TCRQ00 is empty. The
                    // SQL joins eight expressions with commas into a single value, and
                    // SF_ZY_KYJE00 comes last.
                    list = CommonHandler.getComboxList("BZSFJE", "BZSFJE||','||BZNZFY||','||DBZCWF||','||DBZHCF||','||BZNZFY||','||BZWKYE||','||YJQK00||','||SF_ZY_KYJE00(zyid00,brid00,2)", "VW_ZY_DBZCZB", " where TCRQ00 is null and rownum<=1 and zyid00 = " + inpatient.Zyid00);
                    if (list != null && list.Count > 0)
                    {
                        // The joined value is split on commas, and each text box takes the item at
                        // its position in the select list. When no row comes back, these five
                        // boxes keep the text they already had.
                        string str = Convert.ToString(((NameValueEntity)list[0]).Value);
                        string[] strs = str.Split(',');

                        BZSFJEText.Text = strs[0];
                        BZNZFYText.Text = strs[1];
                        DBZCWFText.Text = strs[2];
                        DBZHCFText.Text = strs[3];
                        // Index 7 is the eighth expression, the SF_ZY_KYJE00 result.
                        KYYEText.Text = strs[7];
                    }

                    //用于变色  变色提醒
                    if (inpatient.Yjqk00 != null && inpatient.Yjqk00.Equals("1"))
                    {
                        labelBrye.ForeColor = Color.OrangeRed;
                        labelxxxx.ForeColor = Color.OrangeRed;
                    }
                    else if (inpatient.Yjqk00 != null && inpatient.Yjqk00.Equals("2"))
                    {
                        labelBrye.ForeColor = Color.Red;
                        labelxxxx.ForeColor = Color.Red;
                    }
                }

                // lblXXKyje's color is not changed in this method, so these labels always match
                // the panel's default text color.
                labelSjye.ForeColor = lblXXKyje.ForeColor;
                labelSjye.Text = inpatient.Zye000.ToString();

                labelTssxmc.ForeColor = lblXXKyje.ForeColor;
                // An empty Tssxmc or "普通" shows nothing; any other value is shown after the
                // "病人类别：" caption.
                labelTssxmc.Text = inpatient.Tssxmc == "" ? "" : (inpatient.Tssxmc == "普通" ? "" : "病人类别：" + inpatient.Tssxmc);

                // A bed number that is null is taken as empty text before Trim, as in the header
                // line above.
                lblXXBrinfo.Text = (inpatient.Rycwh0 ?? "").Trim() + "  " + Convert.ToString(inpatient.Xm0000) + "  " + Convert.ToString(inpatient.Brnl00) + "  " + Convert.ToString(inpatient.Xb0000);
                lblXXZyh.Text = inpatient.Zyh000;
                lblXXSzks.Text = inpatient.Ssksmc;
                lblXXRysj.Text = inpatient.Ryrqsj;
                lblXXRksj.Text = inpatient.Rkrqsj;
                lblXXZgys.Text = inpatient.Sxysxm;
                lblXXZghs.Text = inpatient.Zghsxm;
                lblXXLjfy.Text = inpatient.Ljfy00.ToString();
                lblXXLjyjj.Text = inpatient.Ljyjj0.ToString();
                lblXXJybj.Text = inpatient.Jybj00.ToString();
                lblXXHldj.Text = inpatient.Hljb00;
                lblXXSsts.Text = inpatient.Sstsms;
                lblXXSsmc.Text = inpatient.Ssmc00;
                lblXXZyzd.Text = inpatient.Zdmc00;
                lblXXLxr.Text = inpatient.Brlxxm;
                lblXXLxdh.Text = inpatient.Brlxdh;
                lblXXLxdz.Text = inpatient.Brlxdz;
                // Only a Sfjzfp of exactly "1" shows the "精准扶贫" caption; any other value blanks
                // it.
                labelSfjzfp.Text = inpatient.Sfjzfp == "1" ? "精准扶贫" : "";
                // The detail panel applies the same Hljb00 color rule as the header label.
                if (inpatient.Hljb00.Contains("一级") || inpatient.Hljb00.Contains("Ⅰ") || inpatient.Hljb00.Contains("特"))
                {
                    lblXXHldj.ForeColor = Color.Fuchsia;
                }
                else
                {
                    lblXXHldj.ForeColor = labelFBMC.ForeColor;
                }
                // The same sign rule as the header, with the longer captions.
                if (inpatient.Dkktje > 0)
                {
                    lblXXDkktje.Text = inpatient.Dkktje.ToString();
                    lblXXDkkt.Text = "待扣金额";
                }
                else
                {
                    lblXXDkktje.Text = (-inpatient.Dkktje).ToString();
                    lblXXDkkt.Text = "可退金额";
                }
            }
            else
            {
                // A null record blanks the labels, so nothing from the previous patient stays on
                // screen.
                clearLableBrxx();
            }
        }

        /// <summary>
        /// 清空病人
        /// </summary>
        private void clearLableBrxx()
        {
            // Only text is cleared here. Visibility, positions and colors stay as the last
            // RefreshInpatientInfo left them.
            lblinfo.Text = "";
            labelZYH.Text = "";
            labelRYTS.Text = "";
            labelSSTS.Text = "";
            labelFBMC.Text = "";
            labelHLJB.Text = "";
            lblbrzd.Text = "";
            labelBrye.Text = "";
            labelDkktje.Text = "";
            // The caption goes back to the one RefreshInpatientInfo uses for a Dkktje that is not
            // positive.
            labelDkkt.Text = "可退";
            labelZgys.Text = "";

            lblXXBrinfo.Text = "";
            lblXXZyh.Text = "";
            lblXXSzks.Text = "";
            lblXXRysj.Text = "";
            lblXXRksj.Text = "";
            lblXXZgys.Text = "";
            lblXXZghs.Text = "";
            lblXXLjfy.Text = "";
            lblXXLjyjj.Text = "";
            lblXXBz1.Text = "";
            lblXXBz2.Text = "";
            lblXXBz3.Text = "";
            lblXXKyje.Text = "";
            lblXXJybj.Text = "";
            lblXXHldj.Text = "";
            lblXXSsts.Text = "";
            lblXXSsmc.Text = "";
            lblXXZyzd.Text = "";
            lblXXLxr.Text = "";
            lblXXLxdh.Text = "";
            lblXXLxdz.Text = "";
            lblXXDkktje.Text = "";
            lblXXDkkt.Text = "可退金额";
            labelTssxmc.Text = "";
            labelSjye.Text = "";
            labelSfjzfp.Text = "";
            BZSFJEText.Text = "";
            BZNZFYText.Text = "";
            DBZCWFText.Text = "";
            DBZHCFText.Text = "";
            KYYEText.Text = "";
        }

        #endregion

        #region 病区病人树形节点操作事件

        /// <summary>
        /// 病区病人列表Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDocGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Selection events can fire while the tree is empty, for example during a reload,
                // so these return at once.
                if (trvDocGroup.Nodes.Count == 0)
                {
                    return;
                }
                TreeNode treeNode = trvDocGroup.SelectedNode;
                // A node with empty text is ignored, and selectTreeNode keeps its old value.
                if (treeNode != null && treeNode.Text != null && treeNode.Text != "")
                {
                    // The node is stored before SelectPatientNode runs, so later code can reach it
                    // even if that call throws.
                    selectTreeNode = treeNode;
                    this.SelectPatientNode(treeNode, trvDocGroup.Name);

                }
            }
            catch (Exception ex)
            {
                // The error is both shown to the user and logged, and the event then ends without
                // rethrowing.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 病区病人列表DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDocGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The node is found from the mouse position rather than SelectedNode, so the
                // double-clicked row is used even if the selection has not moved to it.
                TreeNode treeNode = trvDocGroup.GetNodeAt(e.X, e.Y);
                // selectTreeNode is assigned before the check, so a double-click on empty space
                // sets it to null.
                selectTreeNode = treeNode;
                if (treeNode == null || treeNode.Text == null || treeNode.Text == "")
                {
                    return;
                }

                // Only a left-button double-click opens the patient; other buttons do nothing
                // beyond updating selectTreeNode.
                if (e.Button == MouseButtons.Left)
                {
                    this.DoubleClickPatientNode(treeNode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
    }
}
