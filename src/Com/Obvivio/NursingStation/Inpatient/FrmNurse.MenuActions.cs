/*
 * Handles the inpatient nursing form's commands and tree events. Patients sit at the top level of
 * trvDocGroup with Vw_bq_zybrlb_ydhlDTO tags, and trvInpatient holds the selected patient's
 * documents and entries. Choosing a patient stores it in inpatientNode and currentInpatient,
 * points the shared tabcontrol field at the "other" tab group and reloads the document tree.
 * Print, transfer and delete read that shared state later, so a patient has to be chosen first.
 * The ribbon ButtonItems and the right-click ToolStrip menu both dispatch on the clicked item's
 * Name to the same methods, and event handlers catch errors and show them in message boxes,
 * usually logging them too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Newtonsoft.Json.Linq;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.NursingStation.DocAdviceManager;
using Com.Obvivio.NursingStation.ObservationQuery;
using Com.Obvivio.NursingStation.ExamsQuery;
using Com.Obvivio.NursingStation.FirstPage;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.NursingClinicalPathway;
using Com.Obvivio.NursingStation.NsOfficeEditor;
using Com.Obvivio.NursingStation.PatientLdgl;
using Com.Obvivio.NursingStation.Brrkxxxg;
using Com.Obvivio.NursingStation.PatientCgxmwh;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>
    /// 住院病人窗体
    /// </summary>
    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 方法



        /// <summary>
        /// 删除选中文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDeleteEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection in the document tree is the entry to delete; with nothing selected
                // the user is prompted and nothing else happens.
                if (trvInpatient.SelectedNode == null)
                {
                    MessageBox.Show("请选择要删除的文书");
                    return;
                }
                // Only nodes tagged with a Zs_blws00ExtDTO count as documents, and any other node
                // goes to the else branch. If trvDocGroup's selection is not a patient, the
                // handler ends without any message.
                if (trvInpatient.SelectedNode.Tag is Zs_blws00ExtDTO)
                {
                    if (trvDocGroup.SelectedNode.Tag is Vw_bq_zybrlb_ydhlDTO)
                    {
                        Vw_bq_zybrlb_ydhlDTO patientInfo = (Vw_bq_zybrlb_ydhlDTO)trvDocGroup.SelectedNode.Tag;
                        Zs_blws00ExtDTO zs_blws00 = (Zs_blws00ExtDTO)trvInpatient.SelectedNode.Tag;
                        // The confirmation names the document by Wsmc00; choosing Cancel leaves
                        // everything as it was.
                        if (MessageBox.Show("确定删除病人的" + zs_blws00.Wsmc00.ToString() + "？", "",MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return;
                        }
                        int wsid = zs_blws00.Wsid00;
                        string wszt00 = zs_blws00.Wszt00;//文书状态00已提交 01未提交
                        string ygbz00 = zs_blws00.Ygbz00;//医嘱标志00 1是 0否
                        string wsmc = zs_blws00.Wsmc00;
                        // Deletion goes ahead only when Ygbz00 is "0" and Wszt00 is "1". Every
                        // other pair shows the "already submitted" error and stops before any tab
                        // is touched.
                        if (ygbz00 == "0" && wszt00 == "1")
                        {
                            MedicalRecordWritHandler medicalRecordWritHandler = new MedicalRecordWritHandler();
                            Zs_blws00ExtDTO extend = new Zs_blws00ExtDTO();
                            extend = zs_blws00;
                            extend.Wsid00 = wsid;
                            // The request carries the client IP in Dkip00 and the current user's
                            // code, converted to int, in Dqdkys. A user code that is not numeric
                            // throws here and is reported by the catch below.
                            extend.Dkip00 = SystemUtil.getIp();
                            int uID = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            extend.Dqdkys = uID;
                            string row = ZS_BLWS00Handler.DeleteMedicalRecordWritListByDTO(extend);
                            // The handler answers with a string: null or empty means the delete
                            // went through, and anything else is shown as the error while the open
                            // tabs stay as they are.
                            if (row != null && row != "")
                            {
                                MessageBox.Show(row);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("文书已提交，不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // This re-targets the shared tabcontrol field to the group under the
                        // selected patient tab. With no selected tab, the previous tabcontrol is
                        // kept and used by the loop below.
                        if (TabPatient.SelectedTab != null)
                        {
                            tabcontrol = (DevComponents.DotNetBar.TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
                        }
                        // Every tab whose title equals the document name is closed. Removing a tab
                        // shifts later ones down, so i steps back to test the same index again:
                        // with [A, X, X, B] and name X, i=1 removes X, i returns to 1 and removes
                        // the second X, leaving [A, B].
                        for (int i = 0; i < tabcontrol.Tabs.Count; i++)
                        {
                            string text = tabcontrol.Tabs[i].Text;
                            if (text == wsmc)
                            {
                                tabcontrol.Tabs.RemoveAt(i);
                                i--;
                            }
                        }
                        // When the last document tab closes, the empty patient tab is removed and
                        // tabcontrol is pointed back at the "other" group, so later calls still
                        // have a target.
                        if (tabcontrol.Tabs.Count == 0)
                        {
                            TabRemoveTabPage(true);
                            foreach (SuperTabItem superTab in TabPatient.Tabs)
                            {
                                if (superTab.Name == "other")
                                {
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)superTab.AttachedControl.Controls[0];
                                }
                            }
                        }
                        TreeNode selectNode = trvDocGroup.SelectedNode;
                        // Rebuilding the document tree with a null argument drops the deleted
                        // entry from view.
                        RefreshTrvInpatient(null);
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
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 查找和双击时选中病人结点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvInpatient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Selecting the node under the pointer first keeps the selection matched to the
                // click; a click on empty space makes the selection null and ends here.
                TreeNode node = trvInpatient.GetNodeAt(e.X, e.Y);
                trvInpatient.SelectedNode = node;
                if (node == null)
                {
                    return;
                }
                // Only leaf nodes open anything; double-clicking a node that has children does
                // nothing.
                if (node.Nodes.Count > 0)
                {
                    return;
                }
                // This passes the form's selectTreeNode field, not the clicked node, and the
                // tree's name routes SelectPatientNode into its trvInpatient branch.
                SelectPatientNode(selectTreeNode, trvInpatient.Name); //窗体调用方法
            }
            catch (ServiceException ex)
            {
                // A ServiceException shows its short message and detail separately; any other
                // exception shows its message with its full ToString text as the detail.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "住院病人");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "住院病人");
            }
        }

        /// <summary>
        /// 显示右键菜单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvInpatient_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button moves the selection, so the context menu acts on the node
            // under the pointer. Right-clicking empty space clears the selection.
            if (e.Button == MouseButtons.Right)
            {
                Point ClickPoint = new Point();
                ClickPoint.X = e.X;
                ClickPoint.Y = e.Y;
                TreeNode curNode = trvInpatient.GetNodeAt(ClickPoint);  //获取鼠标点击的选择节点
                trvInpatient.SelectedNode = curNode;
            }
        }

        /// <summary>
        /// 回车展开选中节点(控件属性未生效,暂只能用此方法替代)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvInpatient_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return expands the selected node by one level; with no selection the key has no
            // effect.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                TreeNode node = trvInpatient.SelectedNode;
                if (node != null)
                {
                    node.Expand();
                }
            }
        }

        /// <summary>
        /// 修改Tab页名称不带#
        /// </summary>
        /// <param name="txtName"></param>
        public void changeTabText(string txtName)
        {
            // This needs tabcontrol and its selected tab to exist. The given text replaces the
            // whole title of the selected tab.
            string oldName = tabcontrol.SelectedTab.Text;
            string oldNum = oldName.Split('-')[0].ToString();
            tabcontrol.SelectedTab.Text = txtName;
        }

        /// <summary>
        /// 刷新文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode node = trvDocGroup.SelectedNode;
                // A null argument reloads the document tree without naming a patient, the same
                // call the delete handler ends with.
                RefreshTrvInpatient(null); //刷新病人树节点
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 关闭窗体时，判断是否有文书未关闭。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool canClose = false;

            // Only tabs of the shared tabcontrol are scanned. Each Tag is lower-cased before it is
            // compared with "emreditornsofficewrite".
            if (tabcontrol != null && tabcontrol.Tabs.Count > 0)
            {
                foreach (DevComponents.DotNetBar.TabItem tab in tabcontrol.Tabs)
                {
                    if (tab.Tag.ToString().ToLower() == "emreditornsofficewrite")
                    {
                        Control control = tab.AttachedControl.Controls[0];

                    }
                }
            }

            // Setting e.Cancel keeps the form open; while canClose stays false, the close goes
            // ahead.
            if (canClose == true)
            {
                e.Cancel = true; //如果为真,窗口关闭取消          
            }

        }

        /// <summary>
        /// 显示医嘱历史，展开病历结构树（护理评估单、护理计划单、各类护理记录单）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 设置文书隐藏信息当医生开始书写病历后隐藏不能修改的文书信息
        /// </summary>
        private void history_SetReferHide()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }
        /// <summary>
        /// 体征信息
        /// </summary>
        /// <returns></returns>
        private TreeNode GetInitAnimalHeat()
        {
            // Each builder returns a new detached node. Its Name works as a key for lookups such
            // as Nodes.Find, and its ImageKey picks the icon from the tree's ImageList; the caller
            // decides where to add it.
            TreeNode InitAnimalHeatnode = new TreeNode("体征信息");
            InitAnimalHeatnode.Name = "InitAnimalHeat";
            InitAnimalHeatnode.ImageKey = "InitAnimalHeat";
            return InitAnimalHeatnode;
        }
        /// <summary>
        /// 手术申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetOperation()
        {
            TreeNode Operation = new TreeNode("手术申请");
            Operation.Name = "OperationApply";
            Operation.ImageKey = "OperationApply";
            return Operation;
        }
        /// <summary>
        /// 肿瘤报告书写
        /// </summary>
        /// <returns></returns>
        private TreeNode GetTumour()
        {
            TreeNode Tumournode = new TreeNode("肿瘤报告书写");
            Tumournode.Name = "TumourReport";
            Tumournode.ImageKey = "TumourReport";
            return Tumournode;
        }
        /// <summary>
        /// 死亡报告书写
        /// </summary>
        /// <returns></returns>
        private TreeNode GetDieReport()
        {
            TreeNode Dienode = new TreeNode("死亡报告书写");
            Dienode.Name = "DieReport";
            Dienode.ImageKey = "DieReport";
            return Dienode;
        }
        /// <summary>
        /// 病人综合浏览
        /// </summary>
        /// <returns></returns>
        private TreeNode GetPatientPageviews()
        {
            TreeNode Pationtnode = new TreeNode("病人综合浏览");
            Pationtnode.Name = "PatientPageviews";
            Pationtnode.ImageKey = "PatientPageviews";
            return Pationtnode;
        }
        /// <summary>
        /// 会诊申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetConsultationApply()
        {
            TreeNode Consultationnode = new TreeNode("会诊申请");
            Consultationnode.Name = "ConsultationApply";
            Consultationnode.ImageKey = "ConsultationApply";
            return Consultationnode;
        }
        /// <summary>
        /// 会诊讨论报告
        /// </summary>
        /// <returns></returns>
        private TreeNode GetConsultationReport()
        {
            TreeNode Consultationnode = new TreeNode("会诊报告");
            Consultationnode.Name = "ConsultationReport";
            Consultationnode.ImageKey = "ConsultationReport";
            return Consultationnode;
        }
        /// <summary>
        /// 输血申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetCtrlBloodTransApply()
        {
            TreeNode GetCtrlnode = new TreeNode("输血申请");
            GetCtrlnode.Name = "BloodTransApply";
            GetCtrlnode.ImageKey = "BloodTransApply";
            return GetCtrlnode;
        }

        private TreeNode GetMedicalinformation()
        {
            TreeNode Medicalinformation = new TreeNode("历史诊疗查询");
            Medicalinformation.Name = "Medicalinformation";
            // Unlike the builders above, the icon key differs from Name, so this node shows the
            // image registered as YngrbgNode.
            Medicalinformation.ImageKey = "YngrbgNode";
            return Medicalinformation;
        }

        private TreeNode Create360ViewNode()
        {
            TreeNode viewNode = new TreeNode("360患者视图");
            viewNode.Name = "360ViewNode";
            // The Name starts with a digit and the icon is taken from the AnamnesisNode image key.
            viewNode.ImageKey = "AnamnesisNode";
            return viewNode;
        }

        /// <summary>
        /// 调整病人树的大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baogao_TabStripMouseDoubleClick(object sender, EventArgs e)
        {
            // This forwards a null sender and null args, so the target handler must not read
            // either one.
            TabPatient_TabStripMouseDoubleClick(null, null);
        }


        #endregion
        private void cBItemArea_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            try
            {
                // The query button is shown first and hidden again below when this item ends up
                // checked.
                this.btnQuery.Visible = true;
                // bisIllArea mirrors this item's checked state.
                this.bisIllArea = this.cBItemArea.Checked;
                // The tree is rebuilt before the other two items are cleared, so
                // RefreshTrvDocGroup still sees their old state. Its checks give cBItemOut
                // priority, then cBItemTurnOut.
                RefreshTrvDocGroup();
                if (this.cBItemArea.Checked)
                {
                    // Checking this item unchecks the other filters, so at most one of the three
                    // stays checked.
                    this.cBItemOut.Checked = false;
                    this.cBItemTurnOut.Checked = false;
                    this.btnQuery.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        private void cBItemOut_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            try
            {
                // This follows the same order as the area handler but leaves bisIllArea as it is.
                this.btnQuery.Visible = true;
                RefreshTrvDocGroup();
                if (this.cBItemOut.Checked)
                {
                    this.cBItemArea.Checked = false;
                    this.cBItemTurnOut.Checked = false;
                    this.btnQuery.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 刷新病人树
        /// </summary>
        private void RefreshTrvDocGroup()
        {
            // The document tree is emptied first because it belongs to a patient in the list that
            // is about to be replaced.
            this.trvInpatient.Nodes.Clear();
            // The checkboxes map to inpatientCollectionState: cBItemOut gives 2, otherwise
            // cBItemTurnOut gives 3, otherwise 1. The date panel is shown only for 2 and 3.
            if (this.cBItemOut.Checked)
            {
                this.inpatientCollectionState = 2;
                this.panDate.Visible = true;
            }
            else if (this.cBItemTurnOut.Checked)
            {
                this.inpatientCollectionState = 3;
                this.panDate.Visible = true;
            }
            else
            {
                this.inpatientCollectionState = 1;
                this.panDate.Visible = false;
            }
            // Both bounds are stored as eight-digit yyyyMMdd strings, even when the date panel is
            // hidden.
            this.startdate = this.dtiCyrqStart.Value.ToString("yyyyMMdd");//获取出出诊开始日期
            this.enddate = this.dtiCyrqEnd.Value.ToString("yyyyMMdd");//获取出出诊结束日期
            // InitTrvDocGroup reloads the patient list using the state and dates set above.
            this.InitTrvDocGroup(true, PatientQueryType.All);
        }
        /// <summary>
        /// 转科
        /// </summary>
        public void TransferDept()
        {
            // inpatientNode is set only when SelectPatientNode handles a top-level trvDocGroup
            // node. Until then, both transfer commands only show a warning.
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                // AddPage gets a new NewZkzl, and its return value is cast back to NewZkzl and
                // loaded with the patient's Rycwh0.
                NewZkzl nmse = (NewZkzl)Com.Obvivio.NursingStation.Common.Util.NursingStationSystemUtil.AddPage(new NewZkzl(), "病人转科治疗");
                nmse.SearchForOut(((Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag).Rycwh0);
            }
        }

        /// <summary>
        /// 转组
        /// </summary>
        public void TransferDoctorGroup()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                // The department transfer opens as a page, but this one is a modal dialog, loaded
                // with the same Rycwh0 before ShowDialog blocks.
                Com.Obvivio.NursingStation.Brrkxxxg.Brrkxxxg nmse = new Com.Obvivio.NursingStation.Brrkxxxg.Brrkxxxg();
                nmse.SearchForOut(((Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag).Rycwh0);
                nmse.ShowDialog();
            }
        }

        /// <summary>
        /// 病历查询
        /// </summary>
        public void QueryRecord()
        {
            // This opens the record query as a modal dialog that is not tied to the selected
            // patient.
            FrmQuery frm = new FrmQuery();
            frm.ShowDialog();
        }

        private void menuFucntionKey(object sender, EventArgs e)
        {
            try
            {
                // This dispatches on the clicked ButtonItem's Name. A sender that is not a
                // ButtonItem throws an InvalidCastException into the catch, and an unmatched name
                // does nothing.
                if (((ButtonItem)sender).Name == "itemDeleteEntry")
                {
                    itemDeleteEntry_Click(sender, e);
                }
                else if (((ButtonItem)sender).Name == "itemPrintRecord")
                {
                    ShowPrintForm();
                }
                else if (((ButtonItem)sender).Name == "itemTransferDept")
                {
                    TransferDept();
                }
                else if (((ButtonItem)sender).Name == "itemTransferDoctorGroup")
                {
                    TransferDoctorGroup();
                }
                else if (((ButtonItem)sender).Name == "itemIllnessState")
                {
                    // SelectPatientNode() runs the trvInpatient branch first, then the
                    // illness-state view is shown.
                    SelectPatientNode();
                    ShowIllnessStateInfo();
                }
                else if (((ButtonItem)sender).Name == "itemDiagnoses")
                {
                    SelectPatientNode();
                    ShowDiagnoses();
                }
                else if (((ButtonItem)sender).Name == "itemQueryRecord")
                {
                    QueryRecord();
                }
                else if (((ButtonItem)sender).Name == "itemRefresh")
                {
                    RefreshItem();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        public void RefreshItem()
        {
            try
            {
                // Before any patient has been opened, tabcontrol is still null and the refresh is
                // skipped.
                if (tabcontrol == null)
                {
                    return;
                }
                TreeNode node = trvDocGroup.SelectedNode;
                RefreshTrvInpatient(null); //刷新病人树节点
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// This reads the patient from inpatientNode, which must already be set; with none, the
        /// access throws into the calling menu handler's catch. The creator first supplies the
        /// form, then a second overload loads it with Zyid00 converted to int and Yszid0, and the
        /// form opens modally.
        /// </summary>
        public void ShowPrintForm()
        {
            // 护士站的窗口没有【病历管理】菜单，直接为所选病人打开病历打印
            Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
            Form frmPrint = ModuleLib.MedicalRecordPrintCreator.Instance.GetForm_FrmPrint();
            ModuleLib.MedicalRecordPrintCreator.Instance.GetForm_FrmPrint(frmPrint, Convert.ToInt32(temp.Zyid00), temp.Yszid0);
            frmPrint.ShowDialog();
        }

        private void FrmMain_ChildDisposed(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void menuInpatientRight_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // This is the context-menu counterpart of menuFucntionKey: each toolMI item calls
                // the same method as its ButtonItem twin, and the two path items exist only here.
                if (e.ClickedItem.Name == "toolMIPrintRecord")
                {
                    ShowPrintForm();
                }
                else if (e.ClickedItem.Name == "toolMITransferDept")
                {
                    TransferDept();
                }
                else if (e.ClickedItem.Name == "toolMITransferDoctorGroup")
                {
                    TransferDoctorGroup();
                }
                else if (e.ClickedItem.Name == "toolMIIllnessState")
                {
                    SelectPatientNode();
                    ShowIllnessStateInfo();
                }
                else if (e.ClickedItem.Name == "toolMIDiagnoses")
                {
                    SelectPatientNode();
                    ShowDiagnoses();
                }
                else if (e.ClickedItem.Name == "toolMIQueryRecord")
                {
                    QueryRecord();
                }
                else if (e.ClickedItem.Name == "toolMIRefresh")
                {
                    RefreshItem();
                }
                else if (e.ClickedItem.Name == "tooltransintopath" && this.trvDocGroup.SelectedNode.Tag.GetType() == typeof(Vw_bq_zybrlb_ydhlDTO))
                {
                    // The branch needs the Tag's exact runtime type to be Vw_bq_zybrlb_ydhlDTO, so
                    // a subclass fails the GetType test. The node is kept here because
                    // InitTrvDocGroup rebuilds the tree, and its Zyid00 is then used to find the
                    // patient again.
                    var selectNode = trvDocGroup.SelectedNode;
                    var fp = new FrmPathEnter((trvDocGroup.SelectedNode.Tag) as Vw_bq_zybrlb_ydhlDTO);
                    fp.BlnAllawExist = true;
                    // The tree is rebuilt only when the dialog returns OK; any other result leaves
                    // it untouched.
                    if (fp.ShowDialog() == DialogResult.OK)
                    {
                        this.InitTrvDocGroup(true, PatientQueryType.All);
                        this.trvDocGroup.Focus();
                        // Patients are looked for among the top-level nodes of the rebuilt tree
                        // and matched by Zyid00; the loop stops at the first match. A node with
                        // no patient Tag (the trailing tmtb node) would throw if reached first.
                        foreach (TreeNode xnode in this.trvDocGroup.Nodes)
                        {
                            if ((xnode.Tag as Vw_bq_zybrlb_ydhlDTO).Zyid00 == (selectNode.Tag as Vw_bq_zybrlb_ydhlDTO).Zyid00)
                            {
                                trvDocGroup.SelectedNode = xnode;
                                break;
                            }
                        }
                    }
                }
                else if (e.ClickedItem.Name == "toolendpath")
                {
                    // Both ids come from the selected node's Tag. A node without a patient Tag
                    // makes the as-cast yield null, which throws into the catch. After OK the tree
                    // is rebuilt, and this branch has no step that reselects the patient.
                    var fe = new FrmEnd((trvDocGroup.SelectedNode.Tag as Vw_bq_zybrlb_ydhlDTO).Zyid00, (trvDocGroup.SelectedNode.Tag as Vw_bq_zybrlb_ydhlDTO).Brid00);
                    if (fe.ShowDialog() == DialogResult.OK)
                    {
                        this.InitTrvDocGroup(true, PatientQueryType.All);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void tabControlBRXX_Click(object sender, EventArgs e)
        {
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Loading the form shows the patient card.
            ShowPatientCard();

        }

        /// <summary>
        /// 获取当前选中的病人节点的病人ID
        /// </summary>
        /// <returns></returns>
        public long GetNowPatientNodeZyid00()
        {
            long curZyid00 = 0;
            TreeNode node = this.trvDocGroup.SelectedNode;
            // Returns 0 when nothing is selected or the selection holds no patient, so callers
            // must treat 0 as "no patient".
            if (node != null && node.Tag is Vw_bq_zybrlb_ydhlDTO)
            {
                curZyid00 = ((Vw_bq_zybrlb_ydhlDTO)node.Tag).Zyid00;
            }
            return curZyid00;
        }

        /// <summary>
        /// 定位到病人节点
        /// </summary>
        /// <param name="zyid00"></param>
        /// <returns></returns>
        public TreeNode LocatePatientNode(long zyid00)
        {
            // Returns the current node directly when it already holds this Zyid00. Nodes without
            // a Vw_bq_zybrlb_ydhlDTO Tag, such as the trailing tmtb node, are passed over.
            TreeNode curNode = this.trvDocGroup.SelectedNode;
            if (curNode != null && curNode.Tag is Vw_bq_zybrlb_ydhlDTO)
            {
                if (((Vw_bq_zybrlb_ydhlDTO)curNode.Tag).Zyid00 == zyid00)
                {
                    return curNode;
                }
            }
            TreeNode findNode = null;
            // Only top-level nodes are searched. A match also becomes the selection; with no match
            // the result is null and the selection is left as it was.
            foreach (TreeNode itemNode in this.trvDocGroup.Nodes)
            {
                if (itemNode.Tag is Vw_bq_zybrlb_ydhlDTO && ((Vw_bq_zybrlb_ydhlDTO)itemNode.Tag).Zyid00 == zyid00)
                {
                    this.trvDocGroup.SelectedNode = itemNode;
                    findNode = itemNode;
                    break;
                }
            }
            return findNode;
        }

        /// <summary>
        /// 双击病人树
        /// </summary>
        /// <param name="node"></param>
        /// <param name="TreeName"></param>
        public void SelectPatientNode(TreeNode node, string TreeName)
        {
            try
            {
                // TreeName picks the branch, and any other name falls to default and does nothing.
                switch (TreeName)
                {
                    case "trvDocGroup":
                        if (node == null)
                        {
                            return;
                        }
                        // Only top-level nodes are patients, and deeper nodes are ignored. The Tag
                        // cast expects a patient Tag and throws on any other type.
                        if (node.Level == 0)
                        {
                            Vw_bq_zybrlb_ydhlDTO inpatientInfo = (Vw_bq_zybrlb_ydhlDTO)node.Tag;
                            currentInpatient = inpatientInfo;
                            RefreshInpatientInfo(inpatientInfo); //刷新病人的一些基本信息
                            // currentInpatient and inpatientNode are stored before the tabs and
                            // trees refresh; the print and transfer commands read them later.
                            this.inpatientNode = node; //得到选中某个病人的树结点
                            // tabcontrol is pointed at the first control of the "other" group.
                            // Every tab in it goes through ReflashOpenNursing, and the "医嘱管理" tab
                            // also gets ShowDoctorActive for the new patient. The search stops
                            // after the first "other" group.
                            foreach (SuperTabItem superTab in TabPatient.Tabs)
                            {
                                if (superTab.Name == "other")
                                {
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)superTab.AttachedControl.Controls[0];
                                    foreach (TabItem tab in tabcontrol.Tabs)
                                    {
                                        if (tab.Text.Trim() == "医嘱管理")
                                        {
                                            ShowDoctorActive(tab, inpatientInfo, tabcontrol);
                                        }
                                        ReflashOpenNursing(tab);
                                    }
                                    break;
                                }
                            }

                            // The document tree is loaded for this patient last, after the tabs
                            // are refreshed.
                            RefreshTrvInpatient(inpatientInfo);
                        }
                        break;
                    case "trvInpatient":
                        // This branch reads the selectTreeNode field, not the node argument. With
                        // no selection, or any entry other than "医嘱管理", a patient tab page is
                        // opened for selectTreeNode.
                        if (trvInpatient.SelectedNode == null || trvInpatient.SelectedNode.Text != "医嘱管理")
                        {
                            AddPatientTabPage(selectTreeNode.Level, selectTreeNode.Tag);
                            if (TabPatient.Tabs.Count > 0)
                            {
                                // The super tab whose Name matches the selected one becomes
                                // tabcontrol's target, and AddPaitentTabs fills it.
                                foreach (SuperTabItem tab in TabPatient.Tabs)
                                {
                                    if (TabPatient.SelectedTab.Name == tab.Name)
                                    {
                                        tabcontrol = (DevComponents.DotNetBar.TabControl)tab.AttachedControl.Controls[0];
                                        AddPaitentTabs();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The "医嘱管理" entry instead switches to the "other" group, fills it and
                            // selects its tab with that title.
                            foreach (SuperTabItem superTab in TabPatient.Tabs)
                            {
                                if (superTab.Name == "other")
                                {
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)superTab.AttachedControl.Controls[0];
                                    AddPaitentTabs();
                                    TabPatient.SelectedTab = superTab;
                                    foreach (TabItem tab in tabcontrol.Tabs)
                                    {
                                        if (tab.Text.Trim() == "医嘱管理")
                                        {
                                            tabcontrol.SelectedTab = tab;
                                        }
                                    }
                                }

                            }

                        }
                        break;
                    default:
                        break;
                }
            }
            
            catch (ServiceException ex)
            {
                // Both catches rethrow, so errors reach the caller's own catch, such as the
                // double-click handler's message boxes.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 显示病人选项设置界面（暂时没用）
        /// </summary>
        /// <param name="node"></param>
        public void DoubleClickPatientNode(TreeNode node)
        {
            try
            {
                if (node == null)
                {
                    return;
                }
                // Index 1 is the second tab of tabControlBRXX; a null node leaves the tab control
                // unchanged.
                this.tabControlBRXX.SelectedTabIndex = 1;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 刷新病人树节点
        /// </summary>
        public void SelectPatientNode()
        {
            // This passes trvDocGroup's selection but trvInpatient's name, so the call takes the
            // trvInpatient branch, which reads selectTreeNode rather than that node.
            SelectPatientNode(trvDocGroup.SelectedNode, trvInpatient.Name);
        }


    }


}
