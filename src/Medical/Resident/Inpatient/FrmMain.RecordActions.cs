/*
 * Builds the actions the inpatient resident workstation runs on the patient chosen in its trees.
 * It opens report cards and record overviews as tabs, reloads the doctor-group tree for
 * in-hospital or discharged patients, and runs record workflow steps: transfer of department or
 * group, record changes, submission, sealing, query and printing. The view-opening methods read
 * the InpatientEntity from inpatientNode.Tag and get a control from a creator singleton. They hook
 * event handlers onto it and pass it to AddTabs with the in-hospital id as text. The workflow
 * methods first require inpatientNode to be set and check system parameters. They confirm with the
 * user through message boxes, and on success they rebuild the patient's parent tree node through
 * InitDoctorGroupNode with queryDoctorId. menuFucntionKey sends toolbar button clicks to these
 * methods by button Name.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Entity.Resident;
using ModuleLib;
using Medical.Entity.Common;
using Medical.Common.Util;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 住院医师工作站主窗体
    /// </summary>
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region 窗体事件
        /// <summary>
        /// 打开或选择住院病人既往病史总览界面
        /// </summary>
        private void ShowAnamnesisNode()
        {
            // Only a root node in trvInpatient opens the overview; selecting a child node does
            // nothing. SelectedNode must not be null, or reading Parent throws
            // NullReferenceException.
            TreeNode treeNode = this.trvInpatient.SelectedNode;
            if (treeNode.Parent == null)
            {
                // The patient is taken from inpatientNode, not from the selected node, so
                // inpatientNode must already be set when this runs.
                InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
                // The creator returns a ResidentControl built for this patient; it is hosted in a
                // tab without further handler wiring.
                ResidentControl.ResidentControl ctrl = AnamnesisCreator.Instance.GetForm_CtrlAnamnesis(inpatient);
                // The first AddTabs argument is the in-hospital id converted to text; every
                // view-opening method in this file passes it the same way, with the tab title
                // last.
                this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "既往疾病史管理");
            }
        }
        #region 心脑血管疾病发病登记报告卡
        /// <summary>
        /// 获取心脑血管疾病发病登记报告卡节点
        /// </summary>
        /// <returns>心脑血管疾病发病登记报告卡节点</returns>
        private TreeNode GetHeartheadblood()
        {
            // Name and ImageKey share one key; ImageKey selects the node's icon by key from the
            // tree's ImageList.
            return new TreeNode("心脑血管疾病发病登记报告卡") { Name = "HeartheadbloodNode", ImageKey = "HeartheadbloodNode" };
        }

        /// <summary>
        /// 心脑血管疾病发病登记报告卡
        /// </summary>
        private void ShowHeartheadblood()
        {
            TreeNode node = this.trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
            // The registration card control is built from the whole patient entity.
            ResidentControl.ResidentControl ctrl = CaseReportCardCreator.Instance.GetUCHeartheadbloodSaveForm(inpatient);
            // A double-click on the card's tab strip is routed to baogao_TabStripMouseDoubleClick,
            // the same handler used by the event card, AIDS form and medication reconciliation
            // record.
            CaseReportCardCreator.Instance.SetUCHeartheadbloodSaveTabStripMouseDoubleClick(ctrl, new EventHandler(baogao_TabStripMouseDoubleClick));
            this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "心脑血管疾病发病登记报告卡");
        }
        #endregion
        #region 心脑血管事件报告卡
        /// <summary>
        /// 获取心脑血管事件报告卡节点
        /// </summary>
        /// <returns>心脑血管事件报告卡节点</returns>
        private TreeNode GetHeartheadbloodEvent()
        {
            return new TreeNode("心脑血管事件报告卡") { Name = "HeartheadbloodNodeEvent", ImageKey = "HeartheadbloodNodeEvent" };
        }
        /// <summary>
        /// 心脑血管事件报告卡
        /// </summary>
        private void ShowHeartheadbloodEvent()
        {
            TreeNode node = this.trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;

            // The diagnosis code is looked up before the control is built, so the event card opens
            // with the first matching diagnosis code, or with an empty string when the stay has
            // none.
            string ICDBH=GetIcdbhForXnxgsj(inpatient.InHospitalId);

            ResidentControl.ResidentControl ctrl = CaseReportCardCreator.Instance.GetUCHeartheadbloodSaveNewForm(inpatient,ICDBH);
            CaseReportCardCreator.Instance.SetUCHeartheadbloodSaveNewTabStripMouseDoubleClick(ctrl, new EventHandler(baogao_TabStripMouseDoubleClick));
            this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "心脑血管事件报告卡");
        }

        /// <summary>
        /// Runs a query on BQ_BRZDXX for the given stay and returns ZDM000 from the first row
        /// returned. The query keeps only rows with zdlb00 equal to '3' and a code starting with
        /// one of the listed prefixes, and the method returns "" when there are none. The query has
        /// no ORDER BY, so when several codes match, the database decides which row comes first.
        /// </summary>
        private string GetIcdbhForXnxgsj(int zyid00)
        {
            TreeNode node = this.trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
            String str = "";
            // The integer id is joined into the SQL text. Each LIKE pattern matches by prefix:
            // 'I21%' matches any code beginning I21, and 'I46.1%' matches only codes beginning
            // I46.1.
            String seql = "select ZYID00,ZDM000 FROM  BQ_BRZDXX where  zdlb00='3' and ZYID00=" + zyid00.ToString() + "and (ZDM000 like 'I20%' or ZDM000 like 'I21%'or ZDM000 like 'I22%' or ZDM000 like 'I60%' or ZDM000 like 'I61%' or ZDM000 like 'I63%' or ZDM000 like 'I64%' or ZDM000 like 'I46.1%')";
            // Tables[0] expects ExecuteDataSet to return at least one table.
            DataTable sdt = OracleDataAccess.ExecuteDataSet(seql).Tables[0];
            if (sdt.Rows.Count > 0)
            {
                str=sdt.Rows[0]["ZDM000"].ToString();
            }
            return str;
        }
        #endregion
        #region 病程记录总览
        /// <summary>
        /// 获取病程记录总览节点
        /// </summary>
        /// <returns>病程记录总览</returns>
        private TreeNode GetBrowserDiseaseNode()
        {
            TreeNode treeNode = new TreeNode("病程记录总览") { Name = "BrowserDiseaseNode", ImageKey = "node" };
            return treeNode;
        }

        /// <summary>
        /// 打开病程记录总览：病程记录+首次病程记录
        /// </summary>
        private void ShowBrowserDiseaseNode()
        {
            try
            {
                if (this.inpatientNode != null)
                {
                    InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;

                    bool blnIsMultiControl = true;
                    // The cast to string gives null when the parameter is missing, and throws
                    // InvalidCastException if the parameter holds a value of another type.
                    string strZS_BCZLXSSZ = (string)SystemUtil.GetSystemParameter("ZS_BCZLXSSZ");
                    // Only the exact value "2" turns multi-control mode off; null or any other
                    // value keeps the default of true.
                    if (strZS_BCZLXSSZ == "2")
                    {
                        blnIsMultiControl = false;
                    }
                    System.Windows.Forms.Control ctrl = NsOfficeEditorCreator.Instance.GetForm_EMRBrowserDisease(inpatient, blnIsMultiControl, true);
                    // Opening a record from inside the overview is handled by this form's
                    // ctrl_OpenMedicalRecord.
                    NsOfficeEditorCreator.Instance.SetEMRBrowserDisease(ctrl, new EventHandler(ctrl_OpenMedicalRecord));


                    this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "病程记录总览");
                }
            }
            finally
            {

            }

        }

        /// <summary>
        /// Opens a merged view of the record kind held by the selected node. The node's Tag must be
        /// a MedicalRecordWritEntity, or the cast throws InvalidCastException. The tab title is the
        /// node text, and the control's Tag gets the node text with "总览" appended; a node titled
        /// "X" gives the tab "X" and the Tag "X总览".
        /// </summary>
        private void ShowBrowserMergeRecord()
        {
            try
            {
                if (this.inpatientNode != null)
                {
                    InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
                    TreeNode node = this.trvInpatient.SelectedNode;
                    MedicalRecordWritEntity info = (MedicalRecordWritEntity)node.Tag;
                    System.Windows.Forms.Control ctrl = NsOfficeEditorCreator.Instance.GetForm_EMROpenWriteControl(info, inpatient);
                    ctrl.Tag = node.Text + "总览";
                    // The same SetEMRBrowserDisease hook as the disease overview is applied to
                    // this control.
                    NsOfficeEditorCreator.Instance.SetEMRBrowserDisease(ctrl, new EventHandler(ctrl_OpenMedicalRecord));
                    this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, node.Text);
                }
            }
            finally
            {

            }

        }
        #endregion
        #region 新生儿病程总览
        /// <summary>
        /// 获取新生儿病程总览节点
        /// </summary>
        /// <returns>新生儿病程总览</returns>
        private TreeNode GetBrowserNeonatalNode()
        {
            TreeNode treeNode = new TreeNode("新生儿病程总览") { Name = "BrowserNeonatal", ImageKey = "node" };
            return treeNode;
        }

        /// <summary>
        /// 打开新生儿病程总览
        /// </summary>
        private void ShowBrowserNeonatalNode()
        {
            try
            {
                if (this.inpatientNode != null)
                {
                    InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
                    // Unlike the disease overview, the neonatal overview always passes false for
                    // the multi-control flag and does not read ZS_BCZLXSSZ.
                    System.Windows.Forms.Control ctrl = NsOfficeEditorCreator.Instance.GetForm_Neonatal(inpatient, false, true);
                    NsOfficeEditorCreator.Instance.EMRNeonatalRecord(ctrl, new EventHandler(ctrl_OpenMedicalRecord));
                    this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "新生儿病程总览");
                }
            }
            finally
            {

            }
        }
        #endregion

        #region 病区、在院、出院、数据查询
        /// <summary>
        /// 关闭出院病人列表病区下拉列表
        /// </summary>
        /// <param name="sender">触发事件的控件</param>
        /// <param name="e">事件参数</param>
        private void cBItemArea_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // A change to the area checkbox reloads the tree the same way as the discharged
            // toggle, but keeps the selected patient tab.
            this.RefreshTrvDocGroup();
        }
        /// <summary>
        /// 重新加载在院或已出院病人列表
        /// </summary>
        /// <param name="sender">触发事件的控件</param>
        /// <param name="e">事件参数</param>
        private void cBItemOut_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // The patient info tab control is set back to its first tab before the tree is
            // rebuilt.
            this.tabControlBRXX.SelectedTabIndex = 0;
            this.RefreshTrvDocGroup();
        }

        /// <summary>
        /// Clears trvInpatient and rebuilds the doctor-group tree for selectArea. With cBItemOut
        /// checked it sets inpatientCollectionState to 2, shows the date panel and takes the range
        /// from the two date pickers. Unchecked, it sets state 1 and hides the date panel. Errors
        /// are shown through CustomerMessageBox and do not propagate.
        /// </summary>
        private void RefreshTrvDocGroup()
        {
            try
            {
                // The temporary-save button is shown only while discharged patients are listed.
                this.tsBtnSaveTemp.Visible = this.cBItemOut.Checked;
                this.trvInpatient.Nodes.Clear();
                if (this.cBItemOut.Checked)
                {
                    this.inpatientCollectionState = 2;
                    // Dates are kept as year, month and day digits with no separators; startdate
                    // and enddate are changed only in discharged mode and keep their earlier
                    // values otherwise.
                    this.startdate = this.dtiCyrqStart.Value.ToString("yyyyMMdd");
                    this.enddate = this.dtiCyrqEnd.Value.ToString("yyyyMMdd");
                    this.panDate.Visible = true;
                }
                else
                {
                    this.inpatientCollectionState = 1;
                    this.panDate.Visible = false;
                }
                // InitTrvDocGroup runs after inpatientCollectionState and the dates are set, so it
                // reads the values chosen above.
                this.InitTrvDocGroup(selectArea);

                if (selectArea == "2" || selectArea == "3")//以值班医生查询时，隐藏“新增病人”按钮
                {
                    itemNewInpatient.Visible = false;
                }
                else
                {
                    itemNewInpatient.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "RefreshTrvDocGroup");
                return;
            }

        }
        #endregion
        #region 写病历
        #region 整理病历
        /// <summary>
        /// 更改住院病人病历归档状态
        /// </summary>
        private void ChangeRecord()
        {
            // Opens FrmChangeRecord modally for the patient's in-hospital id. Only an OK result
            // shows the success message; any other result closes without feedback.
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                TreeNode treeNode = this.inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)treeNode.Tag;
                FrmChangeRecord frmChangeRecord = new FrmChangeRecord(inpatient.InHospitalId);
                if (frmChangeRecord.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("病历修改成功！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
        #region 转科室
        /// <summary>
        /// 病人转科
        /// </summary>
        public void TransferDept()
        {
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                MedicalRecordHandler brHand = new MedicalRecordHandler();
                MedicalRecordWritHandler transferWritHandler = new MedicalRecordWritHandler();
                TreeNode treeNode = this.inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)treeNode.Tag;
                bool result = true;
                // ZS_SYZYYZ defaults to "N". For any value other than "Y", the transfer-out record
                // check runs first.
                if (SystemUtil.GetSystemParameter("ZS_SYZYYZ", "N") != "Y")
                {
                    if (transferWritHandler.CanTransferDept(inpatient.InHospitalId) == false)
                    {
                        // The prompt defaults to No, so pressing Enter cancels the transfer.
                        if (MessageBox.Show("该病人的转出记录尚未撰写或者尚未被上级医师审签，是否继续？", "住院医师工作站", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            result = false;
                        }
                    }
                }
                if (result)
                {
                    // This prompt appears only when ZS_QYXDBZLC is "Y", the patient has a DBZBM0
                    // value, and the single-disease button text contains "退出". Yes calls
                    // EnterSingleDisease and No skips it; in both cases the transfer dialog still
                    // opens.
                    if (SystemUtil.GetSystemParameter("ZS_QYXDBZLC", "N") == "Y" && !string.IsNullOrEmpty(inpatient.DBZBM0) && this.tsSingleDisease.Text.IndexOf("退出") >= 0)
                    {
                        if (MessageBox.Show("病人已进入单病种，是否退出单病种？", "转科单病种退出提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.EnterSingleDisease();
                        }
                    }
                    // The dialog is built from the patient's current department and group ids and
                    // names.
                    Form frmChangeDept = TransferDeptCreator.Instance.GetForm_FrmMain(inpatient.InHospitalId, inpatient.CurrentDeptId, inpatient.CurrentDeptName, inpatient.DoctorGroupId, inpatient.DoctorGroupName);
                    if (frmChangeDept.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("转科成功！", "住院医师工作站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // After a successful transfer the patient's parent node is emptied and
                        // refilled for queryDoctorId. This expects inpatientNode to have a parent,
                        // or pre.Nodes throws NullReferenceException.
                        TreeNode pre = treeNode.Parent;
                        pre.Nodes.Clear();
                        InitDoctorGroupNode(pre, this.queryDoctorId);
                    }
                }
            }
        }
        #endregion
        #region 转组
        /// <summary>
        /// 病人转组
        /// </summary>
        public void TransferDoctorGroup()
        {
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                TreeNode treeNode = this.inpatientNode;
                bool result = true;
                InpatientEntity inpatient = (InpatientEntity)treeNode.Tag;
                if (SystemUtil.GetSystemParameter("ZS_SYZYYZ", "N") != "Y")
                {
                    // The count covers writs of item code "35" for this stay; only a count of zero
                    // triggers the prompt.
                    int num = this.writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, "35");
                    if (num == 0)
                    {
                        if (MessageBox.Show("交班记录未创建是否继续？", "转组", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            result = false;
                        }
                    }
                }
                if (result)
                {
                    // Group transfer reuses the department-transfer form.
                    Form frmChangeDept = TransferDeptCreator.Instance.GetForm_FrmMain(inpatient.InHospitalId, inpatient.CurrentDeptId, inpatient.CurrentDeptName, inpatient.DoctorGroupId, inpatient.DoctorGroupName);
                    // The form is switched to group mode through Invoke_FrmMain_BlnInGroup before
                    // ShowDialog is called.
                    TransferDeptCreator.Instance.Invoke_FrmMain_BlnInGroup(frmChangeDept, true);
                    if (frmChangeDept.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("转组成功！", "住院医师工作站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TreeNode pre = treeNode.Parent;
                        pre.Nodes.Clear();
                        InitDoctorGroupNode(pre, this.queryDoctorId);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 病历提交
        /// </summary>
        public void SubmitRecord()
        {
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                MedicalRecordHandler brHand = new MedicalRecordHandler();
                TreeNode treeNode = this.inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)treeNode.Tag;
                MedicalCaseHandler mcHand = new MedicalCaseHandler();
                // The front page row drives the gate below; submission needs a row whose SHBZ00 is
                // neither "0" nor "3".
                DataTable dtShouye = mcHand.GetFirstPageInfo(inpatient.InHospitalId);
                // For example, SHBZ00 "1" passes, while "0", "3" or no row at all stops submission
                // with the prompt to submit the front page first.
                if (dtShouye.Rows.Count <= 0 || dtShouye.Rows[0]["SHBZ00"].ToString() == "0" || dtShouye.Rows[0]["SHBZ00"].ToString() == "3")
                {
                    MessageBox.Show("请先提交病案首页！", "病历归档", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    #region 字段 ZS_BLWSSFSYDJQ 为"Y" 判断病历是否全部完成签章，未完成不能提交；
                    if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y")
                    {
                        // When ZS_BLWSSFSYDJQ is "Y", any record without a completed signature
                        // stops the method before the confirmation prompt.
                        if (!this.writHandler.isMedicalRecordAllSign(inpatient.InHospitalId, 0))
                        {
                            MessageBox.Show("有未完成签章的病历，不能归档！", "病历归档", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    #endregion

                    if (MessageBox.Show("确认要将" + inpatient.Name.ToString() + "归档吗？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // The state changes only after the user confirms; the success message and
                        // tree rebuild follow without checking a result.
                        brHand.ChangeMedicalRecordState(inpatient.InHospitalId, MedicalRecordState.SUBMITTED);
                        MessageBox.Show("病历归档成功！", "病历归档", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TreeNode pre = treeNode.Parent;
                        pre.Nodes.Clear();
                        InitDoctorGroupNode(pre, this.queryDoctorId);
                    }
                }

            }
        }

        /// <summary>
        /// 病历封存
        /// </summary>
        public void ArchiveRecord()
        {
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                MedicalRecordHandler brHand = new MedicalRecordHandler();
                TreeNode treeNode = this.inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)treeNode.Tag;
                // Sealing needs only a selected patient and a Yes answer; it does not check the
                // front page or signature status.
                if (MessageBox.Show("确认要将" + inpatient.Name.ToString() + "的病历封存吗？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The archive state is set to "1" for this stay, and the parent node is then
                    // rebuilt as after submission.
                    brHand.ChangeArchiveState(inpatient.InHospitalId, "1");
                    MessageBox.Show("病历封存成功！", "住院医师工作站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    TreeNode pre = treeNode.Parent;
                    pre.Nodes.Clear();
                    InitDoctorGroupNode(pre, this.queryDoctorId);
                }
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// Opens FrmQuery modally without using the selected patient.
        /// </summary>
        public void QueryRecord()
        {
            FrmQuery frmQuery = new FrmQuery();
            frmQuery.ShowDialog();
        }
        #endregion
        #region 住院病人导航栏菜单事件
        /// <summary>
        /// 刷新当前tab页信息
        /// </summary>
        public void RefreshItem()
        {
            try
            {
                // Nothing is refreshed while tabcontrol is null.
                if (tabcontrol == null)
                {
                    return;
                }
                TreeNode treeNodeNew = this.trvDocGroup.SelectedNode;
                // Reminders are reloaded for the node selected in trvDocGroup, which may be null.
                this.ShowRemindInfo(treeNodeNew);

                // The patient tree refresh handler is called directly with null sender and event
                // arguments.
                this.RefreshTrvInpatient(null, null);
            }
            catch (Exception ex)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "RefreshItem");
                return;
            }
        }
        #region 艾滋病抗体初筛阳性标本相关信息收集表
        /// <summary>
        /// 获取艾滋病抗体初筛阳性标本相关信息收集表节点
        /// </summary>
        /// <returns>艾滋病抗体初筛阳性标本相关信息收集表节点</returns>
        private TreeNode GetAidsReport()
        {
            // This node reuses the HeartheadbloodNodeEvent image key, so it shows the same icon as
            // the event card.
            return new TreeNode("艾滋病抗体初筛阳性标本相关信息收集表") { Name = "AidsReportEvent", ImageKey = "HeartheadbloodNodeEvent" };
        }

        private void ShowAidsReportEvent()
        {
            TreeNode node = this.trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
            // Unlike the other report cards, this form is built from the in-hospital id alone
            // rather than the whole patient entity.
            ResidentControl.ResidentControl ctrl = CaseReportCardCreator.Instance.GetUCAidsSaveForm(inpatient.InHospitalId);
            CaseReportCardCreator.Instance.SetUCAidsSaveTabStripMouseDoubleClick(ctrl, new EventHandler(baogao_TabStripMouseDoubleClick));
            this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "艾滋病抗体初筛阳性标本相关信息收集表");
        }

        #endregion
        //重整记录节点
        private TreeNode GetAdviceReo()
        {
            return new TreeNode("药物重整记录") { Name = "AdviceReo", ImageKey = "HeartheadbloodNodeEvent" };
        }
        //打开重整记录
        private void ShowAdviceReo()
        {
            InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
            // The medication reconciliation record is built from the patient entity and opened
            // with the same tab wiring as the report cards.
            ResidentControl.ResidentControl ctrl = CaseReportCardCreator.Instance.GetAdviceReoForm(inpatient);
            CaseReportCardCreator.Instance.SetAdviceReoTabStripMouseDoubleClick(ctrl, new EventHandler(baogao_TabStripMouseDoubleClick));
            this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "药物重整记录");
        }

        /// <summary>
        /// 菜单功能键处理
        /// </summary>
        /// <param name="sender">触发事件的控件</param>
        /// <param name="e">事件参数</param>
        private void menuFucntionKey(object sender, EventArgs e)
        {
            // Each branch casts sender to ButtonItem and compares its Name. A sender of another
            // type throws InvalidCastException, which the catch below reports. A Name that matches
            // no branch does nothing.
            try
            {
                // This test stands in its own if statement, so after itemDeleteEntry_Click runs,
                // the else-if chain is still checked starting from itemDeleteRecord.
                if (((ButtonItem)sender).Name == "itemDeleteEntry")
                {
                    this.itemDeleteEntry_Click(sender, e);
                }
                if (((ButtonItem)sender).Name == "itemDeleteRecord")
                {
                    this.itemDeleteRecord_Click(sender, e);
                }
                else if (((ButtonItem)sender).Name == "itemChangeRecord")
                {
                    this.ChangeRecord();
                }
                else if (((ButtonItem)sender).Name == "itemPrintRecord")
                {
                    this.ShowPrintForm();
                }

                else if (((ButtonItem)sender).Name == "itemTransferDept")
                {
                    this.TransferDept();
                }
                else if (((ButtonItem)sender).Name == "itemTransferDoctorGroup")
                {
                    this.TransferDoctorGroup();
                }
                else if (((ButtonItem)sender).Name == "itemIllnessState")
                {
                    // The patient tab is added for the selected doctor-group node's level and tag
                    // before the detail view opens; trvDocGroup.SelectedNode must not be null.
                    this.AddPatientTabPage(this.trvDocGroup.SelectedNode.Level, this.trvDocGroup.SelectedNode.Tag);
                    this.ShowIllnessStateInfo();
                }
                else if (((ButtonItem)sender).Name == "itemDiagnoses")
                {
                    this.AddPatientTabPage(this.trvDocGroup.SelectedNode.Level, this.trvDocGroup.SelectedNode.Tag);
                    this.ShowDiagnoses();
                }
                else if (((ButtonItem)sender).Name == "itemRemind")
                {
                    // The reminder button calls unRefreshShowRemindInfo, which is a separate
                    // method from the ShowRemindInfo used by RefreshItem.
                    this.unRefreshShowRemindInfo();
                }
                else if (((ButtonItem)sender).Name == "itemSubmit")
                {
                    this.SubmitRecord();
                }
                else if (((ButtonItem)sender).Name == "itemArchive")
                {
                    this.ArchiveRecord();
                }

                else if (((ButtonItem)sender).Name == "itemQueryRecord")
                {
                    this.QueryRecord();
                }

                else if (((ButtonItem)sender).Name == "itemRefresh")
                {
                    this.RefreshItem();
                }
                else if (((ButtonItem)sender).Name == "itemRefreshDocGroup")
                {
                    // This reload calls InitTrvDocGroup directly. Unlike RefreshTrvDocGroup, it
                    // leaves inpatientCollectionState, the dates, the cleared tree and the button
                    // visibility as they were.
                    this.InitTrvDocGroup(selectArea);
                }
                else if (((ButtonItem)sender).Name == "itemNewInpatient")
                {
                    NewInpatient();
                }
            }
            catch (Exception ex)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "menuFucntionKey");
                return;
            }
        }
        #endregion

        #region 打印病历
        /// <summary>
        /// 打印病历
        /// </summary>
        public void ShowPrintForm()
        {
            // The startup directory with a trailing backslash; the plugin's FileName is appended
            // to it to find the assembly.
            string filePath = Application.StartupPath + "\\";
            try
            {
                // 独立运行（无父窗体）时直接打开当前病人的病历打印
                if (this.ParentForm == null)
                {
                    Form frmPrint = MedicalRecordPrintCreator.Instance.GetForm_FrmPrint();
                    // The first doctor group of the current department is used; an empty list
                    // throws on [0], and the catch reports it. The patient comes from
                    // pInhospitalId, not from inpatientNode.
                    DoctorGroupEntity dg = dh.GetGroupListByDept(SystemUtil.CurrentDeptRight.DeptId)[0];
                    MedicalRecordPrintCreator.Instance.GetForm_FrmPrint(frmPrint, pInhospitalId, dg.GroupId);
                    frmPrint.ShowDialog();
                    return;
                }
                // When hosted, the parent form's main menu is searched for the top-level "【病历管理】"
                // item and then its "病历打印" entry. The PluginEntity in that entry's Tag names the
                // assembly file, class and method to invoke.
                foreach (ToolStripItem item in this.ParentForm.MainMenuStrip.Items)
                {
                    if (item.Text == "【病历管理】")
                    {
                        foreach (ToolStripItem item2 in ((ToolStripMenuItem)item).DropDownItems)
                        {
                            if (item2.Text == "病历打印")
                            {
                                ToolStripMenuItem tsMenu = (ToolStripMenuItem)item2;
                                PluginEntity plugin = (PluginEntity)tsMenu.Tag;
                                // A missing plugin file ends the method with an error box before
                                // any assembly is loaded.
                                if (!File.Exists(filePath + plugin.FileName))
                                {
                                    MessageBox.Show("插件文件缺失！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                Assembly asm = Assembly.LoadFile(filePath + plugin.FileName);
                                // GetType is called with throwOnError and ignoreCase both true, so
                                // an unknown class name throws and is reported by the catch, while
                                // differences in letter case are accepted.
                                Type t = asm.GetType(plugin.InvokeClass, true, true);

                                // An MDI child whose runtime type equals the plugin class is
                                // reused, so at most one such print window is opened from here.
                                Form[] child = this.ParentForm.MdiChildren;
                                Form frmPrint = null;
                                for (int i = 0; i < child.Length; i++)
                                {
                                    if (child[i].GetType() == t)
                                    {
                                        frmPrint = child[i];
                                        break;
                                    }
                                }

                                if (frmPrint == null)
                                {
                                    // A new window comes from the creator, not from the loaded
                                    // type; the type is used only to match existing children and
                                    // to find the invoke method.
                                    frmPrint = MedicalRecordPrintCreator.Instance.GetForm_FrmPrint();

                                    DoctorGroupEntity dg = dh.GetGroupListByDept(SystemUtil.CurrentDeptRight.DeptId)[0];
                                    MedicalRecordPrintCreator.Instance.GetForm_FrmPrint(frmPrint, pInhospitalId, dg.GroupId);
                                    frmPrint.Disposed += new EventHandler(this.FrmMain_ChildDisposed);

                                    MethodInfo mInfo = null;
                                    // A form set as an MDI child cannot be shown modally, so
                                    // MdiParent is set only when the plugin method is not
                                    // "ShowDialog". For example, "Show" opens the form inside the
                                    // parent, while "ShowDialog" opens it as a top-level modal
                                    // window.
                                    if (plugin.InvokeMethod != "ShowDialog")
                                    {
                                        frmPrint.MdiParent = this.ParentForm;
                                    }
                                    // The empty Type array selects the parameterless overload. If
                                    // there is none, GetMethod returns null, Invoke throws
                                    // NullReferenceException, and the catch reports it.
                                    mInfo = t.GetMethod(plugin.InvokeMethod, new Type[] { });
                                    mInfo.Invoke(frmPrint, null);
                                }
                                else
                                {
                                    // An existing print window is pointed at the current
                                    // pInhospitalId and brought to the front instead of being
                                    // recreated.
                                    MedicalRecordPrintCreator.Instance.SetPatientInHos(frmPrint, pInhospitalId);
                                    frmPrint.Activate();
                                }
                            }
                        }
                        // The method returns after the first "【病历管理】" menu, whether or not a
                        // "病历打印" entry was found under it.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the print path, including plugin loading and reflection errors,
                // is shown with the method name "ShowPrintForm".
                Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), this.Text, ex, "ShowPrintForm");
            }
        }

        private void FrmMain_ChildDisposed(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion
    }
}
