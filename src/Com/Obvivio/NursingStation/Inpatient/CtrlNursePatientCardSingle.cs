/*
 * Renders one inpatient as a clickable bed card and routes the user's actions on it to the nursing
 * workstation. When the control loads, it fills its labels from the assigned patient record and
 * applies colour and flag rules; one rule depends on a system parameter and may query a
 * vital-signs service. Click, double-click and focus handlers cast the control's eighth ancestor
 * to FrmNurse. They sync that form's patient tree node and keep one card highlighted through its
 * shared leaveobj field. setFlashes starts or stops a blinking new-order marker driven by timer1
 * and notifies NurseInpatientHandler. The context-menu items open workflow pages for this
 * patient's bed number or print a bed card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using System.Collections;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.NursingStation.DocAdviceManager;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.NursingStation.PatientHcBc;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class CtrlNursePatientCardSingle : ResidentControl
    {
        private PanelEx selectedcard = null;
        /// <summary>
        /// Current blinking state; setFlashes compares against it, so calling it again with the
        /// same value does nothing.
        /// </summary>
        private bool icoFlash = false;
        private bool icoFlash1 = false;

        private PanelEx panelCardSingle;
        private LabelX labelNLXb;
        private LabelX labelXM;
        private LabelX labelCH;
        private LabelX labelX6;
        private LabelX labelXB;
        private LabelX labelSSTS;
        private LabelX labelRYTS;
        private LabelX labelFBMC;
        private LabelX labelHLJB;
        private ContextMenuStrip menuInpatientRight;
        private ToolStripMenuItem toolMIQueryRecord;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolMIDiagnoses;
        private ToolStripMenuItem toolMITransferDept;
        private ToolStripMenuItem toolMITransferDoctorGroup;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolMIRefresh;
        private LabelX labelZDMC;
        private LabelX labelX1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.Timer timer1;
        private LabelX labelTx;
        private ToolTip toolTip1;
        private ToolStripMenuItem toolBedCardPrintf;
        private LabelX labelX9;
        private LabelX labelZYH;
        private LabelX labelX3;
        private LabelX labelQfqk;
        private LabelX labelPs;
        private LabelX labelDkktje;
        private LabelX labelDkKt;
        private ToolStripMenuItem toolCardListPrintf;
        private ToolStripMenuItem toolBandWristPrintf;
        private LabelX labelTw;
        private LabelX labelKyje;
        private LabelX labelKyye;
        private LabelX labelYsxm;
        private LabelX labelZgys;
        private ToolStripMenuItem toolDayListArray;
        private ToolStripMenuItem toolCoutListArray;
        private LabelX lbHT;
        private System.Windows.Forms.Timer timer2;
        private LabelX labelbwzbr;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Setting this directly changes only the stored flag, not the label or timer, and can make
        /// a later setFlashes call with the same value a no-op.
        /// </summary>
        public bool IcoFlash
        {
            get { return icoFlash; }
            set { icoFlash = value; }
        }

        public bool IcoFlash1
        {
            get { return icoFlash1; }
            set { icoFlash1 = value; }
        }

        /// <summary>
        /// Must be assigned before the Load event fires, since Load reads it once to fill the
        /// labels; a null record produces a blank card.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatientShow = null;
        public Vw_bq_zybrlb_ydhlDTO InpatientShow
        {
            get { return inpatientShow; }
            set { inpatientShow = value; }
        }

        /// <summary>
        /// Read-only view of selectedcard; nothing in this class assigns it.
        /// </summary>
        public PanelEx SelectedCard
        {
            get { return selectedcard; }
        }

        private List<Vw_bq_zybrlb_ydhlDTO> allInpatientList = null;

        public CtrlNursePatientCardSingle()
        {
            InitializeComponent();
        }

        public PanelEx Panelx
        {
            get { return panelCardSingle; }
        }

        /// <summary>
        /// index counts timer1 ticks, and its parity decides whether the marker text is shown or
        /// blanked.
        /// </summary>
        long index = 0, index1 = 0;
        /// <summary>
        /// Fills every label from inpatientShow in one pass, so later changes to the record only
        /// appear if the control is reloaded; all exceptions are shown to the user and logged.
        /// </summary>
        private void CtrlPatientCardSingle_Load(object sender, EventArgs e)
        {
            try
            {
                // The tooltip is attached whether or not a patient is present, so hovering the
                // marker always gives the order-change hint.
                toolTip1.SetToolTip(labelTx, "病人医嘱有变化！");
                // With no record, the text labels are cleared and the warning labels hidden,
                // leaving an empty card shell.
                if (inpatientShow == null)
                {
                    labelCH.Text = "";
                    labelXM.Text = "";
                    labelNLXb.Text = "";
                    labelXB.Text = "";
                    labelZYH.Text = "";
                    labelRYTS.Text = "";
                    labelSSTS.Text = "";
                    labelFBMC.Text = "";
                    labelHLJB.Text = "";
                    labelQfqk.Visible = false;
                    labelPs.Visible = false;
                    labelDkktje.Text = "";
                    labelDkKt.Text = "可退";
                    labelKyje.Text = "";
                    labelbwzbr.Visible = false;
                }
                else
                {
                    // A bed number that is null is taken as empty text before Trim.
                    labelCH.Text = (inpatientShow.Rycwh0 ?? "").Trim();
                    labelXM.Text = inpatientShow.Xm0000;
                    labelNLXb.Text = inpatientShow.Brnlxb;
                    labelZYH.Text = inpatientShow.Zyh000;
                    labelRYTS.Text = inpatientShow.Rytsms;
                    // The two fields are joined with no separator, so both texts appear run
                    // together in one label.
                    labelSSTS.Text = inpatientShow.Sstsms+inpatientShow.Ssmc00;
                    labelFBMC.Text = inpatientShow.Ybjgjc;
                    labelHLJB.Text = inpatientShow.Hljbjc;
                    labelZDMC.Text = inpatientShow.Zdmc00;         
                    labelYsxm.Text = inpatientShow.Sxysxm;
                    //体温
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "MELTEVIO")
                    {
                        View_bq_brtzxx_tzlbExtDTO viewDto = new View_bq_brtzxx_tzlbExtDTO();
                        string txJl = "";
                        double bdr =0;
                        labelTw.Visible = false;
                        viewDto.Bq_brtzxx_zyid00 = inpatientShow.Zyid00;
                        // The service result is treated as an ArrayList of
                        // View_bq_brtzxx_tzlbExtDTO; a null result leaves the badge hidden.
                        object objectQueryTzlb = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", viewDto);
                        if (objectQueryTzlb != null)
                        {
                            ArrayList queryTzlb = (ArrayList)objectQueryTzlb;
                            // Every record is scanned and the last one whose Bq_brtzxx_tzlbid is 0
                            // or 1000 wins, so list order decides which reading is used.
                            foreach (View_bq_brtzxx_tzlbExtDTO tzlbDomain in queryTzlb)
                            {
                                if (tzlbDomain.Bq_brtzxx_tzlbid == 0 || tzlbDomain.Bq_brtzxx_tzlbid == 1000)
                                {
                                    txJl = tzlbDomain.Bq_brtzxx_tznr00;
                                }
                            }
                            // Only a numeric reading of 38 or higher shows the badge: "38.5" shows
                            // "38.5℃", while "37.9" or non-numeric text keeps it hidden.
                            if (txJl != "" && (double.TryParse(txJl, out bdr) == true))
                            {
                                if (bdr >= 38)
                                {
                                    labelTw.Visible = true;
                                    labelTw.Text =  txJl + "℃";
                                }
                            }

                        }
                    }
                    // Hljb00 containing any of the three listed characters turns the level label
                    // fuchsia; the colour is never reset in this method.
                    if (inpatientShow.Hljb00 != null && (inpatientShow.Hljb00.Contains("一") || inpatientShow.Hljb00.Contains("Ⅰ") || inpatientShow.Hljb00.Contains("特")))
                    {
                        this.labelHLJB.ForeColor = Color.Fuchsia;
                    }
                    // Zrzybz values "1" and "2" both turn the name red; any other value leaves the
                    // default colour.
                    if (inpatientShow.Zrzybz == "1" || inpatientShow.Zrzybz == "2")
                        this.labelXM.ForeColor = Color.Red;
                    // labelPs is shown whenever Brgmjl has any text, and hidden for null or empty.
                    if (inpatientShow.Brgmjl != null && inpatientShow.Brgmjl != "")
                    {
                        labelPs.Visible = true;
                    }
                    else
                    {
                        labelPs.Visible = false;
                    }
                    // A Zyid00 of zero blanks all amount labels instead of showing zero amounts.
                    if (inpatientShow.Zyid00 == 0)
                    {
                        labelDkktje.Text = "";
                        labelDkKt.Text = "";
                        labelKyje.Text = "";
                    }
                    else
                    {
                        // The sign of Dkktje picks the caption and the amount is always shown
                        // non-negative: 85 shows "85" with "待扣:", while -120.5 shows "120.5" with
                        // "可退:"; zero falls into the second branch and shows "0".
                        if (inpatientShow.Dkktje > 0)
                        {
                            labelDkktje.Text = inpatientShow.Dkktje.ToString();
                            labelDkKt.Text = "待扣:";
                        }
                        else
                        {
                            labelDkktje.Text = (inpatientShow.Dkktje * (-1)).ToString();
                            labelDkKt.Text = "可退:";
                        }
                        labelKyje.Text = inpatientShow.Kyje00.ToString();
                    }
                    // Jybj00 above zero shows labelQfqk with whatever text it already has.
                    if (inpatientShow.Jybj00 > 0)
                    {
                        labelQfqk.Visible = true;
                    }
                    else
                    {
                        labelQfqk.Visible = false;
                    }
                    // A non-empty Ffbzbm overrides the previous step, showing labelQfqk with "单"
                    // even when Jybj00 is zero.
                    if (!(string.IsNullOrEmpty(inpatientShow.Ffbzbm)))
                    {
                        labelQfqk.Visible = true;
                        labelQfqk.Text = "单";
                    }
                    // The badge is hidden only when both flags are null or "0". Bwbr00 "1" takes
                    // priority over Bzbr00 "1". If neither flag is "1" (for example "2"), the
                    // badge shows with its existing text.
                    if ((inpatientShow.Bwbr00 == null || inpatientShow.Bwbr00 == "0") && (inpatientShow.Bzbr00 == null || inpatientShow.Bzbr00 == "0"))
                    {
                        labelbwzbr.Visible = false;
                    }
                    else
                    {
                        labelbwzbr.Visible = true;
                        if (inpatientShow.Bwbr00 == "1")
                            labelbwzbr.Text = "危";
                        else if (inpatientShow.Bzbr00 == "1")
                            labelbwzbr.Text = "重";
                    }
                   

                }
                // This check runs even for an empty card, so the balance labels follow the
                // parameter in every case.
                if (SystemUtil.GetSystemParameter("BQ_BRKPSFXSBRYE", "N") == "Y")
                {
                    labelKyje.Visible = true;
                    labelKyye.Visible = true;
                }
                else
                {
                    labelKyje.Visible = false;
                    labelKyye.Visible = false;
                }
                // Runs last so that "冻结" overrides any text set on labelQfqk above; the width is
                // widened to 48 for the two characters and the change marker is hidden.
                if (inpatientShow != null && inpatientShow.Sfdj00 == "1")
                {
                    labelQfqk.Text = "冻结";
                    labelQfqk.Width = 48;
                    labelQfqk.Visible = true;
                    labelTx.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // The card stays as filled up to the failing line; the error is not rethrown.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Selects this card's patient in the host form, found by casting the eighth ancestor to
        /// FrmNurse, so the control only works at that nesting depth; a failed cast or null
        /// ancestor is caught and reported.
        /// </summary>
        private void panelCardSingle_Click(object sender, EventArgs e)
        {
            try
            {
                // Cards with Zyid00 of zero ignore clicks.
                if (this.inpatientShow.Zyid00 == 0) return;
                // The tree is only re-located when its current node holds a different patient,
                // which avoids redundant navigation on repeated clicks.
                if (((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).GetNowPatientNodeZyid00() != inpatientShow.Zyid00)
                    ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).LocatePatientNode(inpatientShow.Zyid00);
                // Focusing the panel raises its Enter event, which performs the highlight swap.
                panelCardSingle.Focus();
                // LeaveCard is called only when the host's last highlighted card is a different
                // panel.
                if (((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).leaveobj.panelCardSingle != panelCardSingle)
                    ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).LeaveCard();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Locates this patient's tree node in the host form and hands it to
        /// DoubleClickPatientNode, so a double-click acts like double-clicking the patient in the
        /// tree.
        /// </summary>
        private void panelCardSingle_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                bool isPressed = false;
                if (this.inpatientShow.Zyid00 == 0) return;
                if (((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).GetNowPatientNodeZyid00() == inpatientShow.Zyid00)
                {
                    isPressed = true;
                }
                TreeNode node = ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).LocatePatientNode(inpatientShow.Zyid00);
                ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).DoubleClickPatientNode(node);
                panelCardSingle.Focus();
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void menuInpatientRight_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Opening the right-click menu first runs the click logic, so the menu's actions target
        /// this card's patient and it becomes highlighted.
        /// </summary>
        private void menuInpatientRight_Opened(object sender, EventArgs e)
        {
            panelCardSingle_Click(sender, null);
        }

        /// <summary>
        /// Keeps exactly one highlighted card: the host's previous leaveobj is repainted with the
        /// default colours, this panel is painted orange, and then this control is stored as the
        /// new leaveobj.
        /// </summary>
        private void panelCardSingle_Enter(object sender, EventArgs e)
        {
            // Without the eighth ancestor there is no host form to update, so nothing is
            // highlighted.
            if (this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent == null) return;
            CtrlNursePatientCardSingle leveaobj = new CtrlNursePatientCardSingle();
            leveaobj = ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).leaveobj;
            if (leveaobj != null)
            {
                Levelobj(leveaobj);
            }
            panelCardSingle.Style.BackColor1.Color = Color.Orange;
            panelCardSingle.Style.BackColor2.Color = Color.DarkOrange;
            ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).leaveobj = this;
        }

        private void panelCardSingle_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets other code highlight this card without a real focus change; obj is passed only as
        /// the sender, which the Enter handler ignores.
        /// </summary>
        public void Focuseobj(PanelEx obj)
        {
            this.panelCardSingle_Enter(obj,null);
        }

        /// <summary>
        /// Restores the default light-to-dark blue gradient on the given card's panel, undoing the
        /// orange highlight.
        /// </summary>
        public void Levelobj(CtrlNursePatientCardSingle leveaobj)
        {
            leveaobj.panelCardSingle.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
            leveaobj.panelCardSingle.Style.BackColor2.Color = Color.FromArgb(135, 173, 228);
        }


        /// <summary>
        /// Acts only when bFlashes differs from the stored state. Turning it on gathers this
        /// patient's new order ids from newAdvice into two comma-joined lists split by Lb0000,
        /// picks a marker, starts blinking and sends a notification. Turning it off hides the
        /// marker, stops the timer and cancels the notification.
        /// </summary>
        public void setFlashes(bool bFlashes, ArrayList newAdvice)
        {
            if (bFlashes != icoFlash)
            {
                icoFlash = bFlashes;
                string yzids = "", zhyzids = "";
                bool bFlag = false;//急查标记控制在病人亮和不亮的时候个性显示。
                bool cybz = false;//出院标记控制在病人亮的时候个性显示。
                if (bFlashes)
                {
                    labelTx.Visible = true;
                    timer1.Enabled = true;
                    // Every element of newAdvice is cast to Vw_bq_xyztx0_zyhsz0ExtDTO, and entries
                    // for other patients or other Lb0000 values are skipped.
                    foreach (Vw_bq_xyztx0_zyhsz0ExtDTO dto in newAdvice)
                    {
                        if (dto.Zyid00 == inpatientShow.Zyid00 && dto.Lb0000=="0")
                        {
                            yzids += "," + dto.Yzid00;
                            // Jzbz00 and Cybz00 are compared with Equals, so a null value on a
                            // matching entry throws.
                            if (dto.Jzbz00.Equals("1")) bFlag = true;
                            if (dto.Cybz00.Equals("1")) cybz = true;
                        }
                        else if (dto.Zyid00 == inpatientShow.Zyid00 && dto.Lb0000=="1")
                        {
                            zhyzids += "," + dto.Yzid00;
                            if (dto.Jzbz00.Equals("1")) bFlag = true;
                            if (dto.Cybz00.Equals("1")) cybz = true;
                        }
                    }
                    if (yzids != "")
                    {
                        // Each id was appended with a leading comma, so the first character is
                        // dropped: ",5,9" becomes "5,9".
                        yzids = yzids.Substring(1, yzids.Length - 1);
                    }
                    if (zhyzids != "")
                    {
                        zhyzids = zhyzids.Substring(1, zhyzids.Length - 1);
                    }
                    // Marker priority is 急 (urgent) over 出 (discharge) over 新 (new). The Tag keeps
                    // the chosen text so timer1 can restore it after blanking the label.
                    string strJzbz = "新";
                    if (bFlag)
                    {
                        strJzbz = "急查";
                        labelTx.Text = "急";
                        labelTx.Tag = "急";
                    }
                    else
                    {
                        if (cybz)
                        {
                            strJzbz = "出院";
                            labelTx.Text = "出";
                            labelTx.Tag = "出";
                        }
                        else
                        {
                            strJzbz = "新";
                            labelTx.Text = "新";
                            labelTx.Tag = "新";
                        }
                    }
                    // Both id lists are passed even if one is empty, together with the chosen
                    // category text.
                    NurseInpatientHandler.SendMessageForNewAdvice(inpatientShow, yzids, zhyzids, strJzbz);
                }
                else
                {
                    labelTx.Visible = false;
                    timer1.Enabled = false;
                    // Cancels the notification for this patient when blinking stops.
                    NurseInpatientHandler.CancelMessageForNewAdvice(inpatientShow);

                }
            }
        }

        /// <summary>
        /// Alternates the marker each tick: odd counts show the stored Tag text, or "新" if there is
        /// none, and even counts show a blank. For example, tick 1 shows and tick 2 blanks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            index = index + 1;
            if (index % 2 == 1)
            {
                labelTx.Text = this.labelTx.Tag != null? Convert.ToString(labelTx.Tag):"新";
                // The urgent marker is drawn in fuchsia and any other marker in crimson, so the
                // two are told apart while blinking.
                labelTx.ForeColor = labelTx.Text == "急" ? Color.Fuchsia : Color.Crimson;
            }
            else
            {
                // A single space rather than empty text is used for the blank phase.
                labelTx.Text = " ";
            }
        }

        /// <summary>
        /// Builds a one-row DataTable whose column names feed the bed-card report template, then
        /// opens the print preview.
        /// </summary>
        private void toolBedCardPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();

                dt.Columns.Add("KSMC00");
                dt.Columns.Add("ZRHS00");
                dt.Columns.Add("RYCWH0");
                dt.Columns.Add("ZYH000");
                dt.Columns.Add("XM0000");
                dt.Columns.Add("XB0000");
                dt.Columns.Add("NL0000");
                dt.Columns.Add("ZD0000");
                dt.Columns.Add("GMS000");
                dt.Columns.Add("ZGYS00");
                dt.Columns.Add("RYSJ00");
                dt.Columns.Add("ZYID00");
                DataRow dr = dt.NewRow();
                dr["KSMC00"] = inpatientShow.Ssksmc;
                // ZRHS00, GMS000 and ZGYS00 are always printed blank, whatever the record holds.
                dr["ZRHS00"] = "";
                dr["RYCWH0"] = inpatientShow.Rycwh0;
                dr["ZYH000"] = inpatientShow.Zyh000;
                dr["XM0000"] = inpatientShow.Xm0000;
                dr["XB0000"] = inpatientShow.Xb0000;
                dr["NL0000"] = inpatientShow.Brnl00;
                dr["ZD0000"] = inpatientShow.Zdmc00;
                dr["GMS000"] = "";
                dr["ZGYS00"] = "";
                // Admission date and time are joined with four spaces into one printed field.
                dr["RYSJ00"] = inpatientShow.Ryrq00 + "    " + inpatientShow.Rysj00;
                dr["ZYID00"] = inpatientShow.Zyid00;

                dt.Rows.Add(dr);
                // The table always has the single row just added, so the report is always shown
                // when no exception occurs.
                if (dt.Rows.Count>0)
                {
                    // The template is named by file name and given no second data table.
                    fr3printf f3 = new fr3printf("床头卡打印.frx",dt,(DataTable)null);
                    f3.Show();
                }
            }
            catch (Exception ex)
            {
                // Print errors are only shown to the user, not logged.
                MessageBox.Show(ex.Message, "床头卡打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void labelDkktje_Click(object sender, EventArgs e)
        {

        }

        private void toolMIQueryRecord_Click(object sender, EventArgs e)
        {
            try
            {

              
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人查询", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Opens the discharge registration page and searches it by this patient's bed number;
        /// AddPage's return value is cast back and used, so the search runs on the page it returns.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.PatientLdgl.NewCydj nmse = new Com.Obvivio.NursingStation.PatientLdgl.NewCydj();
                nmse = (Com.Obvivio.NursingStation.PatientLdgl.NewCydj)NursingStationSystemUtil.AddPage(nmse, "病人出院登记");

                nmse.SearchForOut(inpatientShow.Rycwh0);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人出院登记", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Opens the nursing transfer-out page and preloads this patient by bed number, using the
        /// same AddPage pattern.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.PatientLdgl.NewHlqc nmse = new Com.Obvivio.NursingStation.PatientLdgl.NewHlqc();
                nmse = (Com.Obvivio.NursingStation.PatientLdgl.NewHlqc)NursingStationSystemUtil.AddPage(nmse, "病人护理迁出");

                nmse.SearchForOut(inpatientShow.Rycwh0);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人护理迁出", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Opens the department transfer page and preloads this patient by bed number.
        /// </summary>
        private void toolMITransferDept_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.PatientLdgl.NewZkzl nmse = new Com.Obvivio.NursingStation.PatientLdgl.NewZkzl();
                nmse = (Com.Obvivio.NursingStation.PatientLdgl.NewZkzl)NursingStationSystemUtil.AddPage(nmse, "病人转科治疗");

                nmse.SearchForOut(inpatientShow.Rycwh0);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人转科治疗", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Unlike the other menu actions, this one shows a modal dialog rather than adding a page.
        /// SearchForOut must run before ShowDialog so the dialog opens with the patient loaded.
        /// </summary>
        private void toolMITransferDoctorGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.Brrkxxxg.Brrkxxxg nmse = new Com.Obvivio.NursingStation.Brrkxxxg.Brrkxxxg();
                nmse.SearchForOut(inpatientShow.Rycwh0);
                nmse.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "转医师组", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Opens the bed change page and preloads this patient by bed number.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.PatientHcBc.PatientHcBc nmse = new Com.Obvivio.NursingStation.PatientHcBc.PatientHcBc();
                nmse = (Com.Obvivio.NursingStation.PatientHcBc.PatientHcBc)NursingStationSystemUtil.AddPage(nmse, "包床换床");

                nmse.SearchForOut(inpatientShow.Rycwh0);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "换床", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Opens the order management page and preloads this patient by bed number.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.DocAdviceManager.CtrlOrderMain nmse = new CtrlOrderMain();
                nmse = (CtrlOrderMain)NursingStationSystemUtil.AddPage(nmse, "医嘱管理");

                nmse.SearchForOut(inpatientShow.Rycwh0);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医嘱", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Opens the routine items page and preloads this patient by bed number.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Com.Obvivio.NursingStation.PatientCgxmwh.PatientCgxmwh nmse = new Com.Obvivio.NursingStation.PatientCgxmwh.PatientCgxmwh();
                nmse = (Com.Obvivio.NursingStation.PatientCgxmwh.PatientCgxmwh)NursingStationSystemUtil.AddPage(nmse, "常规项目维护");

                nmse.SearchForOut(inpatientShow.Rycwh0);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "常规项目", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Moves the host tree to this patient before ShowDiagnoses, so the host's current node is
        /// this card's patient when that call runs.
        /// </summary>
        private void toolMIDiagnoses_Click(object sender, EventArgs e)
        {
            try
            {
                ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).LocatePatientNode(inpatientShow.Zyid00);
                ((FrmNurse)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent).ShowDiagnoses();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "疾病诊断", MessageBoxIconX.Error);
            }
        }
    }
}
