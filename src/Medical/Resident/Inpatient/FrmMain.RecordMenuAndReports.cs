/*
 * Handles the inpatient record window's context-menu, tree-mouse, form-closing, history-panel and
 * report-tab actions for the partial FrmMain. The patient tree `trvInpatient`, the patient held in
 * `inpatientNode.Tag` and the shared `tabcontrol` field link these methods together. `tabcontrol`
 * is reassigned here and elsewhere to whichever inner DotNetBar TabControl is current, and later
 * steps act on that value. Deleting one writ runs in a fixed order: selection and type checks, the
 * single-disease limit, merged-document checks, the database delete with logging, tab removal,
 * then a tree refresh. The `Get…Node` factories build tree entries, and the `Show…` methods open
 * the matching report control as a tab for the patient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using ModuleLib;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.ResidentControl;
using Medical.Resident.ResidentRadiatDiagnosisRefer;


namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 住院病历
    /// </summary>
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region 方法

        #region 病历文书右键菜单

        /// <summary>
        /// Deletes the writ attached to the selected tree node. It only touches the database when
        /// the upper doctor has not audited the writ or the system version parameter is "9.0".
        /// Matching tabs are still closed and the tree refreshed in every path that gets past the
        /// checks. Each early return leaves the database and tabs unchanged.
        /// </summary>
        private void itemDeleteEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selection nothing can be resolved, so the user is prompted and the
                // method stops.
                if (trvInpatient.SelectedNode == null)
                {
                    MessageBox.Show("请选择要删除的文书");
                    return;
                }
                // Only nodes tagged with a MedicalRecordWritEntity can be deleted; any other tag
                // falls to the error message at the end.
                if (trvInpatient.SelectedNode.Tag is MedicalRecordWritEntity)
                {
                    // If the patient node does not carry an InpatientEntity, the method does
                    // nothing and shows no message.
                    if (inpatientNode.Tag is InpatientEntity)
                    {
                        MedicalRecordWritHandler writHandle = new MedicalRecordWritHandler();
                        InpatientEntity pat = (InpatientEntity)inpatientNode.Tag;
                        MedicalRecordWritEntity writ = (MedicalRecordWritEntity)trvInpatient.SelectedNode.Tag;
                        // The ID, state, audit flag and name are copied before any deletion, so
                        // later steps still have them after the database row is gone.
                        int writID = writ.WritId;
                        string state = writ.State;
                        string upperDoctorAuditingFlag = writ.UpperDoctorAuditingFlag;
                        // writName is later used to find the tabs to close; merged writs replace
                        // it with the caption of the merged tab.
                        string writName = writ.WritName;//ZS_BLWS00的WSMC00
                        // Cancelling the confirmation exits before any limit or merge check runs.
                        if (MessageBox.Show("确定删除病人的" + writ.WritName.ToString() + "？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return;
                        }

                        //需求DYBYS-52
                        if (JudgeLimit())
                        {
                            if (DeleteLimit(writID))
                            {
                                MessageBox.Show("单病种登记表不允许删除。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }


                        #region 合并文书（病程记录等）删除处理
                        // A flag of "1" marks a writ stored inside a merged document, whose
                        // deletion depends on whether a merged editor tab is open for this
                        // patient.
                        if (writ.SFHBWS == "1")
                        {
                            //读取相关病程数据
                            System.Windows.Forms.Control con = existTabsControl(Convert.ToString(pat.InHospitalId));
                            // The tab is treated as a merged editor only when its Tag text
                            // contains one of the three merged control names.
                            if (con != null && con.Tag != null
                                && (con.Tag.ToString().IndexOf("ctrlEntryWSHB") >= 0 || con.Tag.ToString().IndexOf("ctrlEntrySHBCJL") >= 0 || con.Tag.ToString().IndexOf("ctrlEntryXSEWSHB") >= 0)
                                )
                            {
                                ResidentControl.ResidentControl con2 = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(con);

                                //根据住院号，读取是否已经打开病程
                                MedicalRecordWritEntity openWrit = writHandle.GetExistOpenMergerMedicalRecordByInpatient(pat.InHospitalId, writ.ItemCode);

                                // Unless parameter ZS_SFQXBLWSZYXZ is "Y", a record opened
                                // elsewhere blocks deletion, and the message names that user and
                                // machine.
                                if (openWrit != null && SystemUtil.GetSystemParameter("ZS_SFQXBLWSZYXZ", "N") != "Y")
                                {
                                    DoctorEntity doc = dh.GetDoctorById(openWrit.DQDKYS);
                                    MessageBox.Show("当前文书正由用户\"" + doc.UserName + "\"(电脑:" + openWrit.DKIP00 + ")使用中，只允许查看。如要编辑，请先在该电脑关闭此文书，然后在本机重新打开。", "删除文书");
                                    return;
                                }

                                //判断是否打开病历
                                //如果没有打开病历，继续删除合并病历里面相应病历
                                //如果打开病历，并获取当前合并病历反编译的文书。判断与所选的文书是否一致
                                //一致继续删除合并病历
                                //不一致，提示用户读取相应病历
                                bool isOpenWrit_Exist = false;
                                // With ZS_XBLZCFL set to "Y", the existence check is also narrowed
                                // by the writ's merge ID WSHBID.
                                if (SystemUtil.GetSystemParameter("ZS_XBLZCFL") != null && SystemUtil.GetSystemParameter("ZS_XBLZCFL").Trim() == "Y")
                                {
                                    isOpenWrit_Exist = writHandle.GetExistMergerMedicalRecordByInpatient(pat.InHospitalId, writID, writ.WSHBID);
                                }
                                else
                                {
                                    isOpenWrit_Exist = writHandle.GetExistMergerMedicalRecordByInpatient(pat.InHospitalId, writID);
                                }
                                //判断是否创建了新病历
                                if (!isOpenWrit_Exist)
                                {
                                    writHandle.DeleteMergerRecordWritListByInpatient(pat.InHospitalId, writ.WSHBID); //如果没有，继续删除合并病历里面相应病历

                                    if (writName.Contains("新生儿"))
                                    {
                                        writName = writ.HBWSMC;
                                    }
                                    else if (trvInpatient.SelectedNode.Parent != null && trvInpatient.SelectedNode.Parent.Text.Contains("术后首次病程记录"))
                                    {
                                        writName = writ.HBWSMC; //当前打开文书是术后首次病程
                                    }
                                    else
                                    {
                                        writName = "病程记录";
                                    }
                                }
                                else
                                {
                                    // Otherwise the open editor must be editable. A protected
                                    // editor aborts deletion and asks the user to reopen.
                                    if (ModuleLib.NsOfficeEditorCreator.Instance.SetIsProtectedMode(con2))
                                    {
                                        MessageBox.Show("当前文件为只读状态，请重新打开！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }

                                    // The region is removed only when the editor currently shows
                                    // this same WritId. If another writ is shown, the user is told
                                    // its name and must open the right one first.
                                    if (!ModuleLib.NsOfficeEditorCreator.Instance.SetIsProtectedMode(con2)
                                        && ModuleLib.NsOfficeEditorCreator.Instance.ReturnWritId(con2) == writ.WritId
                                        )
                                    {
                                        ModuleLib.NsOfficeEditorCreator.Instance.SetDeleteRegion(con2);
                                    }
                                    else
                                    {
                                        MessageBox.Show("当前\"" + ModuleLib.NsOfficeEditorCreator.Instance.ReturnWritName(con2) + "\",请先打开要删除的病程", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // This branch covers the case with no merged editor. No tab at all
                                // means the progress record must be opened first.
                                if (con == null)
                                {
                                    MessageBox.Show("请先打开病程记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }

                                //读取合并病历数据
                                List<MedicalRecordWritEntity> mergerWritList = writHandle.GetMergerRecordWritListByInpatient(writ.InHospitalId);
                                if (mergerWritList.Count != 1)
                                {
                                    MessageBox.Show("请先打开病程记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        #endregion

                        //上级医生未审核的文书才可以删除
                        if (upperDoctorAuditingFlag == "0" || SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
                        {
                            if (blwsrzHandler.IsStartWriteLog())
                            {
                                blwsrzHandler.AddBLWSRZByDeleteWrite(writ, "3");
                            }
                            else
                            {
                                writHandle.DeleteMedicalRecordWritByWritId(writID);
                            }
                            // Item code "3B" additionally records a consultation-apply log entry
                            // for this patient and writ.
                            if (writ.ItemCode == "3B")
                            {
                                writHandle.LogConsultationApplyRecord(writ.InHospitalId, writ.WritId);
                            }
                            // Reminders tied to this writ ID are reset after the delete branch.
                            mrRemindHandler.ResetMedicalRecordRemind(writID);
                        }

                        // Rebinds tabcontrol to the inner tab control of the selected patient tab.
                        // With no patient tab selected, the previous value is used.
                        if (TabPatient.SelectedTab != null)
                        {
                            tabcontrol = (DevComponents.DotNetBar.TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
                        }
                        
                        // Removes every tab whose caption equals writName. Decrementing j rechecks
                        // the tab that shifted into the removed slot. Example: [A, X, X, B] with
                        // writName X removes index 1, then index 1 again, leaving [A, B].
                        for (int j = 0; j < tabcontrol.Tabs.Count; j++)
                        {
                            string tabname = tabcontrol.Tabs[j].Text;
                            if (tabname == writName)
                            {
                                tabcontrol.Tabs.RemoveAt(j);
                                j = j - 1;
                            }
                        }
                        // If the patient's inner tab control is now empty, the patient tab page is
                        // removed and tabcontrol is pointed at the inner control of the "other"
                        // tab.
                        if (tabcontrol.Tabs.Count == 0)
                        {

                            TabRemoveTabPage(true);
                            foreach (SuperTabItem tabitem in TabPatient.Tabs)
                            {
                                if (tabitem.Name == "other")
                                {
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)tabitem.AttachedControl.Controls[0];
                                }
                            }
                        }

                        //删除文书后 记录treeView状态
                        TreeNode n = inpatientNode;
                        // Reminder display is refreshed before the tree is rebuilt, so the new
                        // tree reflects the deletion.
                        unRefreshShowRemindInfo();
                        RefreshTrvInpatient(null, null);
                    }
                }
                else
                {
                    MessageBox.Show("不是文书,请选择对应文书删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported with its full text and the method name rather than
                // rethrown.
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "itemDeleteEntry_Click");
            }
        }
        //判断当前文书是否是默认单病种登记表 
        private bool DeleteLimit(int IwritId)
        {
            // Builds a query for a valid template (SFYX00 = '1', content not null) joined to its
            // category, whose ID matches the template number of writ IwritId.
            string strsql = "select 1" +
                        " from ZS_BLMB01 a,ZS_BLMBLB01 b " +
                        " where a.MBLBID=b.MBLBID " +
                        " and a.MBNR01 IS NOT NULL and a.SFYX00='1' " +
                        " and a.MBID00=(select MBBH00 from ZS_BLWS00 where WSID00='" + IwritId + "')";
            DataTable dt;

            //需求DYBYS-52
            strsql += " and A.MBMC00 in('" + (SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper()).Trim().Replace("'", "''") + "','" + (SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper()).Trim().Replace("'", "''") + "','" + (SystemUtil.GetSystemParameter("ZS_DBZTCWS", "N").ToUpper()).Trim().Replace("'", "''") + "')";
            dt = OracleDataAccess.ExecuteDataSet(strsql.ToString()).Tables[0];

            // Any returned row means the writ uses one of those templates, so the caller blocks
            // deletion.
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }


        #endregion

        #region 病人信息区双击事件
        /// <summary>
        /// 打开病户
        /// </summary>
        private void trvInpatient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Hit-tests the double-click position and selects that node before any check, so a
                // click on empty space clears the selection.
                TreeNode n = trvInpatient.GetNodeAt(e.X, e.Y);
                trvInpatient.SelectedNode = n;
                if (n == null)
                {
                    return;
                }
                // Nodes with children are ignored, except the one named "HZApply", which opens
                // like a leaf.
                if (n.Nodes.Count > 0)
                {
                    if (n.Name != "HZApply")
                        return;
                }
                // Passes the selectTreeNode field rather than the local node, so that field must
                // already reflect the clicked node.
                SelectPatientNode(selectTreeNode, trvInpatient.Name);
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "trvInpatient_MouseDoubleClick");
            }
        }

        #endregion

        /// <summary>
        /// 右键点击时选中鼠标所在节点
        /// </summary>
        private void trvInpatient_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking selects the node under the cursor, so context-menu items act on it.
            // Other buttons leave the selection to the tree.
            Point selePoint;
            selePoint = new Point();
            selePoint.X = e.X;
            selePoint.Y = e.Y;
            TreeNode sele = trvInpatient.GetNodeAt(selePoint);
            if (sele == null) return;
            if (e.Button == MouseButtons.Right)
            {
                trvInpatient.SelectedNode = sele;
            }
        }

        private void CallYBKFService(System.Windows.Forms.TreeNode node)
        {
            // Forwards the node to HKWGDataService without any checks of its own.
            HKWGDataService.CallYZWGTXService(node);
        }

        /// <summary>
        /// 改变tab页的显示文本
        /// </summary>
        /// <param name="txtName">显示内容</param>
        public void changeTabText(string txtName)
        {
            // Renames the selected tab only when its Tag is not the editor form type; editor tabs
            // keep their caption.
            if (tabcontrol.SelectedTab != null && tabcontrol.SelectedTab.Tag != null
                && tabcontrol.SelectedTab.Tag.GetType() != ModuleLib.NsOfficeEditorCreator.Instance.GetForm_Type())
            {
                tabcontrol.SelectedTab.Text = txtName;
            }
        }

        #region 病人右键菜单

        /// <summary>
        /// 删除整个病户的病历
        /// </summary>
        public void itemDeleteRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // Declining the confirmation exits before anything is deleted.
                if (MessageBox.Show("确定删除该病人的所有病历？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                int pat = currentInpatient.InHospitalId;
                MedicalRecordHandler mrHandler = new MedicalRecordHandler();
                mrHandler.DeleteMedicalRecordByHospitalId(pat.ToString());
                MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
                // The writ list is read before the writs are deleted, so each removed writ can
                // still be logged afterwards.
                List<MedicalRecordWritEntity> writList = writHandler.GetMedicalRecordWritListByInpatient(pat);
                writHandler.DeleteMedicalRecordWritByInhospitalId(pat.ToString());
                //住院病人日志记录
                if (blwsrzHandler.IsStartWriteLog())
                {
                    foreach (MedicalRecordWritEntity writE in writList)
                    {
                        blwsrzHandler.AddBLWSRZByDeleteWrite(writE, "3");
                    }
                }

                // Reminders, evaluations and flow records for the same hospital ID are deleted
                // after the writs.
                MedicalRecordRemindHandler remindHandler = new MedicalRecordRemindHandler();
                remindHandler.DeleteMedicalRecordRemindByInhospitalId(pat.ToString());
                MedicalRecordEvaluateHandler evaluateTandler = new MedicalRecordEvaluateHandler();
                evaluateTandler.DeleteMedicalRecordEvaluateByInhospitalId(pat.ToString());
                mrHandler.DeleteMedicalRecordFlowListByInhospitalId(pat.ToString());
                // The patient tree is cleared and the doctor-group tree rebuilt with "0". If the
                // first group has children, its first child is selected and the group right level
                // is taken from docGroupIndex.
                trvInpatient.Nodes.Clear();
                InitTrvDocGroup("0");
                if (trvDocGroup.Nodes[0].Nodes.Count > 0)
                {
                    if (((DoctorEntity)loginUser).DoctorGroupList.Count > 0)
                    {
                        this.docGroupRightLevel = ((DoctorEntity)loginUser).DoctorGroupList[this.docGroupIndex].CurrentDoctorLevel;
                    }
                    trvDocGroup.SelectedNode = trvDocGroup.Nodes[0].Nodes[0];

                }

            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "itemDeleteRecord_Click");
            }
        }



        /// <summary>
        /// 添加右键菜单，刷新列表中的病人
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes reminders for the selected doctor-group node, then rebuilds the
                // patient tree.
                TreeNode n = trvDocGroup.SelectedNode;
                ShowRemindInfo(n);
                RefreshTrvInpatient(null, null);
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "刷新ToolStripMenuItem_Click");
            }
        }

        #endregion

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            /* 病历系统关闭流程：
             * 先找Tabs,发现打开病历的Tabs
             * 调用Tabs中控件Close方法
             * 如有控件无法关闭，则阻止窗体关闭
             * 否则清空打开的病历Tabs，正常关闭窗体
             * */
            try
            {
                //控件是否可以关闭
                bool controlCanClosed = false;
                // First pass: every editor tab (Tag "emreditornsofficewrite", case-insensitive) is
                // asked to Close. Any refusal sets controlCanClosed to true.
                if (TabPatient != null && TabPatient.Tabs.Count > 0)
                {

                    foreach (SuperTabItem ti in TabPatient.Tabs)
                    {
                        tabcontrol = (DevComponents.DotNetBar.TabControl)ti.AttachedControl.Controls[0];
                        foreach (TabItem item in tabcontrol.Tabs)
                        {
                            if (item.Tag.ToString().ToLower() == "emreditornsofficewrite")
                            {
                                System.Windows.Forms.Control con = item.AttachedControl.Controls[0];
                                //已经成功关闭，写病历模块已经释放资源
                                if (!ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(con).Close())
                                {
                                    // True here means at least one editor refused to close, which
                                    // keeps the form open.
                                    controlCanClosed = true;
                                }
                            }
                        }

                    }
                }
                //存在无法释放资源的控件
                if (controlCanClosed)
                {
                    //阻止窗体关闭
                    e.Cancel = true;
                }
                else
                {
                    //所有控件资源已释放，清空tabPage
                    foreach (SuperTabItem ti in TabPatient.Tabs)
                    {
                        tabcontrol = (DevComponents.DotNetBar.TabControl)ti.AttachedControl.Controls[0];
                        for (int i = 0; i < tabcontrol.Tabs.Count; i++)
                        {
                            if (tabcontrol.Tabs[i].Tag.ToString().ToLower() == "emreditornsofficewrite")
                            {
                                tabcontrol.Tabs.RemoveAt(i);
                                i--;
                            }
                        }
                    }

                    // Runs only when every editor closed, presumably clearing the login user's
                    // open-record markers (the called method is not shown).
                    writHandler.UpdateMedicalRecordInUserId(SystemUtil.LoginUser.UserId);
                }
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "FrmMain_FormClosing");
            }
        }

        #region 显示病历

        /// <summary>
        /// An editor tab gets the history panel with hide, quote and quote-TZ callbacks. A tab
        /// captioned with "会诊申请" is cast to CtrlHZApplyNew and shows its own history.
        /// </summary>
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabcontrol.SelectedTab != null)
                {
                    if (ModuleLib.NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
                    {
                        //获得病历编辑区控件
                        ResidentControl.ResidentControl form_EMRControl = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        ModuleLib.NsOfficeEditorCreator.Instance.SetShowHistory(form_EMRControl, tabcontrol, new EventHandler(history_SetReferHide), new EventHandler(history_QuotedEvent), new EventHandler(history_QuotedTZEvent), "病历");
                    }
                    else if (tabcontrol.SelectedTab.Text.Contains("会诊申请"))
                    {
                        CtrlHZApplyNew ctrl = (CtrlHZApplyNew)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        ctrl.ShowHistory();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "btnShowHistory_Click");
            }
            finally
            {
                // Forces a garbage collection after every click, whether or not an exception
                // occurred.
                GC.Collect();
            }
        }

        /// <summary>
        /// Parameterless overload that wires only the hide callback and passes null for both quote
        /// handlers. It has no consultation branch.
        /// </summary>
        public void btnShowHistory_Click()
        {
            try
            {
                if (tabcontrol.SelectedTab != null && ModuleLib.NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
                {
                    //获得病历编辑区控件
                    ResidentControl.ResidentControl form_EMRControl = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    ModuleLib.NsOfficeEditorCreator.Instance.SetShowHistory(form_EMRControl, tabcontrol, new EventHandler(history_SetReferHide), (EventHandler)null, (EventHandler)null, "病历");
                }
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "btnShowHistory_Click");
            }
        }

        /// <summary>
        /// Each history callback rechecks that the selected tab is still an editor when the event
        /// fires, because the user may have switched tabs.
        /// </summary>
        private void history_QuotedTZEvent(object sender, EventArgs e)
        {
            if (tabcontrol.SelectedTab != null && ModuleLib.NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
            {
                // The quote-TZ event calls SetDelete on the selected editor control.
                ModuleLib.NsOfficeEditorCreator.Instance.SetDelete(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
            }
        }

        private void history_QuotedEvent(object sender, EventArgs e)
        {
            if (tabcontrol.SelectedTab != null && ModuleLib.NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
            {
                ResidentControl.ResidentControl form_EMRControl = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                // The quote event asks the editor to show its history form again.
                ModuleLib.NsOfficeEditorCreator.Instance.GetForm_ShowHistory(form_EMRControl);
            }
        }

        private void history_SetReferHide(object sender, EventArgs e)
        {
            try
            {
                if (tabcontrol.SelectedTab != null && ModuleLib.NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
                {

                    ResidentControl.ResidentControl form_EMRControl = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    // The hide event restores the editor's split layout.
                    ModuleLib.NsOfficeEditorCreator.Instance.SetEMREditorsplit(form_EMRControl);
                }
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "history_SetReferHide");
            }
        }

        #endregion

        

        /// <summary>
        /// Tree-node factories: Name is what node handling matches on, and ImageKey picks the icon.
        /// The inHospitalID parameter does not affect the node.
        /// </summary>
        private TreeNode GetDrugHarmfulReaction(int inHospitalID)
        {
            return new TreeNode("药品不良反应报告")
            {
                Name = "DrugHarmfulReaction",
                ImageKey = "DrugHarmfulReaction",
            };
        }
        private TreeNode GetDrugHarmfulJyReaction()
        {
            return new TreeNode("药品不良反应简要报告")
            {
                Name = "DrugHarmfulJyReaction",
                ImageKey = "DrugHarmfulJyReaction",
            };
        }

        /// <summary>
        /// Creates a new adverse-reaction report only when the selected node is a root node,
        /// passing "NEW" and no writ. DoFun events are routed to ctrlEntry_DoFun.
        /// </summary>
        private void menuItem0_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode n = trvInpatient.SelectedNode;
                if (n.Parent == null)
                {
                    InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                    ResidentControl.ResidentControl con = ModuleLib.DrugBadCreator.Instance.GetForm_CtrHarmfulReaction(inpatient, "NEW", (MedicalRecordWritEntity)null);
                    ModuleLib.DrugBadCreator.Instance.Event_CtrHarmfulReaction_DoFun(con, new EventHandler(ctrlEntry_DoFun));
                    AddTabs(Convert.ToString(inpatient.InHospitalId), con, "药品不良反应报告");
                }

            }
            catch (Exception)
            {
                // Every failure, including a null selection, is reduced to this fixed message with
                // no details.
                MessageBox.Show("药品不良反应添加出错！");
            }
        }
        private void ShowDrugHarmfulReaction()
        {
            try
            {
                TreeNode n = trvInpatient.SelectedNode;
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // Opens the report list control as a tab. Its double-click is routed back to the
                // tab strip handler.
                AddTabs(Convert.ToString(inpatient.InHospitalId), ModuleLib.DrugBadCreator.Instance.GetForm_CtrYPBLFY(inpatient,new EventHandler(baogao_TabStripMouseDoubleClick)), "药品不良反应报告");

            }
            catch (Exception)
            {
                MessageBox.Show("药品不良反应添加出错！");
            }
        }
        private void ShowDrugHarmfulJyReaction()
        {
            try
            {
                TreeNode n = trvInpatient.SelectedNode;
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // Same flow as the full report but for the brief report control and caption.
                AddTabs(Convert.ToString(inpatient.InHospitalId), ModuleLib.DrugBadCreator.Instance.GetForm_CtrJyYPBLFY(inpatient, new EventHandler(baogao_TabStripMouseDoubleClick)), "药品不良反应简要报告");

            }
            catch (Exception)
            {
                MessageBox.Show("药品不良反应添加出错！");
            }
        }

        private TreeNode GetYngrBgNode()
        {
            return new TreeNode("医院感染病例报告")
            {
                Name = "YngrbgNode",
                ImageKey = "YngrbgNode",
            };
        }

        private TreeNode GetYngrBgNodeNew()
        {
            return new TreeNode("医院感染病例报告（新）")
            {
                Name = "YngrbgNodeNew",
                ImageKey = "YngrbgNodeNew",
            };
        }

        private void ShowYngrBgNode()
        {
            try
            {
                TreeNode n = trvInpatient.SelectedNode;
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // When ZS_GRBLBGKXS is "Y", the infection case report form opens under "医院感染病例报告".
                // Otherwise the hospital-infection form opens under a different caption,
                // "院内感染病例报告".
                if (SystemUtil.GetSystemParameter("ZS_GRBLBGKXS", "N").Trim().ToUpper() == "Y")
                {
                    AddTabs(Convert.ToString(inpatient.InHospitalId), ModuleLib.TumourReportWriteCreator.Instance.GetForm_FrmInfectionCaseReport(inpatient, new EventHandler(baogao_TabStripMouseDoubleClick)), "医院感染病例报告");
                }
                else
                {
                    ResidentControl.ResidentControl con = ModuleLib.HospitalInfectionCreator.Instance.GetFrmYNGRBGForm(inpatient);
                    ModuleLib.HospitalInfectionCreator.Instance.SetFrmYNGRBGTabStripMouseDoubleClick(con, new EventHandler(baogao_TabStripMouseDoubleClick));
                    AddTabs(Convert.ToString(inpatient.InHospitalId), con, "院内感染病例报告");
                }

            }
            catch (Exception ec)
            {
                // Shows the full exception text instead of a fixed message.
                MessageBox.Show(ec.ToString());
            }
        }

        private void ShowYngrBgNodeNew()
        {
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            // Reloads the patient by hospital ID; a failure here is outside the try and propagates
            // to the caller.
            InpatientEntity inpatient1 = inpatientHandler.GetInpatientByInHospitalId(inpatient.InHospitalId);

            string cardNumber = SystemUtil.LoginUser.CardNumber; //工号
            int deptId = SystemUtil.CurrentDeptRight.DeptId; //科室ID
            int hospitalId = inpatient1.InHospitalId;  //住院号            

            string gRBLBGKURL = SystemUtil.GetSystemParameter("ZS_CKYNGRDJINFO", "N");
            // "N", the default when unset, means no address is configured and the method does
            // nothing.
            if (gRBLBGKURL != "N")
            {
                gRBLBGKURL = SystemUtil.GetSystemParameter("ZS_CKYNGRDJINFO");
                // The parameter is a format template with {0} card number, {1} department ID and
                // {2} hospital ID. For example, "x{0}-{1}-{2}" with card A1, department 5 and ID
                // 100 gives "xA1-5-100".
                string url = string.Format(gRBLBGKURL, cardNumber, deptId, hospitalId);
                try
                {
                    // Process.Start hands the string to the shell; any failure is reported as a
                    // wrong ZS_CKYNGRDJINFO setting.
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception)
                {
                    MessageBox.Show("参数【ZS_CKYNGRDJINFO】地址设置错误！");
                }
            }
        }
        private void baogao_TabStripMouseDoubleClick(object sender, EventArgs e)
        {
            // Report controls call this on double-click. It forwards to the tab strip handler with
            // the current tabcontrol's strip and null event args.
            TabStrip_MouseDoubleClick(tabcontrol.TabStrip, null);
        }

        private TreeNode GetMDROGRNode()
        {
            return new TreeNode("MDRO耐药感染登记")
            {
                Name = "MDROGRNode",
                ImageKey = "MDROGRNode",
            };
        }

        private TreeNode GetYLAQYHBGNode()
        {
            return new TreeNode("医疗安全隐患报告")
            {
                Name = "YLAQYHNode",
                ImageKey = "YLAQYHNode",
            };
        }

        private TreeNode GetYngrDjNode()
        {
            return new TreeNode("院内感染登记")
            {
                Name = "YngrDjNode",
                ImageKey = "YngrDjNode",
            };
        }

        private TreeNode GetCrbDjNode()
        {
            return new TreeNode("传染病登记")
            {
                Name = "CrbDjNode",
                ImageKey = "CrbDjNode",
            };
        }

        private TreeNode GetCCZYDJNode()
        {
            return new TreeNode("超长住院登记")
            {
                Name = "CCZYDJNode",
                ImageKey = "CCZYDJNode",
            };
        }

        private TreeNode GetSyxDjNode()
        {
            // The Name is "SxyDjNode", which node handling must match exactly.
            return new TreeNode("疑似食源性异常病例/异常健康事件登记")
            {
                Name = "SxyDjNode",
                ImageKey = "SxyDjNode",
            };
        }

        private TreeNode GetBljcDjNode()
        {
            return new TreeNode("食源性疾病病例监测病例登记")
            {
                Name = "BljcDjNode",
                ImageKey = "BljcDjNode",
            };
        }

        private TreeNode GetAnesthesiaRecords()
        {
            // Uses the "YngrbgNode" icon, not one keyed by its own name.
            return new TreeNode("麻醉相关记录")
            {
                Name = "AnesthesiaRecords",
                ImageKey = "YngrbgNode",
            };
        }

        private TreeNode GetClinicsche()
        {
            return new TreeNode("检查预约查询")
            {
                Name = "Clinicsche",
                ImageKey = "Clinicsche",
            };
        }

        private void ShowCrbDjNode()
        {
            TreeNode n = trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

            // With ZS_SFYXTXCRBDJK set to "Y", the card is allowed only if the patient has a
            // diagnosis whose ICD entry has SFCRB0 other than '0'.
            if (SystemUtil.GetSystemParameter("ZS_SFYXTXCRBDJK", "N") == "Y")
            {
                string cls_Query = "select A.ZYH000, A.ZYID00, A.XM0000, Y.JBMC00\r\n" +
                                    " from ZY_BRXXB0 A, BQ_BRZDXX X, XT_ICD900 Y\r\n" +
                                   "where A.ZYID00 = X.ZYID00\r\n" +
                                   "  and X.ZDM000 = Y.ICD900\r\n" +
                                   "  and Y.SFCRB0 <> '0' and  A.ZYID00=" + inpatient.InHospitalId + "";
                DataTable dt = OracleDataAccess.ExecuteDataSet(cls_Query).Tables[0];
                // No matching diagnosis row stops the method before any tab opens.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    MessageBox.Show("该病人没有录入传染病诊断，不能填写传染病报告卡！", "传染病登记提示");
                    return;
                }
            }

            string hostID = inpatient.InHospitalId.ToString();
            // The form receives the hospital ID as a string, and its tab strip double-click is
            // wired before the tab is added.
            ResidentControl.ResidentControl con = ModuleLib.InfectiousCreator.Instance.GetForm_Infection(inpatient, hostID);
            ModuleLib.InfectiousCreator.Instance.Event_Infection_TabStripMouseDoubleClick(con, new EventHandler(baogao_TabStripMouseDoubleClick));
            AddTabs(Convert.ToString(inpatient.InHospitalId), con, "传染病登记");
        }

        private void ShowSyxDjNode()
        {
            TreeNode n = trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            // Builds the foodborne anomaly form and wires its double-click before adding it as a
            // tab.
            ResidentControl.ResidentControl tabContent = ModuleLib.InfectiousCreator.Instance.GetForm_FrmYsSyxBl(inpatient);
            ModuleLib.InfectiousCreator.Instance.Event_FrmYsSyxBl_TabStripMouseDoubleClick(tabContent, new EventHandler(baogao_TabStripMouseDoubleClick));
            AddTabs(Convert.ToString(inpatient.InHospitalId), tabContent, "疑似食源性异常病例/异常健康事件登记");
        }

        private void ShowBljcDjNode()
        {
            TreeNode n = trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            // The monitoring form takes the double-click handler directly in its factory call.
            AddTabs(Convert.ToString(inpatient.InHospitalId), ModuleLib.InfectiousCreator.Instance.GetForm_FrmJbBlJc(inpatient, new EventHandler(baogao_TabStripMouseDoubleClick)), "食源性疾病病例监测病例登记");
        }

        private TreeNode GetCjmxbNode()
        {
            return new TreeNode("常见慢性病病例报告卡登记")
            {
                Name = "CjmxbNode",
                ImageKey = "CjmxbNode",
            };
        }
        private void ShowCjmxbNode()
        {
            TreeNode n = trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            // Opens the chronic disease report control as a tab, wired to the shared double-click
            // handler.
            AddTabs(Convert.ToString(inpatient.InHospitalId), ModuleLib.TumourReportWriteCreator.Instance.GetForm_FrmChronicReport(inpatient, new EventHandler(baogao_TabStripMouseDoubleClick)), "常见慢性病病例报告卡登记");
        }

        private TreeNode GetAnamnesis()
        {
            // Factory for the past-medical-history management node.
            return new TreeNode("既往疾病史管理")
            {
                Name = "AnamnesisNode",
                ImageKey = "AnamnesisNode",
            };
        }

        #endregion
    }
}
