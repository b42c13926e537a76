/*
 * Handles the inpatient main window's menu, tree and tab events, linking three views: the
 * doctor-group patient list (trvDocGroup), the selected patient's document tree (trvInpatient),
 * and a strip of per-patient super tabs (TabPatient), each holding an inner TabControl of open
 * pages. Handlers share form state: inpatientNode, selectTreeNode, the current inner tabcontrol,
 * oldSelectTabTag, pInhospitalId and the list filters selectArea and queryDoctorId. To open a
 * document from outside, AddWritControl uses FindInpatientNodeInTree first. That call switches the
 * discharged checkbox and scope combo until the patient appears, then clicks it. Next, the
 * document node is found, selected and loaded. Tab clicks flow back into the trees by locating and
 * reselecting the patient that owns the tab.
 */
using System;
using System.Windows.Forms;
using Medical.Common;
using Medical.Common.MessageShow;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Common.Util;
using System.Diagnostics;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using ModuleLib;



namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region 病人菜单

        #region 显示麻醉记录

        /// <summary>
        /// Acts only when a root node of trvInpatient is selected; the patient comes from the
        /// inpatientNode field, not from that selected node. ZS_MZJLURL defaults to "N", which
        /// means no address is configured.
        /// </summary>
        private void ShowAnesthesiaRecords()
        {
            TreeNode selNode = this.trvInpatient.SelectedNode;
            if (selNode.Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                string url = SystemUtil.GetSystemParameter("ZS_MZJLURL", "N");//取得系统参数
                // The whole address is uppercased before substitution, so placeholders written in
                // any case still match, while the substituted values keep their own case.
                url = url.ToUpper();
                if (url != "N")
                {
                    // Placeholders are replaced in place; for example a parameter ending
                    // "?A=_ZYH000&B=_BRID00" becomes "?A=" plus the in-hospital number and "&B="
                    // plus the patient Id.
                    url = url.Replace("_ZYH000", inpatient.InHospitalNumber);
                    url = url.Replace("_BRID00", inpatient.Id.ToString());
                    url = url.Replace("_BRRYCS", inpatient.InHospitalCount.ToString());

                    try
                    {
                        // Process.Start hands the string to the shell, so any address form the
                        // shell cannot open throws and is reported as a wrongly set parameter.
                        Process.Start(url);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("参数【ZS_MZJLURL】地址设置错误！");
                    }
                }
            }
        }

        #endregion

        #region 查看病人详细信息 ShowInpatientInfo()
        /// <summary>
        /// 查看病人详细信息
        /// </summary>
        private void ShowInpatientInfo()
        {
            //显示病人基本信息
            TreeNode selNode = this.trvInpatient.SelectedNode;
            // Only a root-level selection opens the dialog; the details shown belong to
            // inpatientNode, the same source ShowAnesthesiaRecords uses.
            if (selNode.Parent == null)
            {
                //树选中病人
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                FrmInpatientInfo frm = new FrmInpatientInfo(inpatient);
                // Modal, so the caller resumes only after the info dialog closes.
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion

        private void denji_TabStripMouseDoubleClick(object sender, EventArgs e)
        {
            // Forwards with null sender and args, so the forwarded handler must not rely on
            // either.
            TabPatient_TabStripMouseDoubleClick(null, null);//打开页
        }
        /// <summary>
        /// Binds a patient to the doctor-advice page of an inner tab control. If the selected page
        /// itself is that page, it gets the full setup: patient, read-only mode, displayed name,
        /// the extra advice display, day counts and a balance check. Otherwise the first matching
        /// page in tabcontrol only gets the patient and read-only mode. Every exception is
        /// swallowed, so a failure leaves the page partly set up.
        /// </summary>
        private void ShowDoctorActive(DevComponents.DotNetBar.TabItem selectTabPage, InpatientEntity tempInpatient, DevComponents.DotNetBar.TabControl tabcontrol)
        {
            try
            {
                if (selectTabPage != null)
                {

                    // Assigned in whichever branch runs; the advice form is always the first child
                    // control of the page's attached panel.
                    ResidentControl.ResidentControl dockTabPage;

                    if (selectTabPage.Text == "医嘱管理")
                    {
                        dockTabPage = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(selectTabPage.AttachedControl.Controls[0]);
                        DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(dockTabPage, tempInpatient, tempInpatient.InHospitalId);
                        DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(dockTabPage);
                        DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Brguoming(dockTabPage, tempInpatient.InHospitalId.ToString());               //显示病人名称

                        DoctorAdviCeMSCreator.Instance.MainDoctorAdviceShowYZBL(dockTabPage);
                        DoctorAdviCeMSCreator.Instance.MainDoctorAdviceSatrtRunningDays(dockTabPage);//用药天数
                        // The balance warning runs only in the selected-page branch, so binding a
                        // background advice page never warns.
                        if (!DoctorAdviCeMSCreator.Instance.IsCashEnough(tempInpatient.Zdmc00, dockTabPage))
                            CustomerMessageBox.Show("病人" + tempInpatient.Name + "余额不足，请充值！", false);
                    }
                    else
                    {
                        // Stops at the first page with the advice title; any later page with the
                        // same title is left unbound.
                        foreach (DevComponents.DotNetBar.TabItem dockTabPageItem in tabcontrol.Tabs)
                        {
                            if (dockTabPageItem.Text == "医嘱管理")
                            {
                                dockTabPage = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(dockTabPageItem.AttachedControl.Controls[0]);
                                DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(dockTabPage, tempInpatient, tempInpatient.InHospitalId);
                                DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(dockTabPage);
                                break;
                            }
                        }
                    }
                }
                tabcontrol = (DevComponents.DotNetBar.TabControl)this.TabPatient.SelectedTab.AttachedControl.Controls[0];//选择不同的标签页
            }
            catch
            {
            }

        }
        /// <summary>
        /// Refreshes the time-limit monitor page inside the super tab named "other". If that super
        /// tab is missing it returns, and if no CtrlRemind2 page exists yet it creates one through
        /// AddTabs. The page is then bound to the current tree selection. Every exception is
        /// swallowed, so a failed refresh is silent.
        /// </summary>
        public void unRefreshShowRemindInfo()
        {
            try
            {
                DevComponents.DotNetBar.TabControl remindTabControl = null;
                foreach (DevComponents.DotNetBar.SuperTabItem dockTabPage in TabPatient.Tabs)
                {
                    // Matching is by super tab Name, not by its visible text.
                    if (dockTabPage.Name == "other")
                    {
                        remindTabControl = (DevComponents.DotNetBar.TabControl)dockTabPage.AttachedControl.Controls[0];
                        break;
                    }
                }

                if (remindTabControl == null)
                {
                    return;
                }

                CtrlRemind2 ctrl = null;
                foreach (DevComponents.DotNetBar.TabItem remindTabPage in remindTabControl.Tabs)
                {
                    var tmpC = remindTabPage.AttachedControl.Controls[0];
                    // Identified by the child control's Name, so a CtrlRemind2 renamed elsewhere
                    // would not be found and a second one would be added.
                    if (tmpC.Name == "CtrlRemind2")
                    {
                        ctrl = (CtrlRemind2)remindTabPage.AttachedControl.Controls[0];
                        break;
                    }
                }

                if (ctrl == null)
                {
                    ctrl = new CtrlRemind2(this);
                    AddTabs("other", ctrl, "时限监控");
                }

                // "0" is used when the discharged checkbox is on; otherwise scope index 0 gives
                // "1" and any other index gives "2".
                string tsState = "0";
                if (!this.cBItemOut.Checked)
                {
                    if (this.cmbXsfw.SelectedIndex == 0)
                        tsState = "1";
                    else
                        tsState = "2";
                }

                // Exact type comparison, so a subclass of either entity matches neither branch and
                // nothing is bound.
                if (selectTreeNode.Tag != null && selectTreeNode.Tag.GetType() == typeof(DoctorGroupEntity))
                {
                    ctrl.BindData((DoctorGroupEntity)selectTreeNode.Tag, null, tsState);
                }
                else if (selectTreeNode.Tag != null && selectTreeNode.Tag.GetType() == typeof(InpatientEntity))
                {
                    // A patient selection records pInhospitalId for later use and always binds
                    // with state "0", ignoring tsState; the parent node is expected to carry the
                    // patient's DoctorGroupEntity.
                    pInhospitalId = ((InpatientEntity)selectTreeNode.Tag).InHospitalId;
                    ctrl.BindData((DoctorGroupEntity)selectTreeNode.Parent.Tag, (InpatientEntity)selectTreeNode.Tag, "0");
                }
            }
            catch
            {
            }
        }


        private void chkShow_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the super tab strip's visibility equal to the checkbox state.
            if (this.chkShow.Checked)
            {
                this.TabPatient.TabsVisible = true;
            }
            else
            {
                this.TabPatient.TabsVisible = false;
            }
        }

        /// <summary>
        /// 文书标页被选择后，被选择的按钮的Tag属性是病人的实体，需要选中该病人树状菜单，并且显示该病人的文书到tab标签
        /// 立体标签点击事件
        /// </summary>
        private void TabPatient_TabStripMouseClick(object sender, MouseEventArgs e)
        {
            // A group tab does nothing here; any other non-null tag is treated as an
            // InpatientEntity.
            object tabPatientTag = TabPatient.SelectedTab.Tag;
            if (tabPatientTag != null && tabPatientTag.GetType() != typeof(DoctorGroupEntity))
            {
                // Resyncs only when the tab differs from the one recorded in
                // TabPatient_SelectedTabChanging (reference comparison) or the tree currently
                // shows a different patient; clicking the already-current tab is ignored.
                if (tabPatientTag != oldSelectTabTag || GetNowPatientNodeZyid00() != ((InpatientEntity)tabPatientTag).InHospitalId)
                {
                    // A non-empty OutDate other than "20991231" is treated as discharged, so the
                    // discharged list is switched on before locating the node.
                    if (((InpatientEntity)tabPatientTag).OutDate != "" && ((InpatientEntity)tabPatientTag).OutDate != "20991231")
                    {
                        cBItemOut.Checked = true;
                    }
                    else
                    {
                        cBItemOut.Checked = false;
                    }
                    // The node is selected only if it exists and is still attached to a TreeView,
                    // whose name SelectPatientNode needs.
                    TreeNode node = LocatePatientNode(((InpatientEntity)tabPatientTag).InHospitalId);
                    if (node != null && node.TreeView != null)
                    {
                        SelectPatientNode(node, node.TreeView.Name);

                        #region MyRegion
                        // Points the shared tabcontrol field at the selected patient's inner tab
                        // control, which ChangeWriterName and btnShowTip_Click later read.
                        foreach (DevComponents.DotNetBar.SuperTabItem tab in TabPatient.Tabs)
                        {
                            if (TabPatient.SelectedTab.Name == tab.Name)
                            {
                                tabcontrol = (DevComponents.DotNetBar.TabControl)tab.AttachedControl.Controls[0];
                                break;
                            }
                        }
                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// 编辑文书名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvInpatient_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit is cancelled, so the node and stored name stay as they
            // were.
            if (e.Label != null)
            {
                // The node text is set before ChangeWriterName because that method reads the new
                // name from the selected node, assuming the edited node is the selected one.
                e.Node.Text = e.Label;
                ChangeWriterName();
                // Editing is switched off after each rename, so another edit needs LabelEdit
                // turned on again.
                this.trvInpatient.LabelEdit = false;
            }
        }

        /// <summary>
        /// Renames the selected document: the open tab showing the old name is retitled, the entity
        /// gets the new name, and the change is saved. It uses the write-log path with "2" when
        /// logging is on, else the plain change. Any failure is shown with its full text.
        /// </summary>
        private void ChangeWriterName()
        {
            TreeNode selNode = trvInpatient.SelectedNode;
            if (selNode == null)
            {
                return;
            }
            try
            {
                MedicalRecordWritEntity writ = (MedicalRecordWritEntity)selNode.Tag;
                int index = -1;
                for (int i = 0; i < tabcontrol.Tabs.Count; i++)
                {
                    DevComponents.DotNetBar.TabItem tab = tabcontrol.Tabs[i];
                    if (tab.Text == writ.WritName)
                    {
                        index = i;
                        break;
                    }
                }
                // Only the first tab with the old title is renamed; if the document is not open
                // only the stored name changes.
                if (index != -1)
                {
                    tabcontrol.Tabs[index].Text = selNode.Text;
                }
                writ.WritName = selNode.Text;
                if (blwsrzHandler.IsStartWriteLog())
                {
                    blwsrzHandler.AddBLWSRZByUpdateWrite(writ,"2");
                }
                else
                {
                    writHandler.ChangeMedicalRecordWrit(writ);
                }
            }
            catch (Exception err)
            {
                CustomerMessageBox.Show(err.ToString(), "文书名修改出错", err, "ChangeWriterName");
            }
        }

        private void trvInpatient_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            //两级节点不允许修改
            if (e.Node.Level == 0 || e.Node.Level == 1)
            {
                // Root and first-level nodes are structural, so only deeper nodes (the documents)
                // can be renamed.
                e.CancelEdit = true;//不可编辑
            }
        }

        private void btnShowTip_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires an open document page; an empty selection and the two fixed pages
                // "病人浏览" and "时限监控" are rejected.
                if (tabcontrol.SelectedTab == null || tabcontrol.SelectedTab.Text == "病人浏览" || tabcontrol.SelectedTab.Text == "时限监控")
                {
                    MessageBox.Show("请打开一个文书!");
                    return;
                }
                // The editor is the first child of the page's attached panel; its document id
                // selects the prompt message shown.
                Medical.Resident.ResidentControl.ResidentControl frmWriteEdit = NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                NsOfficeEditorCreator.Instance.SetFrmWritePromptMessage(NsOfficeEditorCreator.Instance.ReturnWritId(frmWriteEdit));
            }
            catch (Exception err)
            {
                CustomerMessageBox.Show(err.ToString(), "住院病人", err, "btnShowTip_Click");
            }
        }
        private void toolSetUpdateOrPrint_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frm = new Form();
            try
            {
                // docGroupIndex is zero-based (set at 11.cs); if it is out of range the first group of the
                // doctor is used instead.
                frm = MedicalChangePrintCreator.Instance.GetForm_UpdateOrPrint(pInhospitalId, ((DoctorEntity)loginUser).DoctorGroupList[docGroupIndex].GroupId);
            }
            catch (Exception)
            {
                // Any exception from the first call, not only a bad index, triggers this retry
                // with the doctor's first group; if that also fails the exception leaves the
                // handler.
                frm = MedicalChangePrintCreator.Instance.GetForm_UpdateOrPrint(pInhospitalId, ((DoctorEntity)loginUser).DoctorGroupList[0].GroupId);
            }
            frm.ShowDialog();
        }
        private void bar2_ItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the scope combo to the query filters, then rebuilds the patient list.
        /// </summary>
        private void cmbXsfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            /*
             * 0： 我的在床病人
             * 1：科室在床病人
             * 2：出院病人
             * 3：封存病人
             */

            if (cmbXsfw.SelectedIndex == 0)
            {
                // Only "my patients" restricts the query to the logged-in doctor; every other
                // scope uses 0 for queryDoctorId.
                selectArea = "0";
                queryDoctorId = loginUser.UserId;
            }
            else if (cmbXsfw.SelectedIndex == 1)
            {
                selectArea = "1";
                queryDoctorId = 0;
            }
            else if (cmbXsfw.SelectedIndex == 2)
            {
                // Codes do not follow index order: index 2 gives "3" and index 3 gives "2". An
                // index of -1 keeps the previous filters but still refreshes.
                selectArea = "3";
                queryDoctorId = 0;
            }
            else if (cmbXsfw.SelectedIndex == 3)
            {
                selectArea = "2";
                queryDoctorId = 0;
            }


            RefreshTrvDocGroup();
        }

        #region 加入我的病人
        /// <summary>
        /// FrmMain_加入到本医生组
        /// </summary>
        public void AddToDoctorSelf()
        {
            // Works on the inpatientNode field; the local below with the same name is the same
            // node.
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            TreeNode inpatientNode = this.inpatientNode;
            InpatientEntity pInpatient = (InpatientEntity)inpatientNode.Tag;
            Medical.Common.Handler.InpatientHandler inpatienthandler = new Medical.Common.Handler.InpatientHandler();

            // Mode "0" adds the patient to the current doctor; on false nothing is shown and the
            // tree is not rebuilt.
            bool bl = inpatienthandler.ChangePatientDoctor(pInpatient, loginUser, "0");
            if (bl)
            {
                MessageBox.Show("加入本医生成功！", "住院电子病历", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rebuilds the list with the current scope so the change shows at once.
                this.InitTrvDocGroup(selectArea);
            }

        }
        #endregion
        #region 移除我的病人
        /// <summary>
        /// FrmMain_从医生组移除
        /// </summary>
        public void RemoveFromDoctorSelf()
        {
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            TreeNode inpatientNode = this.inpatientNode;
            InpatientEntity pInpatient = (InpatientEntity)inpatientNode.Tag;
            Medical.Common.Handler.InpatientHandler inpatienthandler = new Medical.Common.Handler.InpatientHandler();
            // If the doctor being removed is the patient's own Sxysbh, a replacement must be
            // chosen first. For example, with user id 1024 and Sxysbh "1024" the dialog opens.
            // Cancelling aborts the whole removal.
            if (pInpatient.Sxysbh == loginUser.UserId.ToString())
            {
                FrmChangeDoctor frmdoctor = new FrmChangeDoctor(pInpatient.InHospitalId, Convert.ToInt32(pInpatient.Sxysbh), pInpatient.DoctorGroupId);
                frmdoctor.ShowDialog();
                if (frmdoctor.DialogResult == DialogResult.OK)
                {
                    // The replacement is written into the entity before ChangePatientDoctor so it
                    // is saved in the same call.
                    pInpatient.Sxysbh = frmdoctor.newSxys.ToString();
                }
                else
                {
                    return;
                }
            }
            // Mode "1" removes the patient from the current doctor.
            bool bl = inpatienthandler.ChangePatientDoctor(pInpatient, loginUser, "1");
            if (bl)
            {
                MessageBox.Show("移除本医生成功！", "住院电子病历", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.InitTrvDocGroup(selectArea);
            }
        }
        #endregion

        /// <summary>
        /// 暂存病人所有文书
        /// </summary>
        private void tsBtnSaveTemp_Click(object sender, EventArgs e)
        {
            if (this.inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            TreeNode inpatientNode = this.inpatientNode;
            InpatientEntity pInpatient = (InpatientEntity)inpatientNode.Tag;

            // Mode "savetempall" opens the template dialog for all of the patient's documents.
            Form frm = NsOfficeEditorCreator.Instance.GetForm_FrmSetTemplate(pInpatient, "savetempall");
            frm.ShowDialog();
        }

        private void trvInpatient_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode currNode = e.Node;
            // The patient comes from the inpatientNode field, regardless of which node was
            // clicked.
            InpatientEntity pInpatient = (InpatientEntity)inpatientNode.Tag;
            Rectangle bounds = currNode.Bounds;
            Point p;
            p = new Point();
            ContextMenuStrip strip = null;

            /*菜单按类别存放，字段名为临床路径类别*/
            if (SystemUtil.GetSystemParameter("ZS_XBLZCFL") != null && SystemUtil.GetSystemParameter("ZS_XBLZCFL").Trim() == "Y")
            {
                if (currNode.Name != null && currNode.Name.ToString() != "")
                {
                    // Accepts clicks with X from bounds.X to its right edge and Y up to the bottom
                    // edge. With X=40 and Width=60, clicks at X 40 to 100 open the menu; clicks on
                    // the expander or icon to the left do not.
                    if ((e.Location.X <= (bounds.X + bounds.Width) && e.Location.Y <= (bounds.Y + bounds.Height)) && e.Location.X >= bounds.X)
                    {

                        // With ZS_XBLZCFL set to "Y", any named node shows its own context menu; a
                        // node without a menu shows nothing.
                        strip = currNode.ContextMenuStrip;
                        // The menu opens in screen coordinates 10 pixels right of and 5 below the
                        // cursor.
                        p.X = Cursor.Position.X + 10;
                        p.Y = Cursor.Position.Y + 5;
                        // WSSFSQ "1" suppresses the menu in both modes.
                        if (pInpatient != null && pInpatient.WSSFSQ != "1" && strip != null)
                        {
                            strip.Show(p);
                        }
                    }
                }
            }
            else
            {
                // Without ZS_XBLZCFL, only the three fixed category nodes have menus, chosen by
                // node text: dcMenu1, dcMenu2 or dcMenu3.
                if (currNode.Text == "住院记录" || currNode.Text == "病程记录" || currNode.Text == "其它记录")
                {
                    if ((e.Location.X <= (bounds.X + bounds.Width) && e.Location.Y <= (bounds.Y + bounds.Height)) && e.Location.X >= bounds.X)
                    {

                        strip = currNode.Text == "住院记录" ? this.dcMenu1 : currNode.Text == "病程记录" ? this.dcMenu2 : this.dcMenu3;

                        p.X = Cursor.Position.X + 10;
                        p.Y = Cursor.Position.Y + 5;
                        if (pInpatient != null && pInpatient.WSSFSQ != "1")
                        {
                            strip.Show(p);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 书写过程中,文书打开--查找文书定位
        /// </summary>
        public void ctrl_OpenMedicalRecord(object sender, EventArgs e)
        {
            // Selects the tree node of a document opened while writing; the sender is the document
            // entity itself. Only the first "病历" root is searched, then its "病程记录" child. A match
            // is found either among that child's nodes or one level under nodes whose text
            // contains "新生婴儿".
            try
            {
                MedicalRecordWritEntity writRecord = (MedicalRecordWritEntity)sender; //得到文书实体
                bool isExitTargetNode = false;
                MedicalRecordWritEntity tmpWritRecord;
                foreach (TreeNode node in trvInpatient.Nodes)
                {
                    if (node.Text == "病历")
                    {
                        foreach (TreeNode node1 in node.Nodes)
                        {
                            if (node1.Text == "病程记录")
                            {
                                isExitTargetNode = false;
                                foreach (TreeNode node2 in node1.Nodes)
                                {
                                    if (node2 != null && node2.Tag != null && node2.Tag.GetType() == typeof(MedicalRecordWritEntity))
                                    {
                                        tmpWritRecord = (MedicalRecordWritEntity)node2.Tag;
                                        if (tmpWritRecord.WritId == writRecord.WritId)
                                        {
                                            trvInpatient.SelectedNode = node2;
                                            // A direct match ends only the innermost loop; the
                                            // nested case sets isExitTargetNode so the next loop
                                            // level also stops.
                                            break;
                                        }
                                    }
                                    else if (node2.Text.Contains("新生婴儿"))
                                    {
                                        foreach (TreeNode node3 in node2.Nodes)
                                        {
                                            if (node3 != null && node3.Tag != null && node3.Tag.GetType() == typeof(MedicalRecordWritEntity))
                                            {
                                                tmpWritRecord = (MedicalRecordWritEntity)node3.Tag;
                                                if (tmpWritRecord.WritId == writRecord.WritId)
                                                {
                                                    trvInpatient.SelectedNode = node3;
                                                    isExitTargetNode = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (isExitTargetNode == true)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    }
                }
                // Runs even when no match was found, so the current selectTreeNode is reloaded
                // either way.
                SelectPatientNode(selectTreeNode, trvInpatient.Name);
            }
            catch (Exception err)
            {
                CustomerMessageBox.Show(err.ToString(), "住院病人", err, "ctrl_OpenMedicalRecord");
            }
        }

        /// <summary>
        /// 遍历已经选择的病人tab 如果已经存在返回control
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public Control existTabsControl(string tabName)
        {
            // Looks in the patient's super tab for an open merged-document page matching the
            // selected document. It returns null if the super tab is missing or the page has
            // unsaved changes. It returns the existing editor if the page is reused, or an empty
            // new Control when no page matches. Callers can tell the three cases apart. As a side
            // effect it sets the shared tabcontrol field.
            Control control = new Control();
            try
            {
                DevComponents.DotNetBar.TabControl tabControl = null;
                foreach (DevComponents.DotNetBar.SuperTabItem tab in TabPatient.Tabs)
                {
                    if (tab.Name == tabName)
                    {
                        tabControl = (DevComponents.DotNetBar.TabControl)tab.AttachedControl.Controls[0];
                        tabcontrol = tabControl;
                        break;
                    }
                }

                if (tabControl == null)
                {
                    return null;
                }
                bool isSaveWrite = false;
                // The selected trvInpatient node must carry a MedicalRecordWritEntity; its HBWSMC
                // is compared with tab titles.
                MedicalRecordWritEntity writNode = (MedicalRecordWritEntity)trvInpatient.SelectedNode.Tag;
                Control tabChildControl;
                Medical.Resident.ResidentControl.ResidentControl frmWriteEdit;
                foreach (DevComponents.DotNetBar.TabItem tab in tabControl.Tabs)
                {
                    tabChildControl = (Control)tab.AttachedControl.Controls[0];
                    // A page qualifies only if its child's Tag string holds one of the three entry
                    // markers and its title equals HBWSMC.
                    if (tabChildControl.Tag != null && (tabChildControl.Tag.ToString().IndexOf("ctrlEntryWSHB") >= 0 || tabChildControl.Tag.ToString().IndexOf("ctrlEntrySHBCJL") >= 0 || tabChildControl.Tag.ToString().IndexOf("ctrlEntryXSEWSHB") >= 0) && tab.Text == writNode.HBWSMC)
                    {
                        frmWriteEdit = NsOfficeEditorCreator.Instance.GetForm_EMRControl(tabChildControl);
                        // Unsaved edits block reuse only outside protected mode; otherwise the
                        // page is reloaded in "BROWSE" mode and returned.
                        if (!NsOfficeEditorCreator.Instance.SetIsProtectedMode(frmWriteEdit) && NsOfficeEditorCreator.Instance.SetDocModified(frmWriteEdit))
                        {
                            MessageBox.Show("请先保存更改的文书", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            isSaveWrite = false;
                            control = null;
                        }
                        else
                        {
                            NsOfficeEditorCreator.Instance.SetffWriteValue(frmWriteEdit, writNode, "BROWSE");
                            control = tabChildControl;
                            isSaveWrite = true;
                        }
                        // The matching page is brought to front in both outcomes, so the user sees
                        // the page that needs saving.
                        tabControl.SelectedTab = tab;
                        break;
                    }
                }
            }
            catch (Exception err)
            {
                // Shows the message and still rethrows, so callers see the exception as well.
                MessageBox.Show(err.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw err;
            }
            return control;
        }
        private void cBItemOut_Click(object sender, EventArgs e)
        {
        }

        private void TabPatient_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Moves focus into the newly selected super tab.
            TabPatient.SelectedTab.Focus();
        }

        private void TabPatient_SelectedTabChanging(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs e)
        {
            if (TabPatient.SelectedTab != null)
            {
                // Runs before the change, so SelectedTab is still the tab being left;
                // TabPatient_TabStripMouseClick compares against this tag.
                oldSelectTabTag = TabPatient.SelectedTab.Tag;
            }
        }

        /// <summary>
        /// 双击打开文书
        /// </summary>
        public Control AddWritControl(int writId)
        {
            // Opens a document by id. If OpenSginWSInpatentID is set, the owning patient is first
            // brought into the lists and the id is reset to 0, so this happens once. When that
            // patient cannot be found, null is returned.
            Control control = null;
            try
            {
                if (OpenSginWSInpatentID > 0)
                {
                    TreeNode node = FindInpatientNodeInTree(OpenSginWSInpatentID);
                    OpenSginWSInpatentID = 0;
                    if (node == null)
                        return null;
                }
                // Searches the whole document tree; the selection change is expected to update
                // selectTreeNode before AddPatientTabPage reads it.
                TreeNode tmpNode = GetInpatientNodeByWritId(trvInpatient.Nodes, writId);
                trvInpatient.SelectedNode = tmpNode;
                AddPatientTabPage(selectTreeNode.Level, selectTreeNode.Tag);
                // On an exception before this line the error is shown and null is returned.
                control = LoadWs();
            }
            catch (Exception err)
            {
                CustomerMessageBox.Show(err.ToString(), "住院病人", err, "AddWritControl");
            }
            return control;
        }

        /// <summary>
        /// Depth-first, parent before children; it returns the first node whose
        /// MedicalRecordWritEntity has the id, or null.
        /// </summary>
        private TreeNode GetInpatientNodeByWritId(TreeNodeCollection nodes, int writId)
        {
            TreeNode node = null;
            foreach (TreeNode tn in nodes)
            {
                if (tn.Tag != null && tn.Tag.GetType() == typeof(MedicalRecordWritEntity))
                {
                    if (((MedicalRecordWritEntity)tn.Tag).WritId == writId)
                    {
                        node = tn;
                        break;
                    }
                }
                // A null result from a subtree resets node and the loop moves on to the next
                // sibling.
                if (tn.Nodes.Count > 0)
                {
                    node = GetInpatientNodeByWritId(tn.Nodes, writId);
                    if (node != null)
                    {
                        break;
                    }
                }
            }
            return node;
        }

        /// <summary>
        /// 显示已经被签名的病人病历
        /// </summary>
        public void ShowSelfCheckByMsg(int inhospitalId, string state)
        {
            try
            {
                // The patient is first brought into the lists; nothing happens if no node is
                // found.
                TreeNode node = FindInpatientNodeInTree(inhospitalId);
                if (node != null)
                {
                    foreach (TreeNode textNode in trvInpatient.Nodes)
                    {
                        // State "1" selects the root named "SelfCheck" and "2" the root named
                        // "DeptDirectionAudit"; any other state keeps the current selection.
                        if (state == "1" && textNode.Name == "SelfCheck")
                        {
                            trvInpatient.SelectedNode = textNode;
                            break;
                        }
                        else if (state == "2" && textNode.Name == "DeptDirectionAudit")
                        {
                            trvInpatient.SelectedNode = textNode;
                            break;
                        }
                    }
                    // Reloads whatever is selected, including an unchanged selection when no root
                    // matched.
                    SelectPatientNode(trvInpatient.SelectedNode, trvInpatient.Name);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw err;
            }
        }

        /// <summary>
        /// Same depth-first pattern as GetInpatientNodeByWritId, matching InpatientEntity tags on
        /// InHospitalId; returns null when absent.
        /// </summary>
        private TreeNode FindTreeNodeByInhospitalId(int inhospitalId, TreeNodeCollection treeNodes)
        {
            TreeNode findNode = null;
            foreach (TreeNode tn in treeNodes)
            {
                if (tn.Tag != null && tn.Tag.GetType() == typeof(InpatientEntity) && ((InpatientEntity)tn.Tag).InHospitalId == inhospitalId)
                {
                    findNode = tn;
                    break;
                }

                if (tn.Nodes.Count > 0)
                {
                    findNode = FindTreeNodeByInhospitalId(inhospitalId, tn.Nodes);
                    if (findNode != null)
                    {
                        break;
                    }
                }
            }

            return findNode;
        }
        /// <summary>
        /// 查找节点并选中定位
        /// </summary>
        /// <param name="inhospitalId"></param>
        /// <returns></returns>
        public TreeNode FindInpatientNodeInTree(int inhospitalId)
        {
            TreeNode inpatientNode = null;
            try
            {
                /*
                 * 查病人归属医生，即病人所在专业组，我的病人/科室病人
                 * 在出院状态中是否已存在
                 * if 已出院  切换到出院病人状态，再切换我的病人
                 * else 切换到我的病人
                 */
                var tmpPatient = inpatientHandler.GetInpatientBasicInfo(inhospitalId);
                // An empty OutDate or SystemUtil.EndDate means still in hospital, so the
                // discharged view is switched off.
                if (string.IsNullOrEmpty(tmpPatient.OutDate) || tmpPatient.OutDate == SystemUtil.EndDate)
                {
                    if (cBItemOut.Checked)
                        cBItemOut.Checked = false;
                }
                else
                {
                    if (!cBItemOut.Checked)
                        cBItemOut.Checked = true;

                    // A discharged patient narrows the date range to the discharge day: start at
                    // that midnight and end at the next midnight. For a discharge at 14:30 on day
                    // D this gives D 00:00 to D+1 00:00. The list is then reloaded through
                    // txtstartdate_ValueChanged.
                    DateTime outDateTime = Medical.Common.Handler.CommonHandler.GetDateTime(tmpPatient.OutDate, tmpPatient.OutTime);
                    dtiCyrqStart.Value = outDateTime.Date;
                    dtiCyrqEnd.Value = outDateTime.AddDays(1).Date;
                    txtstartdate_ValueChanged(null, null);
                }

                if (trvDocGroup.Nodes.Count > 0)
                {
                    inpatientNode = FindTreeNodeByInhospitalId(inhospitalId, trvDocGroup.Nodes);
                }
                // When "my patients" does not contain the patient, the scope widens to department
                // patients and the search repeats; this relies on the tree being rebuilt for the
                // new scope.
                if (inpatientNode == null && cmbXsfw.SelectedIndex == 0)
                {
                    cmbXsfw.SelectedIndex = 1;
                    if (trvDocGroup.Nodes.Count > 0)
                    {
                        inpatientNode = FindTreeNodeByInhospitalId(inhospitalId, trvDocGroup.Nodes);
                    }
                }
                if (inpatientNode != null)
                {
                    trvDocGroup.SelectedNode = inpatientNode;
                    // Acts as if the user clicked the node, then shows the second page of
                    // tabControlBRXX.
                    MouseClickTrvDocGroupNode(inpatientNode);
                    tabControlBRXX.SelectedTabIndex = 1;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw err;
            }
            return inpatientNode;
        }
        #region 病理报告
        private TreeNode GetBlBgNode()
        {
            // A new node each call, with Name "BlbgNode" and ImageKey "YngrbgNode".
            return new TreeNode("病理报告") { Name = "BlbgNode", ImageKey = "YngrbgNode" };
        }

        private void ShowBlBgNode()
        {
            TreeNode selNode = trvInpatient.SelectedNode;
            InpatientEntity pInpatient = (InpatientEntity)inpatientNode.Tag;
            Control blbgControl = NsOfficeEditorCreator.Instance.GetForm_CheckPathology(pInpatient);
            // The page goes into the super tab named after the patient's InHospitalId, so it
            // appears among that patient's pages.
            AddTabs(Convert.ToString(pInpatient.InHospitalId), blbgControl, "病理报告");
        }
        #endregion

        private void btnFmjl_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the "fmjl" page for currentInpatient; failures are shown, not rethrown.
                SystemUtil.GetFyurl("fmjl", currentInpatient);
            }
            catch (Exception err)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(err.Message.ToString(), "医嘱", err, "FrmMain#btnFmjl_Click");
            }
        }
        private void btnwork_Click(object sender, EventArgs e)
        {
            // The work bar toggles only when the selected page holds an editor that
            // GetEMREditorType accepts; for any other page it is only hidden.
            if (tabcontrol.SelectedTab != null && NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
            {
                if (bar3.Visible)
                {
                    // When bar3 is hidden, bar1 fills the space; when shown, bar1 docks top and
                    // bar3 bottom.
                    bar3.Visible = false;
                    this.bar1.Dock = DockStyle.Fill;
                }
                else
                {
                    bar3.Visible = true;
                    this.bar1.Dock = DockStyle.Top;
                    bar3.Dock = DockStyle.Bottom;
                }
            }
            else
            {
                if (bar3.Visible)
                {
                    bar3.Visible = false;
                    this.bar1.Dock = DockStyle.Fill;
                }
            }
        }
        /// <summary>
        /// 添加工作查看表
        /// </summary>
        private void LoadWorkField()
        {
            // ZS_SFKQGZL must exist and be other than "N"; then the button appears and the work
            // view is docked to fill panelDockContainer2.
            if (SystemUtil.GetSystemParameter("ZS_SFKQGZL") != null && SystemUtil.GetSystemParameter("ZS_SFKQGZL", "N") != "N")
            {
                btnwork.Visible = true;
                wf = NsOfficeEditorCreator.Instance.GetForm_WorkField();
                panelDockContainer2.Controls.Add(wf);
                wf.Dock = DockStyle.Fill;
            }
            else
            {
                btnwork.Visible = false;
            }
        }
        /// <summary>
        /// 病人列表字体颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDocGroup_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                // Custom drawing applies only when "CP" occurs after the first character. "XCP"
                // (index 1) is custom drawn; "CPX" (index 0) and text without "CP" use default
                // drawing.
                if (!(e.Node.Text.IndexOf("CP") > 0))
                {
                    e.DrawDefault = true;
                    return;
                }
                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    // A selected flagged node gets a black background with cyan text, widened 2
                    // pixels on each side horizontally.
                    e.Graphics.FillRectangle(Brushes.Black, e.Node.Bounds);
                    Font nodeFont = e.Node.NodeFont;
                    if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                    e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.Cyan, Rectangle.Inflate(e.Bounds, 2, 0));//选中节点字体颜色
                }
                else
                {
                    e.DrawDefault = true;
                }
                if ((e.State & TreeNodeStates.Focused) != 0)
                {
                    using (Pen focusPen = new Pen(Color.Black))
                    {
                        focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        Rectangle focusBounds = e.Node.Bounds;
                        // Shrinking the size by 1 keeps the dotted focus frame's right and bottom
                        // lines inside the node bounds.
                        focusBounds.Size = new Size(focusBounds.Width - 1, focusBounds.Height - 1);
                        e.Graphics.DrawRectangle(focusPen, focusBounds);
                    }
                }
            }
            catch (Exception err)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(err.Message.ToString(), "病人列表字体颜色", err, "FrmMain#trvDocGroup_DrawNode");
            }
        }


    }
}
