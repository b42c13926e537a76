/*
 * Shows the review comments and annotations on one inpatient's medical-record quality feedback
 * documents, and lets the user move the selected feedback document on to its next state. BindData
 * loads the rows in one of two ways: through the comment handler, or, when system parameter
 * ZS_YSZCSFXZCX is "Y", through a direct query that also fills the scoring and deduction columns.
 * Entering a row selects every row of the same feedback document and loads that document into
 * element. CheckState then uses element, the from code and CheckRight to set the status label and
 * decide which buttons are shown. BtnSend_Click advances the state, saves the correction text,
 * posts a notice to the next handlers and rebinds the grid at the same row position; the other
 * handlers read element or the current row to open dialogs, print, or push an annotation back into
 * the writ editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Entity.Resident;
using Medical.Entity.Common;
using Medical.Entity.MessageManager;
using Medical.Common;
using Medical.Entity;
using ModuleLib;
using ModuleLib.Creator;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class CtrlCommentFeedbackDoc : ResidentControl.ResidentControl
    {
        private string caption = "病历质量反馈控件";
        private int inhospitalId = 0;
        private Medical.Entity.Common.DoctorEntity loginUser = null;
        private MedicalRecordCommentHandler ch = new MedicalRecordCommentHandler();
        private InpatientHandler inpatientHandler = new InpatientHandler();
        private RoleHandler roleHandler = new RoleHandler();
        /// <summary>
        /// The feedback document for the currently selected rows, reloaded by BindDocData on every
        /// row entry. It stays null until a row has been entered, which is why BtnPrint_Click
        /// checks it; the other button handlers are only reachable once CheckState has made their
        /// buttons visible, and that requires a loaded element.
        /// </summary>
        private MedicalRecordCommentFeedbackDocEntity element = null;
        /// <summary>
        /// Filled on every BindData call, but only BindDgvData reads it; the query path binds the
        /// grid from a DataSet instead.
        /// </summary>
        private List<MedicalRecordCommentEntity> commentList = null;
        private string from = "0";               // 0:医师自查; 1:医师组; 2:科室质控员审核; 3:医务科（质控科）审核; 4:实习医师管理; 5:当班医师回顾
        /// <summary>
        /// Written by CheckRight and read only inside CheckState right after it, so its value
        /// always reflects the element loaded last.
        /// </summary>
        private bool hasRight = false;
        private FrmMain frmMain = null;              //双击点评文书回填病例内容 
        /// <summary>
        /// Row index to restore after a rebind. BtnSend_Click sets it just before BindData and
        /// resets it to -1 straight after, so every other rebind falls back to the first row.
        /// </summary>
        private int selectedRowIndex = -1;
        /// <summary>
        /// The owner must call BindData with an inpatient id after construction; until then
        /// InitControl leaves the text box empty and read-only and every button hidden.
        /// </summary>
        public CtrlCommentFeedbackDoc(FrmMain frm,string from)
        {
            InitializeComponent();
            frmMain = frm;
            this.from = from;
            loginUser = (Medical.Entity.Common.DoctorEntity)SystemUtil.LoginUser;
            InitControl();
        }

        private void CtrlCommentFeedback_Load(object sender, EventArgs e)
        {
            try
            {
            }            
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both paths set the grid up for this inpatient. The query path shows the seven scoring
        /// columns that are hidden by default and binds through DataPropertyName. The other path
        /// fills rows by hand, so AutoGenerateColumns is turned off first to keep a bound source
        /// from adding extra columns.
        /// </summary>
        public void BindData(int inhospitalId)
        {
            try
            {
                dgvComment.AutoGenerateColumns = false;
                this.inhospitalId = inhospitalId;

                // Loaded in both paths, but used only when the parameter check below fails.
                commentList = ch.GetFeedbackDocDetailByInpatient(inhospitalId);
                if(SystemUtil.GetSystemParameter("ZS_YSZCSFXZCX", "N") == "Y")
                {
                    dgvComment.Columns["BLKF00"].Visible = true;
                    dgvComment.Columns["BLDF00"].Visible = true;
                    dgvComment.Columns["DXFJ00"].Visible = true;
                    dgvComment.Columns["ZLKF00"].Visible = true;
                    dgvComment.Columns["YLZLQX"].Visible = true;
                    dgvComment.Columns["BLRQ00"].Visible = true;
                    dgvComment.Columns["BLDJ00"].Visible = true;
                    // Inner joins keep only comments whose feedback document has a writ row and a
                    // deduction-sheet row. Documents in state '5' or '0' are left out, as are
                    // comments in state '3'. The DECODE calls turn the codes into the same Chinese
                    // texts that BindDgvData writes, so the double-click handler's 点评/批注 test
                    // works on either path. Rows are ordered by document state, then document id,
                    // writ id and comment id, which keeps each document's comments together.
                    string sql = @"select A.FKDID0,A.DPID00,f.id0000 KFD000,f.zt0000 KFDZT0,f.KFYY00,
           C.NR0000,DECODE(C.DPLX00,'1','点评','2','批注') DPLX00,C.WSID00,
           TO_CHAR(TO_DATE(C.CZRQ00, 'YYYY-MM-DD'), 'YYYY-MM-DD') || ' ' ||C.CZSJ00 CZRQ00,
           decode(b.ZT0000,'1','已发送至医师组','2','已发送至科主任','3','已发送至质控员','0','未发送','5','已作废','6','已办结') ZT0000,
           c.GLXMBH,c.BLKF00,c.BLDF00,c.BLDJ00,c.LXF000,c.DXFJ00,
           decode(d.KFXM00,null,'','['||(select XMMC00 from ZS_BLPGXM where YYBH00='" + SystemUtil.GetSystemParameter("ZS_YYBH00", "0") + @"' and XMBH00=substr(c.GLXMBH,0,2)) ||']'||d.KFXM00) XMMC00,
           c.YLZLQX,c.ZLKF00,TO_CHAR(TO_DATE(E.CJRQ00, 'yyyy-MM-dd'), 'yyyy-MM-dd') BLRQ00,to_char(to_date(b.ZKYFSR,'yyyy-MM-dd'),'yyyy""年""MM""月""dd""日""') ZKYFSR
          from ZS_DPFKDM A
         inner join ZS_DPFKD0 B on A.FKDID0 = B.ID0000
         inner join ZS_BLDP00 C on A.DPID00 = C.ID0000
         left join ZS_BLPGXM d on c.GLXMBH=d.XMBH00 and d.YYBH00='" + SystemUtil.GetSystemParameter("ZS_YYBH00", "0") + @"'"
     + @"inner join ZS_BLWS00 E on c.WSID00=E.WSID00 inner join zs_dpkfd0 f on  b.ID0000=f.FKDID0
         where C.ZYID00 = '" + inhospitalId + @"' and B.ZT0000 <> '5'  and B.ZT0000 <> '0' and c.ZT0000<>'3' order by B.ZT0000, A.FKDID0, C.WSID00, C.ID0000";
                    // Takes the first table of the result as the grid source. ClmOriContent has no
                    // DataPropertyName, so in this path it stays empty.
                    DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
                    dgvComment.DataSource = ds.Tables[0];
                }
                else
                {
                    BindDgvData();
                }

            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears and locks every TextBoxX directly on panelEx2 and hides every ButtonX there.
        /// CheckState then re-shows buttons for the new document, so this reset must run first or
        /// buttons from the previous document would stay visible. LblState is a LabelX and is not
        /// touched here.
        /// </summary>
        public void InitControl()
        {
            foreach (Control c in panelEx2.Controls)
            {
                if (c.GetType() == typeof(TextBoxX))
                {
                    ((TextBoxX)c).Text = "";
                    ((TextBoxX)c).ReadOnly = true;
                    c.BackColor = Color.White;
                }
                if (c.GetType() == typeof(ButtonX))
                {
                    c.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows from commentList by hand, mapping the type and state codes to display
        /// text. State "3" splits further on the document's QC type. Codes with no branch leave the
        /// state cell empty; for example, state "5" shows no state text.
        /// </summary>
        private void BindDgvData()
        {
            dgvComment.Rows.Clear();

            if (commentList.Count > 0)
            {
                foreach (var item in commentList)
                {
                    // Adds an empty row and then addresses it as the last row, because the column
                    // cells are set by name rather than through a bound source.
                    dgvComment.Rows.Add();
                    DataGridViewRow row = dgvComment.Rows[dgvComment.Rows.Count - 1];
                    row.Cells["ClmDocId"].Value = item.FeedbackDocId;
                    row.Cells["ClmCommentId"].Value = item.Id;
                    row.Cells["ClmContent"].Value = item.Content;
                    if (item.CommentType == "2")
                        row.Cells["ClmType"].Value = "批注";
                    else
                        row.Cells["ClmType"].Value = "点评";
                    row.Cells["ClmOperateDate"].Value = item.OperateDate;
                    row.Cells["ClmOriContent"].Value = item.OriContent;
                    row.Cells["ClmWritId"].Value = item.WritId;
                    if (item.State == "1")
                        row.Cells["ClmState"].Value = "已发送至医师组";
                    else if (item.State == "2")
                        row.Cells["ClmState"].Value = "已发送至科室质控员";
                    else if (item.State == "3")
                    {
                        if (item.FeedbackDocQCType == "1")
                            row.Cells["ClmState"].Value = "已发送至质控科室";
                        else if (item.FeedbackDocQCType == "2")
                            row.Cells["ClmState"].Value = "已发送至质控员";
                    }
                    else if (item.State == "4")
                        row.Cells["ClmState"].Value = "已确认";
                    else if (item.State == "6")
                        row.Cells["ClmState"].Value = "已办结";
                }
                // Removes the default selection on the first row so that only the restored or
                // first row ends up selected. RowEnter is then called directly so the document
                // panel is filled even when the grid raises no RowEnter event of its own.
                if(dgvComment.Rows.Count > 0)dgvComment.Rows[0].Selected = false;
                // Restores the row selected before a send when that index still exists. For
                // example, a selectedRowIndex of 4 with only 3 rows left falls back to row 0.
                if (selectedRowIndex != -1 && selectedRowIndex < dgvComment.Rows.Count)
                {
                    dgvComment.Rows[selectedRowIndex].Selected = true;
                    dgvComment_RowEnter(dgvComment, new DataGridViewCellEventArgs(0, selectedRowIndex));
                } 
                else
                {
                    dgvComment.Rows[0].Selected = true;
                    dgvComment_RowEnter(dgvComment, new DataGridViewCellEventArgs(0, 0));
                } 
                    
            }
            dgvComment.Refresh();
        }

        /// <summary>
        /// Takes the document id from the first selected row. RowEnter has selected only rows of
        /// one document, so every selected row gives the same id.
        /// </summary>
        private void BindDocData()
        {
            int docId = Convert.ToInt32(dgvComment.SelectedRows[0].Cells["ClmDocId"].Value);

            InitControl();

            element = ch.GetFeedbackDoc(docId);
            // Fills the correction box only when the document already has text; otherwise the box
            // stays empty from InitControl.
            if (element.Correct != null && element.Correct != "")
                TxtCorrect.Text = element.Correct;

            CheckState();
        }

        /// <summary>
        /// Maps element.State to the label text and the visible controls. State "1" can send, with
        /// a tooltip that depends on QCType; state "2" can return or audit; states "3", "4" and "5"
        /// only show information. ReturnState "1" reveals the return-reason button in every branch.
        /// The send and return buttons and the editable correction box appear only when CheckRight
        /// grants the right; printing is always offered.
        /// </summary>
        private void CheckState()
        {
            hasRight = CheckRight();
            
            BtnPrint.Visible = true;
            
            if (element.State == "1")
            {
                if (element.ReturnState == "0")
                {
                    LblState.Text = "已发送至医师组";
                }
                else if (element.ReturnState == "1")
                {
                    LblState.Text = "已退回至医师组";
                    BtnReturnReason.Visible = true;
                }
                if (hasRight)
                {
                    BtnSend.Visible = true;
                    BtnSend.Text = "发送";
                    if (element.QCType == "1")
                        BtnSend.Tooltip = "发送至科室质控员";
                    else
                        BtnSend.Tooltip = "发送至质控员";
                    BtnPrint.Visible = true;
                    TxtCorrect.ReadOnly = false;
                }
            }
            else if (element.State == "2")
            {
                LblState.Text = "已发送至科室质控员";
                if (element.ReturnState == "1") BtnReturnReason.Visible = true;

                if (hasRight)
                {
                    BtnReturn.Visible = true;

                    BtnSend.Visible = true;
                    BtnSend.Text = "审核";
                    BtnSend.Tooltip = "发送至质控科室";
                    BtnPrint.Visible = true;
                    TxtCorrect.ReadOnly = false;
                }

            }
            else if (element.State == "3")
            {
                if (element.QCType == "1")
                    LblState.Text = "已发送至质控科室";
                else if (element.QCType == "2")
                    LblState.Text = "已发送至质控员";

                if (element.ReturnState == "1") BtnReturnReason.Visible = true;

                BtnPrint.Visible = true;
            }
            else if (element.State == "4")
            {
                LblState.Text = "已确认";
                if (element.ReturnState == "1") BtnReturnReason.Visible = true;
                BtnPrint.Visible = true;
            }
            else if (element.State == "5")
            {
                LblState.Text = "已作废";
                if (element.ReturnState == "1") BtnReturnReason.Visible = true;
            }
        }

        /// <summary>
        /// The user may act when the from code matches the stage: "1" at state "0" or "3", "2" at
        /// state "1", and "3" at state "2". State "5" is granted for every from value. Any other
        /// pairing, such as from "0" at any state other than "5", returns false.
        /// </summary>
        private bool CheckRight()
        {
            hasRight = false;

            if (from == "1" && (element.State == "0" || element.State == "3"))
            {
                hasRight = true;
            }
            else if (from == "2" && element.State == "1")
            {
                hasRight = true;
            }
            else if (from == "3" && element.State == "2")
            {
                hasRight = true;
            }
            //作废的都能看到
            else if (element.State == "5")
            {
                hasRight = true;
            }
            
            return hasRight;
        }

        private void BtnReturnReason_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the reason stored on the currently loaded document, so it reflects the
                // last row entered.
                MessageBox.Show(element.ReturnReason, "退回原因");
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the loaded document to the return dialog. Only the document panel is
                // reloaded after OK; the grid rows keep their earlier state text until the next
                // BindData.
                Medical.Resident.RuntimeMonitor.FrmCommentReturn frm = new Medical.Resident.RuntimeMonitor.FrmCommentReturn(element);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BindDocData();
                }
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both states that accept correction text require a non-blank entry before anything is
        /// written. The next state comes from the current one: "0" goes to "1", "2" goes to "3",
        /// and "1" goes to "2", or to "3" when QCType is "2". The correction is saved only when the
        /// trimmed text differs from the stored one. For QCType "2" at state "1", the state change
        /// goes through the cross-QC update instead.
        /// </summary>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (element.State == "1")
                {
                    if (TxtCorrect.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入整改情况！", "发送");
                        TxtCorrect.Focus();
                        return;
                    }
                }
                if (element.State == "2")
                {
                    if (TxtCorrect.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入整改情况！", "发送");
                        TxtCorrect.Focus();
                        return;
                    }
                }

                string state = "";
                string message = "";

                if (element.State == "0")
                {
                    state = "1";
                    message = "发送至医师组";
                }
                else if (element.State == "1")
                {
                    state = "2";
                    message = "发送至科室质控员";
                    if (element.QCType == "2")
                    {
                        state = "3";
                        message = "发送至质控员";
                    }
                }
                else if (element.State == "2")
                {
                    state = "3";
                    message = "发送至质控科室";
                }
                // Answering No leaves the document unchanged, because every write comes after this
                // prompt.
                if (MessageBox.Show("将要" + message + "，是否继续？", "发送", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                if (element.State == "1")
                {
                    if (element.Correct != TxtCorrect.Text.Trim())
                        ch.CorrectFeedbackDoc(element.Id, TxtCorrect.Text.Trim());
                    if(element.QCType == "1")
                        ch.UpdateFeedbackDocState(element.Id, state, loginUser.UserId, loginUser.UserName);
                    else if(element.QCType == "2")
                        ch.UpdateFeedbackDocState_CrossQC(element.Id, state, loginUser.UserId, loginUser.UserName);
                }
                else if (element.State == "2")
                {
                    if (element.Correct != TxtCorrect.Text.Trim())
                        ch.CorrectFeedbackDoc(element.Id, TxtCorrect.Text.Trim());
                    ch.UpdateFeedbackDocState(element.Id, state, loginUser.UserId, loginUser.UserName);
                }
                else
                    ch.UpdateFeedbackDocState(element.Id, state, loginUser.UserId, loginUser.UserName);

                // Builds a system notice that expires seven days after now, both dates in yyyyMMdd
                // form, and is linked to the inpatient id. The text and recipients are chosen from
                // element.State, which still holds the state from before the update because
                // element is not reloaded until the rebind below.
                Xt_xttsxx msg = new Xt_xttsxx();
                IMessageManagerOpera instance = Creator.MessageManagerOperaCreator.Instance;
                msg.Xtdm00 = MedicalSystemCode.SYS_RESIDENT;
                msg.Xxbh00 = instance.GetXXbh00();
                msg.Yxq000 = DateTime.Now.AddDays(7).ToString("yyyyMMdd");
                msg.Czyxm0 = SystemUtil.LoginUser.UserName;
                msg.Czrq00 = DateTime.Now.ToString("yyyyMMdd");
                msg.Czyks0 = SystemUtil.CurrentDeptRight.DeptId;
                msg.Xxxz00 = "0";
                msg.Xxlx00 = "4";
                msg.Xxglbz = element.InHospitalId.ToString();
                if (element.State == "0")
                {
                    if (element.QCType == "2")
                        msg.Xxnr00 = "质控员";
                    else
                        msg.Xxnr00 = "质控科室";
                    msg.Xxnr00 += "[" + SystemUtil.LoginUser.UserName + "]已发送病人[" + element.Name + "]病历质量反馈单，请在[医师自查]中及时查看回复！";
                    // From state "0" the notice goes to the doctor group (Fsdx00 "1", Jsysz0 group
                    // id), so it is always inserted.
                    msg.Fsdx00 = "1";
                    msg.Jsysz0 = element.DoctorGroupId.ToString();
                }
                else if (element.State == "1")
                {
                    if (element.QCType == "1")
                    {
                        msg.Xxnr00 = "医师[" + SystemUtil.LoginUser.UserName + "]已发送病人[" + element.Name + "]病历质量反馈单，请在[科室质控员审核]或者[科室运行时监控]中及时查看审核！";
                        msg.Fsdx00 = "2";
                    
                        // Recipients are every user holding the ZS_V_KSZKSH right in the patient's
                        // current department, joined with commas. For example, users 12 and 15
                        // give "12,15"; no users gives "0".
                        List<UserEntity> list = roleHandler.GetUserListByRight("ZS_V_KSZKSH", element.CurrentDeptId);
                        foreach (UserEntity item in list)
                        {
                            if (!string.IsNullOrEmpty(msg.Jsry00))
                                msg.Jsry00 += ",";
                            msg.Jsry00 += item.UserId.ToString();
                        }
                        if (string.IsNullOrEmpty(msg.Jsry00))
                            msg.Jsry00 = "0";
                    }
                    else if (element.QCType == "2")
                    {
                        msg.Xxnr00 = "医师[" + SystemUtil.LoginUser.UserName + "]已发送病人[" + element.Name + "]病历质量反馈单，请在[质控员质控[交叉质控]]中及时查看审核！";
                        msg.Fsdx00 = "2";
                        // For cross QC the single recipient is the document's QC doctor id.
                        msg.Jsry00 = Convert.ToString(element.QCDoctorId);
                        if (string.IsNullOrEmpty(msg.Jsry00))
                            msg.Jsry00 = "0";
                    }
                }
                else if (element.State == "2")
                {
                    msg.Xxnr00 = "科室质控员[" + SystemUtil.LoginUser.UserName + "]已审核病人[" + element.Name + "]病历质量反馈单，请及时查看确认！";
                    msg.Fsdx00 = "2";
                    DoctorHandler dh = new DoctorHandler();
                    // The department for this lookup comes from the QC doctor's own department
                    // rather than the patient's.
                    DoctorEntity doctor = dh.GetDoctorById(element.QCDoctorId);
                    List<UserEntity> list = roleHandler.GetUserListByRight("ZS_V_KSZKSH", doctor.Department.DeptId);
                    foreach (UserEntity item in list)
                    {
                        if (!string.IsNullOrEmpty(msg.Jsry00))
                            msg.Jsry00 += ",";
                        msg.Jsry00 += item.UserId.ToString();
                    }
                    if (string.IsNullOrEmpty(msg.Jsry00))
                        msg.Jsry00 = "0";
                }
                string returnMsg = "";
                // A notice aimed at users (Fsdx00 "2") that found no recipients carries Jsry00 "0"
                // and is not inserted. Every other case is inserted, including when the state had
                // no branch above.
                if(msg.Fsdx00 == "2" && msg.Jsry00 == "0")
                {
                }
                else
                    instance.InsertMessage(false, msg, ref returnMsg);

                MessageBox.Show("已" + message);

                // Remembers the current row so BindDgvData can reselect it after the reload, then
                // clears it so later rebinds start at the first row.
                selectedRowIndex = dgvComment.SelectedRows[0].Index;
                BindData(inhospitalId);
                selectedRowIndex = -1;
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (element == null) return;

                PrintHandler handler = new PrintHandler();
                // Prints only the currently loaded document, passed as a one-item id list.
                handler.PrintMRFeedbackDoc(new List<int>() { element.Id });
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Entering any row selects all rows that share its feedback document id and clears the
        /// selection on every other row; BindDocData then loads that document. The early return
        /// covers entries that happen while nothing is selected, such as during a rebind.
        /// </summary>
        private void dgvComment_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvComment.SelectedRows.Count == 0) return;

                int docId = Convert.ToInt32(dgvComment["ClmDocId", e.RowIndex].Value);

                foreach (DataGridViewRow row in dgvComment.Rows)
                {
                    if (Convert.ToInt32(row.Cells["ClmDocId"].Value) == docId)
                        row.Selected = true;
                    else
                        row.Selected = false;
                }

                BindDocData();
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only annotation (批注) rows act on a double-click. They open the writ through FrmMain and
        /// pass the saved original content to the editor.
        /// </summary>
        private void dgvComment_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1) return;

                DataGridViewRow row = dgvComment.Rows[e.RowIndex];
                string type = Convert.ToString(row.Cells["ClmType"].Value);
                string oricontent = Convert.ToString(row.Cells["ClmOriContent"].Value);

                int writId = Convert.ToInt32(row.Cells["ClmWritId"].Value);

                if (type == "点评") return;
                //双击反馈文书回填病案文书批注恢复后的内容
                Control con = frmMain.AddWritControl(writId);
                if (con != null)
                {
                    // Original content is expected as three ';'-separated parts, and the first and
                    // third are passed on. For example, "a;b;c" sends "a" and "c". Any other
                    // count, including the empty value from the query path, sends two empty
                    // strings.
                    string[] arr = oricontent.Split(new string[] { ";" }, StringSplitOptions.None);
                    if (arr.Length == 3)
                    {
                        NsOfficeEditorCreator.Instance.EMREditorPostil(con, arr[0], arr[2]);
                    }
                    else
                    {
                        NsOfficeEditorCreator.Instance.EMREditorPostil(con, "", "");
                    }
                   
                }
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                CustomerMessageBox.Show(ex.ToString(), caption, ex, "dgvComment_CellMouseDoubleClick");
            }
        }

        #region 右键查看扣分点评反馈单
        //在某行按下鼠标右键时，将该行设置为当前行
        private void dgvComment_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a data row opens the menu, and only when ZS_YSZCSFXZCX is "Y".
            // That is the mode in which the query fills the ZKYFSR, KFD000, KFDZT0 and KFYY00
            // cells the menu items read.
            if (e.Button == MouseButtons.Right)
            {
                //右键点击单元格时 //加载右键菜单
                if (e.RowIndex >= 0 && SystemUtil.GetSystemParameter("ZS_YSZCSFXZCX", "N") == "Y")
                {
                    //单选
                    if (dgvComment.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                    {
                        // Moves the current cell only when exactly one row is selected. When
                        // RowEnter has selected several rows of one document, the current row
                        // stays as it was, and the menu acts on that row.
                        dgvComment.CurrentCell = dgvComment.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvComment.Rows.Count == 0)
                    return;
                // Reads the document id and the QC date text from the current row. The date was
                // already formatted by the query, so it is passed to the dialog unchanged.
                int fankuiDocId = Convert.ToInt32(dgvComment.CurrentRow.Cells["ClmDocId"].Value.ToString());
                string zkyrsr = dgvComment.CurrentRow.Cells["ZKYFSR"].Value.ToString();//反馈单质控日期
                List<MedicalRecordCommentFeedbackDocEntity> list = new List<MedicalRecordCommentFeedbackDocEntity>();
                list.Add(ch.GetFeedbackDoc(fankuiDocId));
                RuntimeMonitor.FrmPrintModify frm = new RuntimeMonitor.FrmPrintModify(list, zkyrsr);
                // The dialog's buttonItem1 is hidden before it is shown, so it opens for viewing.
                frm.buttonItem1.Visible = false;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 查看扣分单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvComment.Rows.Count == 0)
                    return;
                // A deduction sheet in state "5" is not opened; the deletion reason from KFYY00 is
                // shown instead.
                if (dgvComment.CurrentRow.Cells["KFDZT0"].Value.ToString() == "5")
                {
                    MessageBox.Show("该条扣分单已经被删除，删除原因：" + dgvComment.CurrentRow.Cells["KFYY00"].Value.ToString());
                    return;
                }
                int kfdID = Convert.ToInt32(dgvComment.CurrentRow.Cells["KFD000"].Value.ToString());
                // Opens the deduction sheet for this inpatient with its edit and delete buttons
                // hidden, so it can only be viewed.
                RuntimeMonitor.FrmScoreModify frm = new RuntimeMonitor.FrmScoreModify(inhospitalId.ToString(), kfdID);
                frm.buttonItem1.Visible = false;
                frm.btnDelete.Visible = false;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        
    }
}
