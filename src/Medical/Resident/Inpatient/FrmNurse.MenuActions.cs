/*
 * Provides the nurse form's menu and tree actions. It builds labelled tree nodes for report and
 * registration features, opens those features as tabs for the patient selected in trvDocGroup, and
 * rebuilds the patient tree when the area or discharged checkboxes change. Toolbar buttons and
 * context-menu items are dispatched by their Name to actions such as changing, transferring,
 * archiving, querying, printing and admitting records. SelectPatientNode keeps the shared fields
 * inpatientNode, currentInpatient, currentGroup, docGroupIndex and tabcontrol in step with the
 * chosen patient, and the menu actions later read them. The displayAll flag sets the tree's shape:
 * with "N" patients sit at level 2 under doctor-group nodes, and with "Y" they sit at level 1
 * directly under the roots.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;

using Medical.Resident.ResidentControl;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Inpatient;
using ModuleLib;
using Control = System.Windows.Forms.Control;
using System.IO;

namespace Medical.Resident.Inpatient
{
    public partial class FrmNurse : Form
    {
        /// <summary>
        /// Each call builds a new, unattached node. Its Name and ImageKey use the same key, so the
        /// node can be found by Name, and it draws the image stored under that key in the tree's
        /// image list.
        /// </summary>
        private TreeNode GetConsultationReport()
        {
            return new TreeNode("会诊报告")
            {
                Name = "ConsultationReport",
                ImageKey = "ConsultationReport"
            };
        }
        /// <summary>
        /// 输血申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetCtrlBloodTransApply()
        {
            // Same pattern as the other node builders: the Chinese text is the visible label, and
            // Name and ImageKey share one key.
            return new TreeNode("输血申请")
            {
                Name = "BloodTransApply",
                ImageKey = "BloodTransApply"
            };
        }

        /// <summary>
        /// ImageKey reuses "YngrbgNode", the infection report node's image, so this history node
        /// shares that icon while keeping its own Name.
        /// </summary>
        private TreeNode GetMedicalinformation()
        {
            return new TreeNode("历史诊疗查询")
            {
                Name = "Medicalinformation",
                ImageKey = "YngrbgNode"
            };
        }

        /// <summary>
        /// 获取医院感染节点
        /// </summary>
        /// <returns></returns>
        private TreeNode GetYngrBgNode()
        {
            return new TreeNode("医院感染病例报告")
            {
                Name = "YngrbgNode",
                ImageKey = "YngrbgNode"
            };
        }

        /// <summary>
        /// 显示医院感染节点
        /// </summary>
        private void ShowYngrBgNode()
        {
            // This requires a node to be selected in trvInpatient. Only a root-level node (Parent
            // == null) opens the report, so selecting a child node does nothing.
            TreeNode
               treeNode = trvInpatient.SelectedNode;
            if (treeNode.Parent == null)
            {
                // The patient comes from trvDocGroup's selection, not from trvInpatient. The cast
                // requires that node's Tag to be an InpatientEntity; a doctor-group Tag makes it
                // throw InvalidCastException.
                var loadingData = (InpatientEntity) trvDocGroup.SelectedNode.Tag;
                ResidentControl.ResidentControl control =HospitalInfectionCreator.Instance.GetFrmYNGRBGForm(loadingData);
                // Double-clicks on the report control's tab strip are routed through
                // baogao_TabStripMouseDoubleClick, so they behave like a double-click on the
                // patient tab strip.
                HospitalInfectionCreator.Instance.SetFrmYNGRBGTabStripMouseDoubleClick(control, baogao_TabStripMouseDoubleClick);
                AddTabs(control, "医院感染病例报告");
            }
        }

        private void baogao_TabStripMouseDoubleClick(object sender, EventArgs e)
        {
            // The sender and event args are dropped and null is passed for both, so the target
            // handler must not depend on either one.
            TabPatient_TabStripMouseDoubleClick(null,null);
        }

        /// <summary>
        /// 医院感染登记节点
        /// </summary>
        /// <returns></returns>
        private TreeNode GetYngrDjNode()
        {
            // Only the node builder appears here; opening this registration goes through some
            // other path than a Show method in this file.
            return new TreeNode("院内感染登记")
            {
                Name = "YngrDjNode",
                ImageKey = "YngrDjNode"
            };
        }

        /// <summary>
        /// 传染病登记节点
        /// </summary>
        /// <returns></returns>
        private TreeNode GetCrbDjNode()
        {
            return new TreeNode("传染病登记")
            {
                Name = "CrbDjNode",
                ImageKey = "CrbDjNode"
            };
        }

        /// <summary>
        /// 显示传染病登记
        /// </summary>
        private void ShowCrbDjNode()
        {
            // Same guard and data source as ShowYngrBgNode: a root-level trvInpatient selection,
            // with the patient taken from trvDocGroup's selected Tag. The creator also receives
            // true as its second argument.
            TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode.Parent == null)
            {
                var loadingData = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
                ResidentControl.ResidentControl control = InfectiousCreator.Instance.GetForm_CtrlInfectionQuery(loadingData, true);
                AddTabs(control, "传染病登记");
            }
        }

        /// <summary>
        /// 既往疾病史节点
        /// </summary>
        /// <returns></returns>
        private TreeNode GetAnamnesis()
        {
            return new TreeNode("既往疾病史管理")
            {
                Name = "AnamnesisNode",
                ImageKey = "AnamnesisNode"
            };
        }

        /// <summary>
        /// 显示既往疾病史
        /// </summary>
        private void ShowAnamnesisNode()
        {
            // Same selection rules as the other Show methods. The resulting control is added as a
            // tab titled with the same label as the node.
            TreeNode treeNode = trvInpatient.SelectedNode;
            if (treeNode.Parent == null)
            {
                var loadingData = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
                ResidentControl.ResidentControl control = AnamnesisCreator.Instance.GetForm_CtrlAnamnesis(loadingData);
                AddTabs(control, "既往疾病史管理");
            }
        }


        #region 四级菜单调用接口

        /// <summary>
        /// 区域病人checked事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cBItemArea_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // The checkbox state is stored in bisIllArea before the refresh, because
            // RefreshTrvDocGroup passes that field to InitTrvDocGroup.
            bisIllArea = cBItemArea.Checked;
            RefreshTrvDocGroup();
        }

        /// <summary>
        /// 出院病人checked事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cBItemOut_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // No field is updated here, because RefreshTrvDocGroup reads cBItemOut.Checked
            // directly.
            RefreshTrvDocGroup();
        }

        /// <summary>
        /// 根据选中的项重绘trvDocGroup
        /// </summary>
        private void RefreshTrvDocGroup()
        {
            // The patient detail tree is cleared first, so it does not keep nodes for a patient
            // who may be missing from the rebuilt list.
            trvInpatient.Nodes.Clear();
            // A checked discharged box sets inpatientCollectionState to 2 and shows the date
            // panel; otherwise the state is 1 and the panel is hidden.
            if (cBItemOut.Checked)
            {
                inpatientCollectionState = 2;
                panDate.Visible = true;
            }
            else
            {
                inpatientCollectionState = 1;
                panDate.Visible = false;
            }

            // Both dates are always formatted as eight-digit yyyyMMdd strings, even while the date
            // panel is hidden.
            startdate = dtiCyrqStart.Value.ToString("yyyyMMdd");
            enddate = dtiCyrqEnd.Value.ToString("yyyyMMdd");
            InitTrvDocGroup(bisIllArea);
        }

        //菜单修改病历
        private void ChangeRecord()
        {
            // inpatientNode is set only by SelectPatientNode's patient branch, so this message
            // appears until a patient has been chosen there.
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                TreeNode tn = inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)(tn.Tag);
                // The dialog works on the patient's InHospitalId. Success is reported only when it
                // returns OK, and the tree is not refreshed afterwards.
                FrmChangeRecord frmcr = new FrmChangeRecord(inpatient.InHospitalId);
                if (frmcr.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("病历修改成功！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        //菜单转科
        public void TransferDept()
        {
            // Like the other patient menu actions, this depends on inpatientNode, which
            // SelectPatientNode sets.
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                MedicalRecordHandler handler = new MedicalRecordHandler();
                MedicalRecordWritHandler hnd_writ = new MedicalRecordWritHandler();
                TreeNode tn = inpatientNode;
                // In the check below, the warning prompt appears only when CanTransferDept returns
                // false. Its default button is Button2 (No), so pressing Enter cancels the
                // transfer.
                InpatientEntity inpatient = (InpatientEntity)(tn.Tag);
                //检查对应“转出”记录的合法性
                if (!hnd_writ.CanTransferDept(inpatient.InHospitalId) &&
                    MessageBox.Show("该病人的转出记录尚未撰写或者尚未被上级医师审签，是否继续？", "住院医师工作站",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                //调用转科界面
                Form trandeptform = TransferDeptCreator.Instance.GetForm_FrmMain(inpatient.InHospitalId, inpatient.CurrentDeptId,
                    inpatient.CurrentDeptName, inpatient.DoctorGroupId, inpatient.DoctorGroupName);
                // The tree changes only when the transfer form returns OK; Cancel leaves
                // everything as it was.
                if (trandeptform.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("转科成功！", "住院医师工作站", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //刷新对应病人的节点
                    TreeNode parentnode = tn.Parent;//病人节点的父节点（医生组节点）
                    // The parent group node is captured before Clear removes tn with its siblings.
                    // The patient list is then rebuilt, so a patient who moved away disappears.
                    // This needs inpatientNode to have a parent.
                    parentnode.Nodes.Clear();
                    InitDoctorGroupNode(parentnode);
                }
            }
        }

        //菜单转组
        public void TransferDoctorGroup()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                // Group transfer skips the CanTransferDept check that TransferDept makes.
                TreeNode tn = inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)(tn.Tag);
                //调用转科界面，将转出记录需自己手动撰写
                Form trandeptform = TransferDeptCreator.Instance.GetForm_FrmMain(inpatient.InHospitalId, inpatient.CurrentDeptId,
                    inpatient.CurrentDeptName, inpatient.DoctorGroupId, inpatient.DoctorGroupName, true);
                if (trandeptform.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("转组成功！", "住院医师工作站", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //刷新对应病人的节点
                    TreeNode parentnode = tn.Parent;//病人节点的父节点（医生组节点）
                    // The parent group is rebuilt as in TransferDept, so the moved patient leaves
                    // this group's list.
                    parentnode.Nodes.Clear();
                    InitDoctorGroupNode(parentnode);
                }
            }
        }

        //菜单归档
        public void SubmitRecord()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
            }
            else
            {
                MedicalRecordHandler handler = new MedicalRecordHandler();
                TreeNode tn = inpatientNode;
                InpatientEntity inpatient = (InpatientEntity)(tn.Tag);
                // The patient's name is put into the confirmation text. Answering No returns
                // without changing any state.
                if (MessageBox.Show("确认要将" + inpatient.Name.ToString() + "归档吗？", "住院病人", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The record state is set to SUBMITTED before the success message, and the
                    // call's outcome is not checked here. A thrown exception is caught by the
                    // calling menu dispatcher.
                    handler.ChangeMedicalRecordState(inpatient.InHospitalId, MedicalRecordState.SUBMITTED);

                    MessageBox.Show("病历归档成功！", "住院医师工作站", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //刷新对应病人的节点
                    TreeNode parentnode = tn.Parent;//病人节点的父节点（医生组节点）
                    // The group node is rebuilt so the list reflects the archived state.
                    parentnode.Nodes.Clear();
                    InitDoctorGroupNode(parentnode);
                }
            }
        }

        //菜单查询病历
        public void QueryRecord()
        {
            // The query form is shown modally and gets no patient context, so it works whether or
            // not a patient is selected.
            FrmQuery query = new FrmQuery();
            query.ShowDialog();
        }



        /// <summary>
        /// 快捷菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFucntionKey(Object sender, EventArgs e)
        {
            try
            {
                // Each branch casts sender to ButtonItem, so any other sender type throws
                // InvalidCastException, which the catch below reports. "itemDeleteEntry" is tested
                // in its own if, apart from the else-if chain that starts at "itemDeleteRecord".
                if (((ButtonItem)sender).Name == "itemDeleteEntry")
                {
                    itemDeleteEntry_Click(sender, e);
                }
                if (((ButtonItem)sender).Name == "itemDeleteRecord")
                {
                    itemDeleteRecord_Click(sender, e);
                }
                else if (((ButtonItem)sender).Name == "itemChangeRecord")
                {//修改病历
                    ChangeRecord();
                }
                else if (((ButtonItem)sender).Name == "itemPrintRecord")
                {
                    ShowPrintForm();
                }
                else if (((ButtonItem)sender).Name == "itemTransferDept")
                {//转科
                    TransferDept();
                }
                else if (((ButtonItem)sender).Name == "itemTransferDoctorGroup")
                {//转组
                    TransferDoctorGroup();
                }
                else if (((ButtonItem)sender).Name == "itemIllnessState")
                {//病情信息
                    // SelectPatientNode() runs first so the shared patient fields match
                    // trvDocGroup's current selection before the info tab is shown.
                    SelectPatientNode();
                    ShowIllnessStateInfo();
                }
                else if (((ButtonItem)sender).Name == "itemDiagnoses")
                {//病例首页
                    SelectPatientNode();
                    ShowDiagnoses();
                }
                else if (((ButtonItem)sender).Name == "itemSubmit")
                {//出院归档
                    SubmitRecord();
                }
                else if (((ButtonItem)sender).Name == "itemQueryRecord")
                {//病历查询
                    QueryRecord();
                }
                else if (((ButtonItem)sender).Name == "itemRefresh")
                {//刷新
                    RefreshItem();
                }
                else if (((ButtonItem)sender).Name == "itemNewInpatient")
                {
                    NewInpatient();
                }

            }
            catch (Exception ex)
            {
                // One handler serves every dispatched action. The message is shown and the
                // exception logged, but the form's state is not rolled back.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }
        #endregion

        #region 刷新病人
        /// <summary>
        /// 刷新菜单接口
        /// </summary>
        public void RefreshItem()
        {
            try
            {
                // tabcontrol stays null until SelectPatientNode has found the patient tab control,
                // so a refresh before then does nothing.
                if (tabcontrol == null)
                {
                    return;
                }
                TreeNode tn = trvDocGroup.SelectedNode;
                // Both arguments are null, so the patient tree is rebuilt without a specific
                // patient or group.
                RefreshTrvInpatient(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }

        #endregion
        /// <summary>
        /// 菜单病历打印 
        /// </summary>
        public void ShowPrintForm()
        {
            // Plugin file names are resolved relative to the application's startup folder, with a
            // backslash appended as the separator.
            string path_Main = Application.StartupPath + @"\";
            try
            {
                // This requires ParentForm to be set and to have a MainMenuStrip. The print plugin
                // is found by the exact menu texts 【病历管理】 and 病历打印, and its details come from the
                // item's PluginEntity Tag.
                foreach (ToolStripItem tsi in this.ParentForm.MainMenuStrip.Items)
                {
                    if (tsi.Text == "【病历管理】")
                    {
                        foreach (ToolStripItem tsi2 in ((ToolStripMenuItem)tsi).DropDownItems)
                        {
                            if (tsi2.Text == "病历打印")
                            {
                                ToolStripMenuItem tsiTag = (ToolStripMenuItem)tsi2;
                                PluginEntity plugin = (PluginEntity)tsiTag.Tag;
                                // A missing plugin file stops the action with an error before any
                                // assembly load is tried.
                                if (!File.Exists(path_Main + plugin.FileName))
                                {
                                    MessageBox.Show("插件文件缺失！", "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                Assembly assemblyLoad = Assembly.LoadFile(path_Main + plugin.FileName);
                                // throwOnError and ignoreCase are both true, so a class name that
                                // differs only in case still resolves, and a missing class throws
                                // into the catch below.
                                Type theType = assemblyLoad.GetType(plugin.InvokeClass, true, true);

                                //判断MDI内窗口是否存在
                                Form[] forms = this.ParentForm.MdiChildren;
                                // Open MDI children are scanned for one of exactly the plugin's
                                // type, so only one print window is kept and reused.
                                Form inPatientform = null;
                                for (int j = 0; j < forms.Length; j++)
                                {
                                    if (forms[j].GetType() == theType)
                                    {
                                        inPatientform = forms[j];
                                        break;
                                    }
                                }

                                //创建MDI子窗口
                                if (inPatientform == null)
                                {
                                    // The new print form is set up with pInhospitalId and the
                                    // group id from the login user's DoctorGroupList at
                                    // docGroupIndex. loginUser must be a DoctorEntity, and
                                    // docGroupIndex comes from SelectPatientNode.
                                    inPatientform = ModuleLib.MedicalRecordPrintCreator.Instance.GetForm_FrmPrint();
                                    ModuleLib.MedicalRecordPrintCreator.Instance.GetForm_FrmPrint(inPatientform, pInhospitalId,
                                        ((DoctorEntity)loginUser).DoctorGroupList[docGroupIndex].GroupId);
                                    inPatientform.Disposed += new EventHandler(FrmMain_ChildDisposed);
                                    MethodInfo mi = null;
                                    // WinForms cannot show an MDI child modally, so MdiParent is
                                    // set only when the plugin's method is not ShowDialog.
                                    if (plugin.InvokeMethod != "ShowDialog")
                                    {
                                        inPatientform.MdiParent = ParentForm;
                                    }
                                    // An empty Type array picks the parameterless overload of the
                                    // named method, which is then invoked on the new form by
                                    // reflection.
                                    mi = theType.GetMethod(plugin.InvokeMethod, new Type[0]);
                                    mi.Invoke(inPatientform, null);
                                }
                                else
                                {
                                    // An existing print window is switched to the current patient
                                    // and brought forward rather than opened again.
                                    ModuleLib.MedicalRecordPrintCreator.Instance.SetPatientInHos(inPatientform, pInhospitalId);
                                    inPatientform.Activate();
                                }
                            }
                        }
                        // Only the first top-level item titled 【病历管理】 is searched; the loop stops
                        // there whether or not a print item was found.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }

        /// <summary>
        /// 子窗体注销事件发生时响应的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_ChildDisposed(object sender, EventArgs e)
        {
            // Called when a print form created by ShowPrintForm is disposed, because that method
            // attached this handler to its Disposed event.
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院医生工作站", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }

        #region
        /// <summary>
        /// 菜单快捷操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuInpatientRight_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // This is the context-menu counterpart of menuFucntionKey, keyed on ToolStrip item
                // names. The delete-record call gets null event args, and that if stands apart
                // from the else-if chain below.
                if (e.ClickedItem.Name == "toolMIDeleteRecord")
                {
                    itemDeleteRecord_Click(sender, null);
                }                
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
                    // As in the toolbar dispatcher, the shared patient fields are refreshed from
                    // trvDocGroup's selection before the view is opened.
                    SelectPatientNode();
                    ShowIllnessStateInfo();
                }
                else if (e.ClickedItem.Name == "toolMIDiagnoses")
                {
                    SelectPatientNode();
                    ShowDiagnoses();
                }
                else if (e.ClickedItem.Name == "toolMISubmit")
                {
                    SubmitRecord();
                }
                else if (e.ClickedItem.Name == "toolMIQueryRecord")
                {
                    QueryRecord();
                }
                else if (e.ClickedItem.Name == "toolMIRefresh")
                {
                    RefreshItem();
                }
                else if (e.ClickedItem.Name == "toolMINewInpatient")
                {
                    NewInpatient();
                }
                else if (e.ClickedItem.Name == "tooltransintopath")
                {
                }
                else if (e.ClickedItem.Name == "toolendpath")
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }
        #endregion

        #region 病人

        /// <summary>
        /// 新入院病人
        /// </summary>
        public void NewInpatient()
        {
            
            // Nothing happens unless trvDocGroup has a selection whose Tag is a DoctorGroupEntity
            // or an InpatientEntity.
            if (trvDocGroup.SelectedNode == null)
            {
                return;
            }
            if (trvDocGroup.SelectedNode.Tag.GetType() != typeof(DoctorGroupEntity) && trvDocGroup.SelectedNode.Tag.GetType() != typeof(InpatientEntity))
            {
                return;
            }
            // Both branches open the same inpatient list for the current department with 0 as the
            // second argument. The tree is rebuilt only if the list reports haveOperate, always
            // passing false as the area flag.
            if (trvDocGroup.SelectedNode.Tag.GetType() == typeof(DoctorGroupEntity))
            {
                FrmInpatientList _frm = new FrmInpatientList(SystemUtil.CurrentDeptRight.DeptId, 0);
                _frm.ShowDialog(this);
                if (_frm.haveOperate)
                {
                    InitTrvDocGroup(false);
                }
            }
            else
            {
                FrmInpatientList _frm = new FrmInpatientList(SystemUtil.CurrentDeptRight.DeptId, 0);
                _frm.ShowDialog(this);
                if (_frm.haveOperate)
                {
                    InitTrvDocGroup(false);
                }
            }
        }
        #endregion
        private void tabControlBRXX_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FrmMain
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns 0 when nothing is selected or the selection is not at level 2. Level 2 holds
        /// patients only when displayAll is "N", so in "Y" mode, where patients are at level 1,
        /// this also returns 0.
        /// </summary>
        public int GetNowPatientNodeZyid00()
        {
            int zyid00 = 0;
            TreeNode tn = trvDocGroup.SelectedNode;
            if (tn != null)
            {
                if (tn.Level == 2)
                {

                    zyid00 = ((InpatientEntity)tn.Tag).InHospitalId;
                }
            }
            return zyid00;
        }

        /// <summary>
        /// Returns the current selection if it already matches. Otherwise it scans the tree,
        /// selects the match and returns it, or returns null and leaves the selection unchanged
        /// when no node matches.
        /// </summary>
        public TreeNode LocatePatientNode(int zyid00)
        {
            TreeNode tn_old = trvDocGroup.SelectedNode;
            if (displayAll == "N")
            {
                if (tn_old != null)
                {
                    if (tn_old.Level == 2)
                    {
                        if (((InpatientEntity)tn_old.Tag).InHospitalId == zyid00)
                        {
                            return tn_old;
                        }
                    }
                }
                TreeNode tn_locate = null;
                // Every node at the third level is cast to InpatientEntity, so this scan assumes
                // all of them are patients. break leaves only the innermost loop, so if an id
                // appears under two groups the later match ends up selected and returned.
                foreach (TreeNode tn in trvDocGroup.Nodes)//遍历科室
                {
                    foreach (TreeNode tn_1 in tn.Nodes)//遍历医生组
                    {
                        foreach (TreeNode tn_2 in tn_1.Nodes)//遍历病人
                        {
                            if (((InpatientEntity)tn_2.Tag).InHospitalId == zyid00)
                            {
                                trvDocGroup.SelectedNode = tn_2;
                                tn_locate = tn_2;
                                break;
                            }
                        }
                    }
                }

                return tn_locate;
            }
            else
            {
                // In "Y" mode patients are level 1 under the roots, so the shortcut checks level 1
                // and the scan below goes one level shallower.
                if (tn_old != null)
                {
                    if (tn_old.Level == 1)
                    {
                        if (((InpatientEntity)tn_old.Tag).InHospitalId == zyid00)
                        {
                            return tn_old;
                        }
                    }
                }
                TreeNode tn_locate = null;
                foreach (TreeNode tn in trvDocGroup.Nodes)//遍历科室
                {
                    foreach (TreeNode tn_1 in tn.Nodes)//遍历病人
                    {
                        {
                            if (((InpatientEntity)tn_1.Tag).InHospitalId == zyid00)
                            {
                                trvDocGroup.SelectedNode = tn_1;
                                tn_locate = tn_1;
                                break;
                            }
                        }
                    }
                }

                return tn_locate;
            }
        }

        /// <summary>
        /// TreeName chooses the branch. "trvDocGroup" needs a non-null node, "trvInpatient" may
        /// pass null, and any other name returns at once.
        /// </summary>
        public void SelectPatientNode(TreeNode node,string TreeName)
        {
            try
            {
                switch (TreeName)
                {
                    case "trvDocGroup":
                        if (node == null)
                        {
                            return;
                        }
                        break;
                    case "trvInpatient":
                        break;
                    default:
                        return;
                }
                if(TreeName=="trvDocGroup")//双击病人树
                {
                    // In "N" mode a tab page is added only for level-1 (group) nodes. In "Y" mode
                    // level 1 is always passed, so the page depth matches "N" mode.
                    if (node.Level == 1 && displayAll == "N")
                    {
                        AddPatientTabPage(node.Level, node.Tag);
                    }
                    else if (displayAll == "Y")
                    {
                        AddPatientTabPage(1, node.Tag);
                    }
                    // tabcontrol is set to the first control inside the tab named "other", so
                    // later menu actions such as RefreshItem can work with it.
                    foreach (SuperTabItem tab in TabPatient.Tabs)
                    {
                        if (tab.Name == "other")
                        {
                            tabcontrol = (DevComponents.DotNetBar.TabControl)tab.AttachedControl.Controls[0];
                            break;
                        }
                    }
                    // Only patient nodes, at level 2 in "N" mode or level 1 in "Y" mode, load
                    // patient data and update the shared fields.
                    if (node.Level == 2 || (node.Level == 1 && displayAll == "Y"))//加载病人选项信息
                    {
                        InpatientEntity inpatient = (InpatientEntity)node.Tag;
                        #region 保存当前患者信息
                        currentInpatient = inpatient;
                        if (displayAll == "N")
                        {
                            // In "N" mode the group is the parent node's Tag. In "Y" mode it is
                            // fetched by DoctorGroupId, the first result is used, and the login
                            // user's execute level in that group is added; an empty result keeps
                            // the previous currentGroup.
                            currentGroup = (DoctorGroupEntity)node.Parent.Tag;
                        }
                        else if (displayAll == "Y")
                        {
                            DoctorHandler doctorhand = new DoctorHandler();
                            List<DoctorGroupEntity> doctorgrouplist = doctorhand.GetGroupByDocGroupID(inpatient.DoctorGroupId);
                            if (doctorgrouplist.Count > 0)
                            {
                                currentGroup = doctorgrouplist[0];
                                currentGroup.CurrentExecuteLevel = doctorhand.GetLevelByUserIdInGroup(loginUser.UserId,
                                    currentGroup.GroupId);
                            }
                        }
                        // ShowPrintForm later uses this parent index to pick the login user's
                        // doctor group. In "Y" mode the parent is a root node, so the index comes
                        // from the root level.
                        docGroupIndex = node.Parent.Index;
                        #endregion
                        //初始化下方患者信息列表等
                        RefreshInpatientInfo(inpatient);

                        //当前病人节点
                        inpatientNode = node;
                        //根据选择的病人动态生成选项信息
                        foreach (SuperTabItem tab in TabPatient.Tabs)
                        {
                            // Only the "other" tab's inner tab control is updated for the new
                            // patient. The order-management tab is refreshed first, then every
                            // nursing-record tab found.
                            if (tab.Name == "other")
                            {
                                tabcontrol = (DevComponents.DotNetBar.TabControl)tab.AttachedControl.Controls[0];
                                foreach (DevComponents.DotNetBar.TabItem tabItem in tabcontrol.Tabs)
                                {
                                    if (tabItem.Text.Trim() == "医嘱管理")
                                    {
                                        ShowDoctorActive(tabItem, inpatient, tabcontrol);
                                        break;
                                    }
                                }
                                foreach (DevComponents.DotNetBar.TabItem tabItem in tabcontrol.Tabs)
                                {
                                    // Tabs are matched by trimmed text. Every matching
                                    // nursing-record tab is reloaded for the patient, not only the
                                    // one currently shown.
                                    if (tabItem.Text.Trim() == "临床护理记录单")
                                        ShowClininalNursingInfo2(inpatient);
                                    else if (tabItem.Text.Trim() == "临床护理记录单(新)")
                                        ShowClinicNursingInfo(inpatient);
                                    else if (tabItem.Text.Trim() == "重症护理记录单")
                                        ShowEmergencyNursingInfo(inpatient);
                                    else if (tabItem.Text.Trim() == "患者血糖监测记录单")
                                        ShowBloodGlucoseMonitorInfo2(inpatient);
                                    else if (tabItem.Text.Trim() == "体温单")
                                        ShowAnimalHeatInfo2(inpatient);
                                    else if (tabItem.Text.Trim() == "婴儿护理记录单")
                                        ShowNewbornNursingInfo(inpatient);
                                    else if (tabItem.Text.Trim() == "外科护理记录单")
                                        ShowSurgeryNursingInfo(inpatient);
                                    else if (tabItem.Text.Trim() == "内科护理记录单")
                                        ShowInternalNursingInfo(inpatient);
                                    else if (tabItem.Text.Trim() == "产科护理记录单")
                                        ShowObstetricsNursingInfo(inpatient);
                                    else if (tabItem.Text.Trim() == "儿科护理记录单")
                                        ShowNeonatalNursingInfo(inpatient);
                                }
                                // The loop ends after the "other" tab is handled; the patient tree
                                // is then rebuilt for this patient and group.
                                break;
                            }
                        }
                        //刷新树
                        RefreshTrvInpatient(inpatient, currentGroup);
                    }
                }
                else
                {
                    // Any trvInpatient selection other than the order and nursing-record nodes
                    // opens a page for selectTreeNode. That is a field, not the node argument. A
                    // null selection goes to the else branch.
                    if (trvInpatient.SelectedNode != null &&
                        trvInpatient.SelectedNode.Text != "医嘱" &&
                        trvInpatient.SelectedNode.Text != "临床护理记录单" &&
                        trvInpatient.SelectedNode.Text != "患者血糖监测记录单" &&
                        trvInpatient.SelectedNode.Text != "体温单" &&
                        trvInpatient.SelectedNode.Text != "婴儿护理记录单" &&
                        trvInpatient.SelectedNode.Text != "外科护理记录单" &&
                        trvInpatient.SelectedNode.Text != "内科护理记录单" &&
                        trvInpatient.SelectedNode.Text != "临床护理记录单(新)" &&
                        trvInpatient.SelectedNode.Text != "重症护理记录单" &&
                        trvInpatient.SelectedNode.Text != "产科护理记录单" &&
                        trvInpatient.SelectedNode.Text != "儿科护理记录单"
                        )
                    {
                        // One level is added in "Y" mode so the page depth matches the deeper "N"
                        // tree.
                        if (displayAll == "Y")
                            AddPatientTabPage(selectTreeNode.Level + 1, selectTreeNode.Tag);
                        else if (displayAll == "N")
                            AddPatientTabPage(selectTreeNode.Level, selectTreeNode.Tag);
                        if (TabPatient.Tabs.Count > 0)
                        {
                            foreach (SuperTabItem tabi in TabPatient.Tabs)
                            {
                                // tabcontrol is pointed at the inner tab control of the currently
                                // selected patient tab before AddPaitentTabs fills it.
                                if (TabPatient.SelectedTab.Name == tabi.Name)
                                {
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)tabi.AttachedControl.Controls[0];
                                    AddPaitentTabs();
                                }
                            }
                        }
                    }
                    else
                    {
                        // For the order or nursing-record nodes, the view switches to the "other"
                        // tab, fills it, and selects the order-management tab inside it.
                        foreach (SuperTabItem tab in TabPatient.Tabs)
                        {
                            if (tab.Name == "other")
                            {
                                tabcontrol = (DevComponents.DotNetBar.TabControl)tab.AttachedControl.Controls[0];
                                AddPaitentTabs();
                                TabPatient.SelectedTab = tab;
                                foreach (DevComponents.DotNetBar.TabItem tabItem in tabcontrol.Tabs)
                                {
                                    if (tabItem.Text.Trim() == "医嘱管理")
                                    {
                                        tabcontrol.SelectedTab = tabItem;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }
        /// <summary>
        /// Only patient nodes, at level 1 in "Y" mode or level 2 in "N" mode, switch tabControlBRXX
        /// to its second tab. Null and other nodes are ignored.
        /// </summary>
        public void DoubleClickPatientNode(TreeNode node)
        {
            try
            {
                if (node == null)
                {
                    return;
                }
                if (displayAll == "Y")
                {
                    if (node.Level == 1)
                    {
                        tabControlBRXX.SelectedTabIndex = 1;
                        InpatientEntity inpatient = (InpatientEntity)node.Tag;
                    }
                }
                else if (displayAll == "N")
                {
                    if (node.Level == 2)
                    {
                        tabControlBRXX.SelectedTabIndex = 1;
                        InpatientEntity inpatient = (InpatientEntity)node.Tag;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, String.Empty);
            }
        }

        /// <summary>
        /// The patient card is shown once the form is first displayed, rather than while it loads.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            ShowPatientCard();
        }
        /// <summary>
        /// 快捷菜单用
        /// </summary>
        public void SelectPatientNode()
        {
            // This passes trvInpatient's Name as the tree name. If that Name is "trvInpatient",
            // the call takes the second branch of the overload; any other value makes it return at
            // once.
            SelectPatientNode(trvDocGroup.SelectedNode, trvInpatient.Name);
        }
    }
}
