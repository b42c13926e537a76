/*
 * Handles events and patient filters for the nurse form: it keeps the doctor-advice and reminder
 * tabs in step with the patient picked in the trees, renames nursing documents, opens document and
 * course-record tabs, and builds a patient's nursing-document subtree. totalInpatient copies
 * trvDocGroup into trvDocGroupTree and fetches allergy and balance rows into dtAllergyAndBalance.
 * It then writes counts onto the filter buttons. Each filter button calls SelectRemove, which
 * rebuilds trvDocGroup and inpatientListPub from that copy and table, so totalInpatient has to run
 * first. Form fields such as tabcontrol, selectTreeNode and pInhospitalId, and the ZS_DLBQSFXSSYBR
 * parameter, tie the handlers together; that parameter switches between a floor/doctor/patient
 * tree and a floor/patient tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using ModuleLib;
using Newtonsoft.Json;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmNurse : Form
    {
        ///加载病人列表上面的医嘱---根据选择的病人(左侧列表)
        ///控制医嘱界面是否需要这样操作(判断当前选择的tab页是不是医嘱界面)
        private void ShowDoctorActive(DevComponents.DotNetBar.TabItem selectTabPage, InpatientEntity tempInpatient, DevComponents.DotNetBar.TabControl tabcontrol)
        {
            // A null selectTabPage skips all pushing of the patient into the doctor-advice tab.
            if (selectTabPage != null)
            {
                // Tabs are matched by their visible caption "医嘱管理", so changing that caption would
                // stop both branches from finding the tab.
                if (selectTabPage.Text == "医嘱管理")
                {
                    // Each DoctorAdviCeMSCreator call receives the tab's first attached control,
                    // so the doctor-advice control must be Controls[0]; the patient and its
                    // InHospitalId are set before the display and running-days calls.
                    Medical.Resident.ResidentControl.ResidentControl form = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(selectTabPage.AttachedControl.Controls[0]);
                    DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(selectTabPage.AttachedControl.Controls[0], tempInpatient, tempInpatient.InHospitalId);
                    DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Brguoming(selectTabPage.AttachedControl.Controls[0], tempInpatient.InHospitalId.ToString());
                    DoctorAdviCeMSCreator.Instance.MainDoctorAdviceShowYZBL(selectTabPage.AttachedControl.Controls[0]);
                    DoctorAdviCeMSCreator.Instance.MainDoctorAdviceSatrtRunningDays(selectTabPage.AttachedControl.Controls[0]);

                    /// 选择病后，判断余额是否不足.
                    if (!DoctorAdviCeMSCreator.Instance.IsCashEnough(tempInpatient.Zdmc00, form))
                    {
                        // The balance check uses Zdmc00 and the form fetched above; a shortfall
                        // only shows a warning and does not stop the tab from loading.
                        CustomerMessageBox.Show("病人" + tempInpatient.Name + "余额不足，请充值！", false);
                    }
                }
                else
                {
                    // When another tab is showing, only the patient property is pushed into the
                    // first tab captioned "医嘱管理", so that view already holds this patient when the
                    // user switches to it; the display and balance steps are not run here.
                    foreach (TabItem tab in tabcontrol.Tabs)
                    {
                        if (tab.Text == "医嘱管理")
                        {
                            DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(tab.AttachedControl.Controls[0], tempInpatient, tempInpatient.InHospitalId);
                            break;
                        }
                    }
                }
            }
            tabcontrol = (DevComponents.DotNetBar.TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
        }


        ///提醒数据展现
        public void unRefreshShowRemindInfo()
        {
            // Nothing is bound when tabcontrol has no tabs; otherwise the kind of the selected
            // tree node decides whether reminders are bound for a whole doctor group or for one
            // patient.
            if (tabcontrol.Tabs.Count > 0)
            {
                if (selectTreeNode.Tag != null && selectTreeNode.Tag.GetType() == typeof(DoctorGroupEntity))//针对当前医生组。
                {
                    CtrlRemind2 temp = new CtrlRemind2();
                    // An existing reminder control is reused only when the first tab's Tag string
                    // is "CtrlRemind2"; otherwise the new CtrlRemind2 created above is bound
                    // without being added to any tab. The first tab's Tag must be non-null for
                    // ToString.
                    if (tabcontrol.Tabs[0].Tag.ToString() == "CtrlRemind2")
                    {
                        temp = (CtrlRemind2)tabcontrol.Tabs[0].AttachedControl.Controls[0];
                    }
                    // State "0" is passed when cBItemOut is checked and "2" when it is not.
                    string state = "0";
                    if (!cBItemOut.Checked) state = "2";                    
                    temp.BindData((DoctorGroupEntity)selectTreeNode.Tag, null, state);
                    

                }
                else if (selectTreeNode.Tag != null && selectTreeNode.Tag.GetType() == typeof(InpatientEntity))
                {
                    CtrlRemind2 temp = new CtrlRemind2();
                    if (tabcontrol.Tabs[0].Tag.ToString() == "CtrlRemind2")
                    {
                        temp = (CtrlRemind2)tabcontrol.Tabs[0].AttachedControl.Controls[0];
                    }
                    // Stores the patient's InHospitalId in pInhospitalId, which
                    // toolSetUpdateOrPrint_Click later uses; the group is read from the parent
                    // node, so a patient node must sit directly under a DoctorGroupEntity node
                    // here, and the state is always "0".
                    pInhospitalId = ((InpatientEntity)selectTreeNode.Tag).InHospitalId;
                    temp.BindData((DoctorGroupEntity)selectTreeNode.Parent.Tag, (InpatientEntity)selectTreeNode.Tag, "0");

                }
            }
        }

        #region 响应事件集合

        
       
        private void chkShow_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the patient tab strip to match chkShow.
            if (chkShow.Checked)
            {
                TabPatient.TabsVisible = true;
            }
            else
            {
                TabPatient.TabsVisible = false;
            }
        }


        private void ShowPatientInfo(TreeNode node)
        {

        }

        private void TabPatient_TabStripMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Patient tabs carry their InpatientEntity in Tag; any Tag that is not a
                // DoctorGroupEntity is cast to InpatientEntity, and a failing cast lands in the
                // catch below.
                if (TabPatient.SelectedTab != null && TabPatient.SelectedTab.Tag != null)
                {
                    //先判断是不是
                    if (!(TabPatient.SelectedTab.Tag.GetType() == typeof(DoctorGroupEntity)))
                    {
                        // The tree is reselected only when its current patient differs from the
                        // clicked tab's, so clicking the active patient's tab leaves the tree
                        // alone; SelectPatientNode receives the name of the TreeView that owns the
                        // found node.
                        if (GetNowPatientNodeZyid00() != ((InpatientEntity)TabPatient.SelectedTab.Tag).InHospitalId)
                        {
                            TreeNode patientNode = LocatePatientNode(((InpatientEntity)TabPatient.SelectedTab.Tag).InHospitalId);
                            if (patientNode != null)
                            {
                                SelectPatientNode(patientNode, patientNode.TreeView.Name);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #endregion

        #region 文书相关

       ///文书改名(临时文书与已有文书共用)
        private void trvInpatient_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {

            // Label is null when the edit is cancelled, and then nothing is saved. Node.Text is
            // assigned by hand because WinForms applies the new label only after this event
            // returns, while ChangeWriterName reads the node text. LabelEdit is then switched off
            // again.
            if (e.Label != null)
            {
                e.Node.Text = e.Label;
                ChangeWriterName();
                trvInpatient.LabelEdit = false;
            }
            //修改文书名后，要同时修改tabs的名称
        }

        /// <summary>
        /// 临时病程改名
        /// </summary>
        private void ChangeWriterName()
        {
            // Works on the tree's selected node rather than on the event's node, so the edited
            // node must be the selected one; with no selection nothing is saved.
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode == null)
            {
                return;
            }

            try
            {

                // The node Tag must be a MedicalRecordWritEntity; any other Tag throws and is
                // reported by the catch.
                MedicalRecordWritEntity changeWriteEntity = (MedicalRecordWritEntity)selectNode.Tag;
                if (changeWriteEntity.ItemCode == MedicalRecordItemCode.日常病程记录)
                {
                    // Daily course records carry a date in 【】 brackets that must validate: for
                    // "日常病程记录【20101005】" the second split part is "20101005】", and removing "】"
                    // leaves "20101005" for CommonHandler.ValidateDate. Text without "【" has no
                    // second part and throws into the catch.
                    string[] splitDisease = selectNode.Text.Split('【');
                    if (!CommonHandler.ValidateDate(splitDisease[1].Replace("】", "")))
                    {
                        MessageBox.Show("请输入正确的日期格式如：20101005");
                        return;
                    }
                }
                int index = -1;

                // The tab is found by the entity's old WritName, so this search has to run before
                // WritName is overwritten below; only the first tab with that caption is renamed,
                // and if no tab matches the rename is skipped.
                for (int tabIndex = 0; tabIndex < tabcontrol.Tabs.Count; tabIndex++)
                {
                    TabItem tab = tabcontrol.Tabs[tabIndex];
                    if (tab.Text == changeWriteEntity.WritName)
                    {
                        index = tabIndex;
                        break;

                    }
                }
                if (index != -1)
                {
                    tabcontrol.Tabs[index].Text = selectNode.Text;
                }
                changeWriteEntity.WritName = selectNode.Text;
                // When blwsrzHandler reports that write logging is on, the renamed entity is saved
                // through AddBLWSRZByUpdateWrite with "2"; otherwise writHandler saves it
                // directly. In both cases the entity in memory already holds the new name, even if
                // the save throws.
                if(blwsrzHandler.IsStartWriteLog()){
                    blwsrzHandler.AddBLWSRZByUpdateWrite(changeWriteEntity, "2");
                }else{
                    writHandler.ChangeMedicalRecordWrit(changeWriteEntity);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文书名修改出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "文书名修改出错");
            }
        }

        ///文书改名(临时文书与已有文书共用)
        private void trvInpatient_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Root nodes (Level 0) cannot be renamed, so only child nodes reach AfterLabelEdit
            // with a label.
            if (e.Node.Level == 0)
            {
                e.CancelEdit = true;
            }
        }
        #endregion

       
        ///文书提示消息
        private void btnShowTip_Click(object sender, EventArgs e)
        {
            try
            {
                // A document must be open: no selected tab, or the "病人浏览" or "时限监控" tab, stops
                // here with a prompt. Any other tab is expected to hold an EMR editor as its first
                // control.
                if (tabcontrol.SelectedTab == null
                    || tabcontrol.SelectedTab.Text == "病人浏览"
                    || tabcontrol.SelectedTab.Text == "时限监控")
                {
                    MessageBox.Show("请打开一个文书!");
                    return;
                }
                Medical.Resident.ResidentControl.ResidentControl EMRControl = NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                // The prompt-message window is opened for the WritId read back from the editor
                // control of the selected tab.
                NsOfficeEditorCreator.Instance.SetFrmWritePromptMessage(NsOfficeEditorCreator.Instance.ReturnWritId(EMRControl));
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        ///文书修改打印管理
        private void toolSetUpdateOrPrint_Click(object sender, EventArgs e)
        {
           
            // Uses pInhospitalId from the last selected patient and the group at docGroupIndex of
            // the logged-in user, who must be a DoctorEntity; ShowDialog blocks until the window
            // closes.
            Form updateOrPrintForm = MedicalChangePrintCreator.Instance.GetForm_UpdateOrPrint(pInhospitalId,((DoctorEntity)loginUser).DoctorGroupList[docGroupIndex].GroupId);
            updateOrPrintForm.ShowDialog();
        }

        ///统计病人信息
        private void totalInpatient()
        {

            try
            {
                NurseHandler handler = new Medical.Common.Handler.NurseHandler();

                //统计时候要在副本上面统计
                trvDocGroupTree.Nodes.Clear();
                // trvDocGroupTree is rebuilt as a copy of trvDocGroup, since TreeNode.Clone copies
                // each node with its children. SelectRemove later reads this copy as its source
                // when it refills trvDocGroup, so the counts and the filter base come from the
                // same tree.
                foreach (TreeNode tnTmp in trvDocGroup.Nodes)
                {
                    TreeNode nodeCopy = tnTmp.Clone() as TreeNode;
                    trvDocGroupTree.Nodes.Add(nodeCopy);
                }

                string brIDList = "";

                // Patient ids are joined with commas for one query: ids 3, 8 and 11 give "3,8,11".
                foreach (InpatientEntity patientTmp in inpatientListPub)
                {
                    if (brIDList == "")
                    {
                        brIDList = (patientTmp as PatientEntity).Id.ToString();
                    }
                    else
                    {
                        brIDList = brIDList + "," + (patientTmp as PatientEntity).Id.ToString();
                    }
                }
                // The table is reset on each call. With no patients, or a displayAll value other
                // than "Y" or "N", it stays empty and the allergy and arrears counts come out as
                // zero; "Y" uses GetAllergyAndBalanceNew and "N" uses GetAllergyAndBalance.
                dtAllergyAndBalance = new DataTable();
                if (brIDList != "")
                {
                    ///全部显示
                    if (displayAll == "Y")
                        dtAllergyAndBalance = handler.GetAllergyAndBalanceNew(brIDList);
                    else if (displayAll == "N")
                        dtAllergyAndBalance = handler.GetAllergyAndBalance(brIDList);
                }

                //根据住院病人统计级别。
                int special = 0, leve1 = 0, level2 = 0, level3 = 0, operation = 0, balance = 0, allergy = 0;
                int newInpatient = 0;
                for (int i = 0; i < inpatientListPub.Count; i++)
                {
                    InpatientEntity InpatientEntityTmp = new InpatientEntity();
                    InpatientEntityTmp = inpatientListPub[i];
                    // Only these four exact nursing-level strings are counted; a patient with any
                    // other Hljb00 appears only in the total.
                    switch (InpatientEntityTmp.Hljb00)
                    {
                        case "特级护理":
                            special = special + 1;
                            break;
                        case "一级护理":
                            leve1 = leve1 + 1;
                            break;
                        case "二级护理":
                            level2 = level2 + 1;
                            break;
                        case "三级护理":
                            level3 = level3 + 1;
                            break;
                    }
                    // A new patient is one whose InDate equals SystemUtil.BeginDate exactly; a
                    // non-empty Ssmc00 counts the patient as an operation.
                    if (InpatientEntityTmp.InDate == SystemUtil.BeginDate)
                    {
                        newInpatient = newInpatient + 1;
                    }
                    if (InpatientEntityTmp.Ssmc00 != "")
                    {
                        operation = operation + 1;
                    }
                }

                //获取结果集。统计过敏和欠费人数。
                foreach (DataRow dr in dtAllergyAndBalance.Rows)
                {
                    // Arrears are rows whose KYJE00 parses to zero or less. An empty KYJE00 is
                    // skipped here. A non-numeric one makes decimal.Parse throw, so the catch runs
                    // and the button captions keep their old text.
                    if (!string.IsNullOrEmpty(dr["KYJE00"].ToString()))
                    {
                        if (decimal.Parse(dr["KYJE00"].ToString()) <= 0)
                        {
                            balance = balance + 1;
                        }
                    }
                    // Any non-empty BRGMJL marks the row as allergic.
                    if (dr["BRGMJL"].ToString() != "")
                    {
                        allergy = allergy + 1;
                    }
                }

                // Each filter button shows its count, for example "一级5人" for five first-level
                // patients; btnAll shows the full inpatientListPub count.
                btnSpecial.Text = "特级" + special.ToString() + "人";
                btnLevel1.Text = "一级" + leve1.ToString() + "人";
                btnLevel2.Text = "二级" + level2.ToString() + "人";
                btnLevel3.Text = "三级" + level3.ToString() + "人";
                btnOperation.Text = "手术" + operation.ToString() + "人";
                btnNewInpatient.Text = "新病人" + newInpatient.ToString() + "人";
                btnAllergy.Text = "过敏" + allergy.ToString() + "人";
                btnBalance.Text = "欠费" + balance.ToString() + "人";
                btnAll.Text = "全部" + inpatientListPub.Count.ToString() + "人";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 特等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSpecial_Click(object sender, EventArgs e)
        {
            // Each filter button passes a code to SelectRemove: 0 to 3 for the nursing levels, 4
            // for new patients, 5 for operations, 6 for allergy and 7 for arrears; btnAll passes
            // -1.
            SelectRemove(0);
        }
        /// <summary>
        /// 一级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLevel1_Click(object sender, EventArgs e)
        {
            SelectRemove(1);
        }
        /// <summary>
        /// 二级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLevel2_Click(object sender, EventArgs e)
        {
            SelectRemove(2);
        }
        /// <summary>
        /// 三级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLevel3_Click(object sender, EventArgs e)
        {
            SelectRemove(3);
        }
        /// <summary>
        /// 新病人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewInpatient_Click(object sender, EventArgs e)
        {
            SelectRemove(4);
        }
        /// <summary>
        /// 手术
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOperation_Click(object sender, EventArgs e)
        {
            SelectRemove(5);
        }

        /// <summary>
        /// 过敏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllergy_Click(object sender, EventArgs e)
        {
            SelectRemove(6);
        }

        /// <summary>
        /// 欠费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArrears_Click(object sender, EventArgs e)
        {
            SelectRemove(7);
        }

        ///按条件筛选病人列表
        private void SelectRemove(int level)
        {
            try
            {
                // The shared patient list and trvInpatient are emptied first, and afterwards
                // inpatientListPub holds only the patients that pass the filter, so later code
                // reading it sees the filtered set.
                inpatientListPub.Clear();
                trvInpatient.Nodes.Clear();

                //构造过敏人员列表，和欠费人员列表。
                string arrearsList = "";
                string AllergList = "";
                // Ids are wrapped in pipes so lookups match whole ids: rows for ids 12 and 5 give
                // "|12||5|", where "|5|" is found but "|1|" is not. Unlike the count in
                // totalInpatient, a blank KYJE00 also counts as arrears here.
                foreach (DataRow dr in dtAllergyAndBalance.Rows)
                {
                    if (dr["KYJE00"].ToString().Trim() == "" || decimal.Parse(dr["KYJE00"].ToString()) <= 0)
                    {
                        arrearsList = arrearsList + "|" + dr["brid00"].ToString() + "|";
                    }
                    if ((dr["BRGMJL"] != null) && (dr["BRGMJL"].ToString().Trim() != ""))
                    {
                        AllergList = AllergList + "|" + dr["brid00"].ToString() + "|";
                    }
                }
                //处理钉钉的模式问题
                string dingping = SystemUtil.GetSystemParameter("ZS_DLBQSFXSSYBR", "N");
                //根据筛选条件挑出符合条件的病人记录
                if (dingping == "N")
                {
                    ////dingping等于N.以前写的老代码。
                    for (int i = 0; i < trvDocGroupTree.Nodes.Count; i++)
                    {
                        // With ZS_DLBQSFXSSYBR at "N", the default when it is absent, the trees
                        // run floor, doctor group, patient. Each patient in the copy is re-added
                        // under the same floor i and doctor j of trvDocGroup, so both trees need
                        // the same floor and doctor order, which the copy made in totalInpatient
                        // provides.
                        TreeNode tmpFloor = trvDocGroupTree.Nodes[i];
                        for (int j = 0; j < tmpFloor.Nodes.Count; j++)
                        {
                            TreeNode tmpDoc = tmpFloor.Nodes[j];

                            // Only the patient level is cleared; floor and doctor nodes stay, so a
                            // doctor group with no matching patients still shows.
                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Clear();
                            foreach (TreeNode tmpPatient in tmpDoc.Nodes)
                            {
                                InpatientEntity patient = (InpatientEntity)tmpPatient.Tag;
                                switch (level)
                                {
                                    case -1: //全部
                                        // Every case adds the copied node and its patient
                                        // together, keeping trvDocGroup and inpatientListPub in
                                        // the same order; the tests match those behind the counts
                                        // in totalInpatient.
                                        trvDocGroup.Nodes[i].Nodes[j].Nodes.Add((TreeNode)tmpPatient);
                                        inpatientListPub.Add(patient);
                                        break;
                                    case 0://特级
                                        if (patient.Hljb00 == "特级护理")
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 1://一级
                                        if (patient.Hljb00 == "一级护理")
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 2://二级
                                        if (patient.Hljb00 == "二级护理")
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 3://三级
                                        if (patient.Hljb00 == "三级护理")
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 4://新病人
                                        if (patient.InDate == SystemUtil.BeginDate)
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 5://手术
                                        if (patient.Ssmc00 != "")
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 6://过敏
                                        if (AllergList.IndexOf("|" + patient.Id.ToString() + "|") >= 0)
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                    case 7://欠费
                                        if (arrearsList.IndexOf("|" + patient.Id.ToString() + "|") >= 0)
                                        {
                                            trvDocGroup.Nodes[i].Nodes[j].Nodes.Add(tmpPatient);
                                            inpatientListPub.Add(patient);
                                        }
                                        break;
                                }

                            }
                        }
                    }
                }
                else if (dingping == "Y")
                {
                    // With "Y" the trees have two levels, floor then patient, and each floor's
                    // children are cleared and refilled with the same tests. A value other than
                    // "Y" or "N" runs neither loop, leaving inpatientListPub empty and trvDocGroup
                    // unchanged.
                    for (int i = 0; i < trvDocGroupTree.Nodes.Count; i++)
                    {
                        trvDocGroup.Nodes[i].Nodes.Clear();

                        TreeNode tmpFloor = trvDocGroupTree.Nodes[i];
                        for (int k = 0; k < tmpFloor.Nodes.Count; k++)
                        {
                            TreeNode tmpPatient = tmpFloor.Nodes[k];
                            InpatientEntity patient = (InpatientEntity)tmpPatient.Tag;
                            switch (level)
                            {
                                case -1: //全部
                                    trvDocGroup.Nodes[i].Nodes.Add((TreeNode)tmpPatient);
                                    inpatientListPub.Add(patient);
                                    break;
                                case 0://特级
                                    if (patient.Hljb00 == "特级护理")
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 1://一级
                                    if (patient.Hljb00 == "一级护理")
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 2://二级
                                    if (patient.Hljb00 == "二级护理")
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 3://三级
                                    if (patient.Hljb00 == "三级护理")
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 4://新病人
                                    if (patient.InDate == SystemUtil.BeginDate)
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 5://手术
                                    if (patient.Ssmc00 != "")
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 6://过敏
                                    if (AllergList.IndexOf("|" + patient.Id.ToString() + "|") >= 0)
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                                case 7://欠费
                                    if (arrearsList.IndexOf("|" + patient.Id.ToString() + "|") >= 0)
                                    {
                                        trvDocGroup.Nodes[i].Nodes.Add(tmpPatient);
                                        inpatientListPub.Add(patient);
                                    }
                                    break;
                            }
                        }
                    }
                }

                // The rebuilt tree is expanded, and ShowPatientCard is also called when
                // bShowPantientCard is set.
                trvDocGroup.ExpandAll();

                if (bShowPantientCard)
                {
                    ShowPatientCard();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 筛选全部病人。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            SelectRemove(-1);
        }


        ///病程医生存根
        private TreeNode GetBrowserDiseaseNode()
        {
            // Creates a detached node captioned "病程记录" whose Name "BrowserDiseaseNode" lets a
            // TreeNodeCollection find it by key.
            TreeNode diseaseCourseNode = new TreeNode("病程记录");
            diseaseCourseNode.Name = "BrowserDiseaseNode";
            diseaseCourseNode.ImageKey = "node";
            return diseaseCourseNode;
        }

        ///加载病程记录
        private void ShowBrowserDiseaseNode()
        {
            // The finally block is empty and there is no catch, so exceptions from this method
            // reach the caller.
            try
            {
                // Does nothing unless inpatientNode is set, and its Tag must be an
                // InpatientEntity.
                if (inpatientNode != null)//判断是不是在结点上右击
                {
                    InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                    bool showAll = true;
                    // ZS_BCZLXSSZ equal to "2" opens the course-record view with showAll false;
                    // any other value, including none, passes true.
                    string dlbqsfxssybr = SystemUtil.GetSystemParameter("ZS_BCZLXSSZ");
                    if (dlbqsfxssybr == "2")
                    {
                        showAll = false;
                    }
                    Control EMRControl = NsOfficeEditorCreator.Instance.GetForm_EMRBrowserDisease(inpatient, showAll, false);
                    AddTabs(EMRControl, "病程记录");
                }
            }
            finally
            {
            }
        }

        ///护理文书浏览显示
        private void ShowBrowserNode()
        {
            try
            {
                // selectTreeNode must be set and hold an InpatientEntity, while the document comes
                // from trvInpatient's selected node, whose Tag must be a MedicalRecordWritEntity.
                if (selectTreeNode == null) { MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

                TreeNode selectedNode = trvInpatient.SelectedNode;
                if (selectTreeNode.Tag is InpatientEntity)
                {
                    InpatientEntity ipe = (InpatientEntity)selectTreeNode.Tag;

                    MedicalRecordWritEntity entity = (MedicalRecordWritEntity)selectedNode.Tag;

                    string tabText = "";
                    string tabName = "";
                    // A document with SFHBWS null or "0" is keyed by WritId and captioned with
                    // WritName. Otherwise it is keyed "ctrlEntryWSHB" plus WSHBID, so WSHBID 42
                    // gives "ctrlEntryWSHB42", and captioned with HBWSMC.
                    if (entity.SFHBWS == null || entity.SFHBWS == "0")
                    {
                        tabText = entity.WritName;
                        tabName = entity.WritId.ToString();
                    }
                    else
                    {
                        tabText = entity.HBWSMC;
                        tabName = "ctrlEntryWSHB" + entity.WSHBID.ToString();
                    }
                    // A new editor is created, tagged with the key and added only when
                    // existTabsControl returns null. existTabsControl only recognises keys
                    // containing "ctrlEntryWSHB", so for WritId keys it always returns null.
                    if (existTabsControl(tabName) == null)
                    {
                        Control EMRControl = NsOfficeEditorCreator.Instance.GetForm_EMROpenWriteControl(entity, ipe);//打开已经存在文书
                        EMRControl.Tag = tabName;
                        AddTabs(EMRControl, tabText);
                    }
                }
                else
                {
                    MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理文书", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 判断打开的文书是否是模板类型文书
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public System.Windows.Forms.Control  existTabsControl(string tag)
        {
            // Starts as a placeholder Control that is returned when a tab matches; ShowBrowserNode
            // only tests the result against null.
            Control form = new Control();
            try
            {
                bool isExists = false;
                foreach (TabItem tab in tabcontrol.Tabs)
                {
                    Control ctrl = tab.AttachedControl.Controls[0];
                    if (ctrl.Tag != null)
                    {
                        // Only tabs whose control Tag contains "ctrlEntryWSHB" are examined, and
                        // the Tag must then equal tag exactly, so "ctrlEntryWSHB4" does not match
                        // "ctrlEntryWSHB42".
                        if (ctrl.Tag.ToString().IndexOf("ctrlEntryWSHB") >= 0 )
                        {
                            if (tag == ctrl.Tag.ToString())
                            {
                                // On a match the open editor receives the entity of trvInpatient's
                                // selected node, which must exist, and its tab is brought to the
                                // front instead of a second tab being opened.
                                ResidentControl.ResidentControl emrControl = NsOfficeEditorCreator.Instance.GetForm_EMROpenWriteControl(ctrl);
                                MedicalRecordWritEntity selectEntity = (MedicalRecordWritEntity)trvInpatient.SelectedNode.Tag;
                                //修改文书标签名称

                                NsOfficeEditorCreator.Instance.SetEMROpenWriteControl(emrControl, selectEntity);

                                tabcontrol.SelectedTab = tab;
                                isExists = true;
                                break;
                            }       
                        }
                    }
                }
                if (!isExists)
                    form = null;
            }
            catch (Exception ex)
            {
                // The error is shown and then rethrown to the caller.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
            return form;
        }

        private void SetLoadFormPoision(System.Windows.Forms.Control writeEntry)
        {

            // The Y position is the parent's Y plus 55, plus panelEx1's height, minus 20: a parent
            // at Y 100 with a 40-pixel panel gives 175. bar1's width is passed alongside it, and
            // the form must have a Parent.
            int piontY = this.Parent.Location.Y + 55 + panelEx1.Height - 20;
            NsOfficeEditorCreator.Instance.GetLoadFormPoision(writeEntry, bar1.Width, piontY);

        }
        private void trvInpatient_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }
        ///提醒展现。
        public void ShowNursingRemind(TreeNode node)
        {
            // Reuses the first tab whose first control is named "CtrlNursingRemind", searching
            // every tab; if there is none, a new control is added as the "护理时限提醒" tab before
            // binding.
            CtrlNursingRemind temp = null;

            //先从tab页中取"CtrlNursingRemind"，看是否已经存在，如果存在就用以前的。
            foreach (TabItem tab in tabcontrol.Tabs)
            {
                Control ctrl = tab.AttachedControl.Controls[0];
                if (ctrl.Name == "CtrlNursingRemind")
                {
                    temp = (CtrlNursingRemind)tab.AttachedControl.Controls[0];
                    break;
                }
            }
            if (temp == null)
            {
                temp = new CtrlNursingRemind();
                AddTabs(temp, "护理时限提醒");
            }
            //处理钉钉的模式问题
            string dingping = SystemUtil.GetSystemParameter("ZS_DLBQSFXSSYBR", "N");
            //循环绑定每个结点的数据
            if (node.Tag != null && node.Tag.GetType() == typeof(DoctorGroupEntity))//针对当前医生组。
            {
                // A doctor-group node binds that group with no patient and false. A string Tag
                // binds with neither group nor patient, and a null Tag or any other type leaves
                // the control unbound.
                temp.BindData((DoctorGroupEntity)node.Tag, null, false);

            }
            else if (node.Tag != null && node.Tag.GetType() == typeof(InpatientEntity))//针对当前病人。
            {
                // For a patient node pInhospitalId is updated. With "Y" no group is passed,
                // matching the floor-then-patient layout SelectRemove builds for "Y", while "N"
                // takes the group from the parent node; any other value binds nothing.
                InpatientEntity inpatient = (InpatientEntity)node.Tag;
                pInhospitalId = inpatient.InHospitalId;
                if (dingping == "Y")
                {
                    temp.BindData(null, inpatient, true);
                }
                else if (dingping == "N")
                {
                    temp.BindData((DoctorGroupEntity)node.Parent.Tag, inpatient, true);
                }
            }
            else if (node.Tag != null && node.Tag.GetType() == typeof(string))//针对护士站。全局。
            {
                //病区不统计护理提醒。

                temp.BindData(null, null, false);

            }

        }


        private TreeNode InitAnimalHeatNode(int inHospitalId, DoctorGroupEntity group)
        {
            //创建护理文书存根
            TreeNode nurseNode = new TreeNode("护理文书");
            // Builds the "护理文书" subtree for one patient: existing nursing documents first, then
            // fixed record-form nodes, then forms switched on by parameters.
            nurseNode.ImageKey = "hlws";

            // The menu is also stored in the NurseMenu field, so after several calls that field
            // holds the menu built by the most recent call.
            NurseMenu = GetDiseaseCourseMenu(group, "护理文书");
            nurseNode.ContextMenuStrip = NurseMenu;


            //取得文书集合
            List<MedicalRecordWritEntity> writList = writHandler.GetNurseRecordWritListByInpatient(inHospitalId);
            // Documents for inHospitalId are added in the order writHandler returns them; each
            // entry's Tag holds its MedicalRecordWritEntity, which ChangeWriterName and
            // ShowBrowserNode read, and each gets its own delete menu.
            foreach (MedicalRecordWritEntity writ in writList)
            {
                TreeNode entryNode = new TreeNode(writ.WritName);
                entryNode.Tag = writ;
                entryNode.ImageKey = "xml";
                ContextMenuStrip deleteEntryMenu = DeleteEntryMenu(writ);
                entryNode.ContextMenuStrip = deleteEntryMenu;
                nurseNode.Nodes.Add(entryNode);
            }

            // Unlike document entries, these fixed nodes have no Tag, and each one is set apart by
            // its Name.
            TreeNode bgm = new TreeNode("患者血糖监测记录单");
            bgm.Name = "BloodGlucoseMonitor";
            bgm.ImageKey = "Document";
            nurseNode.Nodes.Add(bgm);

            TreeNode animalHeatNode = new TreeNode("体温单");
            animalHeatNode.Name = "AnimalHeat";
            animalHeatNode.ImageKey = "temperature";
            nurseNode.Nodes.Add(animalHeatNode);

            // Both branches add a node captioned "临床护理记录单"; ZS_SFXSLCHLJLD only decides its Name:
            // "ClinicNursing" for "Y" and "ClininalNursing" otherwise.
            if (SystemUtil.GetSystemParameter("ZS_SFXSLCHLJLD", "N") == "Y")
            {
                TreeNode nc = new TreeNode("临床护理记录单");
                nc.Name = "ClinicNursing";
                nc.ImageKey = "Document";
                nurseNode.Nodes.Add(nc);
            }
            else
            {
                TreeNode nc = new TreeNode("临床护理记录单");
                nc.Name = "ClininalNursing";
                nc.ImageKey = "Document";
                nurseNode.Nodes.Add(nc);
            }

            TreeNode newbornNode = new TreeNode("婴儿护理记录单");
            newbornNode.Name = "NewbornNursing";
            newbornNode.ImageKey = "Document";
            nurseNode.Nodes.Add(newbornNode);



            // Each remaining record form is added only when its own parameter is "Y"; a missing
            // parameter defaults to "N" and leaves the node out.
            if (SystemUtil.GetSystemParameter("ZS_SFXSZZHLJLD", "N") == "Y")
            {
                TreeNode emergencyNode = new TreeNode("重症护理记录单");
                emergencyNode.Name = "EmergencyNursing";
                emergencyNode.ImageKey = "Document";
                nurseNode.Nodes.Add(emergencyNode);
            }

            if (SystemUtil.GetSystemParameter("ZS_SFXSWKHLJLD", "N") == "Y")
            {
                TreeNode surgeryNode = new TreeNode("外科护理记录单");
                surgeryNode.Name = "SurgeryNursing";
                surgeryNode.ImageKey = "Document";
                nurseNode.Nodes.Add(surgeryNode);
            }

            if (SystemUtil.GetSystemParameter("ZS_SFXSNKHLJLD", "N") == "Y")
            {
                TreeNode internalNode = new TreeNode("内科护理记录单");
                internalNode.Name = "InternalNursing";
                internalNode.ImageKey = "Document";
                nurseNode.Nodes.Add(internalNode);
            }

            if (SystemUtil.GetSystemParameter("ZS_SFXSCKHLJLD", "N") == "Y")
            {
                TreeNode obstetricsNode = new TreeNode("产科护理记录单");
                obstetricsNode.Name = "ObstetricsNursing";
                obstetricsNode.ImageKey = "Document";
                nurseNode.Nodes.Add(obstetricsNode);

            }

            if (SystemUtil.GetSystemParameter("ZS_SFXSEKHLJLD", "N") == "Y")
            {
                TreeNode neonatalNode = new TreeNode("儿科护理记录单");
                neonatalNode.Name = "NeonatalNursing";
                neonatalNode.ImageKey = "Document";
                nurseNode.Nodes.Add(neonatalNode);
            }

            return nurseNode;
        }
    }   
}
