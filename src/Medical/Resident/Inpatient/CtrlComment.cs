/*
 * Shows the medical-record comments of a list of inpatients in one grid, with replies nested under
 * the top-level comment they belong to, and turns the reply and cancel/restore buttons on or off
 * for the selected row. BindData stores the patient list and calls BindDgvComment, which fetches
 * and sorts each patient's comments and fills the grid through BindComment and the recursive
 * BindCommontRow. While the grid is filling, blnLoading_Comment silences dgvComment_RowEnter; once
 * it is full, the row-enter logic is run by hand for the selected row. Hidden grid cells carry
 * each row's ids, its own state, and the state and author of its top-level comment. The button
 * handlers read those cells, act through the comment handler or the reply dialog, and then rebind
 * the whole grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Common.Handler;
using Medical.Common.Util;
using DevComponents.DotNetBar.Controls;


namespace Medical.Resident.Inpatient
{
    using Common = Medical.Common;
    public partial class CtrlComment : UserControl
    {
        /// <summary>
        /// Used as the title of every error box except the one in BindDgvComment.
        /// </summary>
        private string caption = "病历点评控件";
        /// <summary>
        /// Set to true only while BindComment fills the grid. Rows.Clear and Rows.Add can raise
        /// RowEnter before a row's hidden cells are set, and this flag makes the handler ignore
        /// those events.
        /// </summary>
        bool blnLoading_Comment = false;
        //当前登录用户
        private UserEntity loginUser = Common.Util.SystemUtil.LoginUser;
        /// <summary>
        ///  住院病人信息列表
        /// </summary>
        private List<InpatientEntity> inpatientList = null;

        /// <summary>
        /// One handler instance serves loading, deleting and state updates for the whole life of
        /// the control.
        /// </summary>
        MedicalRecordCommentHandler commentHandler = new MedicalRecordCommentHandler();


        public CtrlComment()
        {
            // Creates the grid and buttons, and hooks RowEnter and the two button Click events to
            // the handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="inpatientList">住院病人信息列表</param>
        public void BindData(List<InpatientEntity> inpatientList)
        {
            try
            {
                this.inpatientList = inpatientList;
                // A null list is still stored, but the grid is not rebuilt, so the rows from the
                // last binding stay on screen.
                if (inpatientList != null)BindDgvComment();
            }
            catch(Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 显示表格列配置
        /// </summary>
        /// <param name="showDeptColumn">是否显示病区列</param>
        /// <param name="showGroupColumn">是否显示医疗组列</param>
        /// <param name="showInpatientColumn">是否显示病人信息列</param>
        public void ShowDgvColumn(bool showDeptColumn, bool showGroupColumn, bool showInpatientColumn)
        {
            try
            {
                // Only the third flag is read here. Passing true leaves ClmBed as it is, so a
                // column hidden by an earlier call stays hidden.
                if (!showInpatientColumn)
                {
                    this.ClmBed.Visible = false;
                }
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 绑定病人点评表格
        /// </summary>
        private void BindDgvComment()
        {
            try
            {
                List<MedicalRecordCommentEntity> elementList = new List<MedicalRecordCommentEntity>();

                // 获取病人记录
                List<MedicalRecordCommentEntity> selElementList = null;
                // Comments are fetched one patient at a time by hospitalisation id and appended to
                // one list. ArrayCommentList then sets the order in which they are shown.
                foreach (InpatientEntity item in this.inpatientList)
                {
                    selElementList = commentHandler.GetCommentListByInpatient(item.InHospitalId);
                    elementList.AddRange(selElementList);
                }
                //排序
                elementList = commentHandler.ArrayCommentList(elementList);

                // The flag must be cleared again after BindComment. If it stays true, RowEnter
                // ignores every later row change and the buttons stop updating.
                blnLoading_Comment = true;
                BindComment(elementList);
                blnLoading_Comment = false;

                //行进入事件
                if (this.dgvComment.SelectedRows.Count > 0)
                {
                    // Row-enter events were skipped during the fill, so the handler is called here
                    // with the selected row's index to set the buttons for that row. Column 0 is
                    // passed only because the event arguments need a column.
                    DataGridViewCellEventArgs eventArgs = new DataGridViewCellEventArgs(0, this.dgvComment.SelectedRows[0].Index);
                    dgvComment_RowEnter(this.dgvComment, eventArgs);
                }
            }
            catch(Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 填充表格
        /// </summary>
        /// <param name="elementList"></param>
        private void BindComment(List<MedicalRecordCommentEntity> elementList)
        {
            // Every bind rebuilds the grid from scratch, so rows from the previous list never
            // remain.
            if (dgvComment.Rows.Count > 0)
            {
                dgvComment.Rows.Clear();
            }
            string patName = "";
            // Each element becomes one top-level row, and its replies follow it as indented rows
            // in a depth-first walk.
            foreach (MedicalRecordCommentEntity element in elementList)
            {
                dgvComment.Rows.Add();
                // Rows.Add inserts an empty row at the end, and the last index picks it up to be
                // filled.
                DataGridViewRow row = this.dgvComment.Rows[this.dgvComment.Rows.Count - 1];
                // patName holds the previous row's patient, so the bed label is written only on
                // the first row of each run of consecutive rows for one patient. For patients A,
                // A, B it is written on rows 1 and 3.
                if (element.PatientName != patName)
                {
                    patName = element.PatientName;
                    row.Cells["ClmBed"].Value = element.BedNumber + "床：" + element.PatientName;
                }
                row.Cells["ClmId"].Value = element.Id;
                row.Cells["ClmRelateId"].Value = element.RelateId;
                row.Cells["ClmInHospitalId"].Value = element.InHospitalId;
                row.Cells["ClmInpatientName"].Value = element.PatientName;
                row.Cells["ClmContent"].Value = element.Content;
                row.Cells["ClmOperatorId"].Value = Convert.ToString(element.OperateUserId);
                row.Cells["ClmOperatorName"].Value = element.OperateUserName;
                row.Cells["ClmOperateDate"].Value = element.OperateDate;
                row.Cells["ClmOperateTime"].Value = element.OperateTime;

                // For a top-level row, the parent state and its own state are the same value. Its
                // replies copy this value into their parent state so RowEnter can judge every
                // reply by its top-level comment.
                row.Cells["ClmParentStateFlag_Comment"].Value = element.State;
                row.Cells["ClmStateFlag_Comment"].Value = element.State;
                row.Cells["ClmCommentUserId"].Value = element.OperateUserId;
                row.Cells["ClmMsgId_Comment"].Value = element.MsgId;
                // "0" shows as 未确认, "1" shows as 已确认 in orange, and "3" shows as 撤消 in light gray.
                // Any other value leaves the state cell empty.
                if (element.State == "0") row.Cells["ClmState"].Value = "未确认";
                else if (element.State == "1")
                {
                    row.Cells["ClmState"].Value = "已确认";
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Orange;
                }
                else if (element.State == "3")
                {
                    row.Cells["ClmState"].Value = "撤消";
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.LightGray;
                }
                // The button text is set only when the comment is neither confirmed nor cancelled.
                // The ClmBtnReply column is hidden by the designer settings.
                if ((element.State != "1") && (element.State != "3"))
                {
                    ((DataGridViewButtonXCell)row.Cells["ClmBtnReply"]).Value = "回复";
               }
                if (element.CommentList.Count > 0)
                { 
                    foreach (MedicalRecordCommentEntity entity in element.CommentList)
                    {
                        // Replies start at level 1 and carry the top-level comment's author and
                        // state down to every nested reply.
                        BindCommontRow(entity,element.OperateUserId, element.State, 1);
                    }
                }
            }
            dgvComment.Refresh();
        }
        /// <summary>
        /// 绑定点评表格行
        /// </summary>
        /// <param name="entity">病历点评实体</param>
        /// <param name="level">层级</param>
        private void BindCommontRow(MedicalRecordCommentEntity entity, int commentUserId, string state, int level)
        {
            dgvComment.Rows.Add();
            DataGridViewRow row = this.dgvComment.Rows[this.dgvComment.Rows.Count - 1];
            // The indent is four spaces per level. Level 1 gives 4 spaces and a reply to that
            // reply gives 8, which is prefixed to the content.
            string space = "";
            for (int j = 0; j < level; j++)
            {
                space += ("    ");
            }
            row.Cells["ClmId"].Value = entity.Id;
            row.Cells["ClmRelateId"].Value = entity.RelateId;
            row.Cells["ClmInHospitalId"].Value = entity.InHospitalId;
            row.Cells["ClmInpatientName"].Value = entity.PatientName;
            row.Cells["ClmContent"].Value = space + entity.Content;
            row.Cells["ClmOperatorId"].Value = Convert.ToString(entity.OperateUserId);
            row.Cells["ClmOperatorName"].Value = entity.OperateUserName;
            row.Cells["ClmOperateDate"].Value = entity.OperateDate;
            row.Cells["ClmOperateTime"].Value = entity.OperateTime;

            row.Cells["ClmParentStateFlag_Comment"].Value = state;
            row.Cells["ClmStateFlag_Comment"].Value = entity.State;
            // This is the top-level author passed down from BindComment, not this reply's own
            // author. The reply dialog later receives it.
            row.Cells["ClmCommentUserId"].Value = commentUserId;
            row.Cells["ClmMsgId_Comment"].Value = entity.MsgId;
            // For replies, both "0" and "1" show as 正常, and "1" also turns the text ivory. "3"
            // shows as 撤消 in light gray.
            if (entity.State == "0") row.Cells["ClmState"].Value = "正常";
            else if (entity.State == "1")
            {
                row.Cells["ClmState"].Value = "正常";
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.Ivory;
            }
            else if (entity.State == "3")
            {
                row.Cells["ClmState"].Value = "撤消";
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.LightGray;
            }
            // This depends on the top-level state, not the reply's own state. So every reply under
            // a confirmed or cancelled comment gets no button text.
            if ((state != "1") && (state != "3"))
            {
                ((DataGridViewButtonXCell)row.Cells["ClmBtnReply"]).Value = "回复";
            }
            if (entity.CommentList.Count > 0)
            {
                // level is a local copy, so all children of this row are indented one step deeper
                // and sibling rows keep the same level.
                level++;
                foreach (MedicalRecordCommentEntity item in entity.CommentList)
                {
                    BindCommontRow(item, commentUserId, state, level);
                }
            }
        }
        /// <summary>
        /// 病人点评表格-行进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvComment_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This returns early for the events raised while BindComment fills the grid.
                if (blnLoading_Comment) return;
                DataGridViewRow row = this.dgvComment.Rows[e.RowIndex];
                int dataId = Convert.ToInt32(row.Cells["ClmId"].Value);//Id
                // A missing cell value converts to 0, so rows with no related id are treated as
                // top-level comments.
                int relateId = Convert.ToInt32(row.Cells["ClmRelateId"].Value);//父Id
                int commentUserId = Convert.ToInt32(row.Cells["ClmCommentUserId"].Value);
                int operatorId = Convert.ToInt32(row.Cells["ClmOperatorId"].Value);

                string parentStateFlag = Convert.ToString(row.Cells["ClmParentStateFlag_Comment"].Value);
                string stateFlag = Convert.ToString(row.Cells["ClmStateFlag_Comment"].Value);

                // On top-level rows, cancel is disabled in every state. Reply is enabled only for
                // state "0", and state "3" only changes the cancel button's text to 恢复.
                if (relateId == 0)
                {
                    if (stateFlag == "0")
                    {
                        this.BtnReply_Comment.Enabled = true;
                        this.BtnCancel_Comment.Text = "撤消";
                        this.BtnCancel_Comment.Enabled = false;
                    }
                    else if (stateFlag == "1")
                    {
                        this.BtnReply_Comment.Enabled = false;
                        this.BtnCancel_Comment.Text = "撤消";
                        this.BtnCancel_Comment.Enabled = false;
                    }
                    else if (stateFlag == "3")
                    {
                        this.BtnReply_Comment.Enabled = false;
                        this.BtnCancel_Comment.Text = "恢复";
                        this.BtnCancel_Comment.Enabled = false;   
                    }
                }
                else 
                {
                    // Replies can be acted on only while their top-level comment is in state "0".
                    // A cancelled reply offers 恢复 instead of reply, and the cancel/restore button
                    // is enabled only when the reply's author is the logged-in user.
                    if (parentStateFlag == "0")
                    {
                        if (stateFlag == "3")
                        {
                            this.BtnReply_Comment.Enabled = false;
                            this.BtnCancel_Comment.Text = "恢复";
                            if (operatorId == loginUser.UserId)
                                this.BtnCancel_Comment.Enabled = true;
                            else
                               this.BtnCancel_Comment.Enabled = false;

                        }
                        else
                        {
                            this.BtnReply_Comment.Enabled = true;
                            this.BtnCancel_Comment.Text = "撤消";
                            if (operatorId == loginUser.UserId)
                                this.BtnCancel_Comment.Enabled = true;
                            else
                                this.BtnCancel_Comment.Enabled = false;
                        }
                    }
                    else
                    {
                        // The cancel button's text is left as it was, but it is disabled, so the
                        // stale text cannot trigger an action.
                        this.BtnReply_Comment.Enabled = false;
                        this.BtnCancel_Comment.Enabled = false;
                    }
                }
            }
            catch(Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 回复按钮-点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReply_Comment_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvComment.SelectedRows.Count == 0) return;
                DataGridViewRow row = this.dgvComment.SelectedRows[0];
                int dataId = Convert.ToInt32(row.Cells["ClmId"].Value);
                int commentUserId = Convert.ToInt32(row.Cells["ClmCommentUserId"].Value);
                // Trim removes the indentation that BindCommontRow added to the content.
                string commentContent = Convert.ToString(row.Cells["ClmContent"].Value).Trim();
                int inpatientId = Convert.ToInt32(row.Cells["ClmInHospitalId"].Value);
                string patientName = Convert.ToString(row.Cells["ClmInpatientName"].Value);
                // The dialog receives the top-level comment's author, not this row's author.
                FrmCommentReply frm = new FrmCommentReply(dataId, commentUserId, commentContent, inpatientId, patientName);
                // The grid is rebuilt only when the dialog returns OK. Any other result leaves the
                // rows as they are.
                if (frm.ShowDialog() == DialogResult.OK)
                    BindData(inpatientList);
               
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 撤消按钮-点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private void BtnCancel_Comment_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvComment.SelectedRows.Count == 0) return;
                DataGridViewRow row = this.dgvComment.SelectedRows[0];
                int dataId = Convert.ToInt32(row.Cells["ClmId"].Value);
                string msgId = Convert.ToString(row.Cells["ClmMsgId_Comment"].Value);
                // The caption set by dgvComment_RowEnter decides the action. 撤消 deletes the
                // comment, 恢复 sets its state back to "0", and any other text does nothing before
                // the rebind.
                if (this.BtnCancel_Comment.Text == "撤消" )
                    //删除病历点评
                    commentHandler.DelComment(dataId);
                else if (this.BtnCancel_Comment.Text == "恢复")
                    commentHandler.UpdateCommentState(dataId, "0");
                // Rebinding reloads the comments and runs the row-enter logic again, so the button
                // states match the changed data.
                BindData(inpatientList);
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
