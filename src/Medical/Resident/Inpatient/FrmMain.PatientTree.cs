/*
 * Fills the header labels for one inpatient and builds the department, doctor-group and patient
 * tree that drives the rest of the form. InitTrvDocGroup creates the UI-thread delegates under
 * objLock and then runs InitTrvDocGroupThread. That method disables the filter controls, rebuilds
 * trvDocGroup from department roots and special roots with negative integer tags, reselects the
 * previous node and re-enables the controls. addGroupDoctorNode adds group nodes under each root,
 * fills them with patients and refills the shared lists inpatientListPub and
 * inpatientListPub_Bind. The tree event handlers treat level-2 nodes as patients whose Tag is an
 * InpatientEntity, and they record the node they act on in selectTreeNode.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Common.Util;
using Medical.Entity;
using DevComponents.DotNetBar;
using Medical.Common.Handler;
using Medical.Common;
using Medical.Common.Data;
using System.Data;
using System.Drawing;
using System.Text;
using DevComponents.Tree;
using ModuleLib;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 住院病人Form(医疗一体化)
    /// </summary>
    public partial class FrmMain : System.Windows.Forms.Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// 刷新病人基本信息，标题上可以看到
        /// </summary>  
        public void RefreshInpatientInfo(InpatientEntity inpatient)
        {
            // A null inpatient takes the else branch and blanks the main header labels, so the
            // previous patient's data is not left on screen.
            if (inpatient != null)
            {
                // The header line is the returnQrString result for InHospitalId, the trimmed bed
                // number, the name, Brnl00 and the gender; the block below may rebuild it with a
                // different age value.
                this.lblinfo.Text = returnQrString(inpatient.InHospitalId.ToString()) + inpatient.BedNumber.Trim() + "  " + inpatient.Name + " " + inpatient.Brnl00 + " " + inpatient.Gender;
                // When ZS_SFXSHLXTNL is "Y", SF_BQ_CSRQTONL computes NL0000 from Birthday in the
                // database and the header is rebuilt with it in place of Brnl00; if no row comes
                // back, the first text stays.
                if (SystemUtil.GetSystemParameter("ZS_SFXSHLXTNL", "N") == "Y")
                {
                    string SQL = "select SF_BQ_CSRQTONL(" + inpatient.Birthday + ") NL0000 from dual";
                    DataTable table = OracleDataAccess.ExecuteDataSet(SQL).Tables[0];
                    if (table != null && table.Rows.Count > 0)
                    {
                        this.lblinfo.Text = returnQrString(inpatient.InHospitalId.ToString()) + inpatient.BedNumber.Trim() + "  " + inpatient.Name + " " + table.Rows[0]["NL0000"].ToString() + " " + inpatient.Gender;
                    }
                }
                this.labelZYH.Text = inpatient.InHospitalNumber;
                // Only the first character of InHospitalState is tested: "2" (for example a state
                // of "21") selects the 住院 label, and any other first character selects the 出院
                // label.
                if (inpatient.InHospitalState.Substring(0, 1) == "2")
                {
                    this.labelZYBQ.Text = "住院:";
                }
                else
                {
                    this.labelZYBQ.Text = "出院:";
                }
                this.labelRYTS.Text = inpatient.Rytsms;
                labelFBMC.Text = inpatient.MedicareTypeName;
                this.labelHLJB.Text = inpatient.Hljb00;
                //护理级别特殊醒目显示
                if (inpatient.Hljb00.Contains("一级") || inpatient.Hljb00.Contains("Ⅰ") || inpatient.Hljb00.Contains("特级"))
                {
                    this.labelHLJB.ForeColor = System.Drawing.Color.Fuchsia;
                }
                else
                {
                    this.labelHLJB.ForeColor = SystemColors.ControlText;
                }
                this.lblbrzd.Text = inpatient.Zdmc00;
                // The tooltip repeats the diagnosis text, so it can be read on hover.
                toolTip2.SetToolTip(this.lblbrzd, this.lblbrzd.Text);
                this.labelSSTS.Text = inpatient.Sstsms + inpatient.Ssmc00;
                // UserId is compared as a string with Sxysbh, Zzysbh and Zrysbh; if it matches
                // none of them only addToDoctor is shown, and if it matches any of them only
                // removeFormDoctor is shown.
                if (!(inpatient.Sxysbh == loginUser.UserId.ToString() || inpatient.Zzysbh == loginUser.UserId.ToString() || inpatient.Zrysbh == loginUser.UserId.ToString()))
                {
                    addToDoctor.Visible = true;
                    removeFormDoctor.Visible = false;
                }
                else
                {
                    addToDoctor.Visible = false;
                    removeFormDoctor.Visible = true;
                }
                // This branch only ever sets tsFalseToothRegister visible and has no branch that
                // hides it, so once shown it stays visible for later patients.
                if (SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") == "Y")
                {
                    tsFalseToothRegister.Visible = true;
                }

                // With ZS_SFPBJZFP "Y" both flags produce the same text, and SFYLJZ "Y" sets it
                // even when SFJZFP is not "1".
                if (SystemUtil.GetSystemParameter("ZS_SFPBJZFP", "N") == "Y")
                {
                    this.LblSFJZFP.Text = inpatient.SFJZFP == "1" ? "医疗救助" : "";
                    this.LblSFJZFP.Text = inpatient.SFYLJZ == "Y" ? "医疗救助" : this.LblSFJZFP.Text;
                }
                else
                {
                    // Otherwise the two texts are joined with a comma: SFJZFP "1" with SFYLJZ "Y"
                    // gives "精准扶贫,医疗救助对象", and SFYLJZ "Y" alone gives "医疗救助对象".
                    this.LblSFJZFP.Text = inpatient.SFJZFP == "1" ? "精准扶贫" : "";
                    this.LblSFJZFP.Text += !string.IsNullOrEmpty(this.LblSFJZFP.Text) ? (inpatient.SFYLJZ == "Y" ? ",医疗救助对象" : "") : (inpatient.SFYLJZ == "Y" ? "医疗救助对象" : "");
                }

                // The allergy query is built in one of two forms; in both, only the first cell of
                // the result is used as the allergy text.
                StringBuilder str = new StringBuilder();
                // In XT_GMSTYQZ mode a single call to SF_XT_BRGMJL_DZBL with "0" and the patient
                // Id returns the text.
                if (SystemUtil.GetSystemParameter("XT_GMSTYQZ", "N") == "Y")
                {
                    str.AppendFormat(" select SF_XT_BRGMJL_DZBL('{0}','{1}') from dual", "0", inpatient.Id);
                }
                else
                {
                    // The other form opens a subquery here that is closed by the final append. It
                    // unions the WM_CONCAT of gms000 from zs_blwsmx for this InHospitalId,
                    // optional drug names and the BM_BRGMXX rows that match the listed filters.
                    str.Append("select to_char(WM_CONCAT(gms000)) gms000 from (select gms000 from zs_blwsmx where zyid00=" + inpatient.InHospitalId + " and gms000 is not null and length(gms000)>1 ");
                    string strSQL = "select rtrim(SF_ZS_BRSFGM_ZYDZBL('" + inpatient.Id.ToString() + "',''),',') from dual";
                    // SF_ZS_BRSFGM_ZYDZBL returns a comma list with its trailing comma removed by
                    // rtrim, and that list goes straight into IN (...). The drug-name branch is
                    // therefore appended only when the list is non-empty, since an empty IN ()
                    // would not parse.
                    DataSet dset = OracleDataAccess.ExecuteDataSet(strSQL);
                    if (dset.Tables[0].Rows[0][0].ToString() != "")
                    {
                        str.Append(" union all ");
                        str.Append(" select to_char(WM_CONCAT(YPMC00))  gms000 from BM_YD0000  where YPNM00 in (" + dset.Tables[0].Rows[0][0].ToString() + ")");
                    }
                    str.Append(" union all ");
                    str.Append(" select mc0000 gms000 from BM_BRGMXX where mzbz00='1' and  jlfl00 in('3','5','6') and  sfyx00='Y'  and  brid00=" + inpatient.Id + ") ");
                }
                DataTable drgm = OracleDataAccess.ExecuteDataSet(str.ToString()).Tables[0];
                if (drgm != null && drgm.Rows.Count > 0 && drgm.Rows[0][0].ToString() != "")//药物过敏信息提示
                {
                    this.labelpsyxxx.Visible = true;
                    this.labelpsyxxx.Width = 250;
                    // TrimEnd removes trailing full-width commas left by the concatenated list.
                    this.labelpsyxxx.Text = "过敏信息：" + drgm.Rows[0][0].ToString().TrimEnd('，');
                    this.labelpsyxxx.ForeColor = Color.Red;
                    // Tag holds InHospitalId by default; in XT_GMSTYQZ mode it is overwritten with
                    // the patient Id for use by the double-click handler.
                    this.labelpsyxxx.Tag = inpatient.InHospitalId;
                    toolTip3.SetToolTip(this.labelpsyxxx, this.labelpsyxxx.Text);
                    // The Click handler is detached on every refresh. In XT_GMSTYQZ mode
                    // DoubleClick is removed before it is added, so it stays attached exactly once
                    // however many patients are shown; removing a handler that is not attached
                    // does nothing.
                    this.labelpsyxxx.Click -= new EventHandler(this.labelpsyxxx_Click);
                    if (SystemUtil.GetSystemParameter("XT_GMSTYQZ", "N") == "Y")
                    {
                        this.labelpsyxxx.DoubleClick -= new EventHandler(this.labelpsyxxx_DoubleClick);
                        this.labelpsyxxx.Tag = inpatient.Id;
                        this.labelpsyxxx.DoubleClick += new EventHandler(this.labelpsyxxx_DoubleClick);
                    }
                }
                else
                {
                    this.labelpsyxxx.Visible = false;
                    this.labelpsyxxx.Text = string.Empty;
                }
                #region 科研控件
                // labKYZT is updated only when ZS_KYGLDZ is set to a non-empty value other than
                // "N"; in every other case, including a null inpatient, it keeps whatever it last
                // showed.
                if (SystemUtil.GetSystemParameter("ZS_KYGLDZ") != null
                    && !string.IsNullOrEmpty(SystemUtil.GetSystemParameter("ZS_KYGLDZ").ToString())
                    && SystemUtil.GetSystemParameter("ZS_KYGLDZ").ToString() != "N")
                {
                    DataTable dt_ScientificResearch = inpatientHandler.GetScientificResearch();
                    // GetKYZT0000 looks up InHospitalId in the research table fetched above; a
                    // non-empty result is shown after "科研:" and an empty one hides the label.
                    string KyId = inpatientHandler.GetKYZT0000(inpatient.InHospitalId, dt_ScientificResearch);
                    if (!string.IsNullOrEmpty(KyId))
                    {
                        this.labKYZT.Visible = true;
                        this.labKYZT.Width = 230;
                        this.labKYZT.Text = "科研:" + KyId;
                    }
                    else
                    {
                        this.labKYZT.Visible = false;
                        this.labKYZT.Text = "";
                    }
                }
                #endregion
            }
            else
            {
                // The labels not reset here, such as labelZYBQ, labKYZT and the nursing-level
                // colour, keep their last values.
                this.lblinfo.Text = "";
                this.labelZYH.Text = "";
                this.labelRYTS.Text = "";
                this.labelSSTS.Text = "";
                this.labelFBMC.Text = "";
                this.labelHLJB.Text = "";
                this.lblbrzd.Text = "";
                this.LblSFJZFP.Text = "";
                this.labelpsyxxx.Text = string.Empty;
                this.labelpsyxxx.Visible = false;
            }
        }

        #region 初始化病人树
        private void trvDocGroup_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {

            try
            {
                TreeNode node = e.Node;
                // Only level-1 group nodes whose single child is the 无 placeholder are loaded
                // here, and only on the first expansion; the placeholder is cleared first so it
                // does not stay among the patient nodes added for queryDoctorId.
                if (node.Level == 1 && node.Nodes.Count == 1 && node.Nodes[0].Text == "无")//这里只是节点展开时,先动态加载界面,清空无节点，并加载内容
                {
                    node.Nodes.Clear();
                    InitDoctorGroupNode(node, queryDoctorId);
                }
            }
            catch (Exception se)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(se.ToString(), "住院病人", se, "trvDocGroup_BeforeExpand");
            }
        }

        /// <summary>
        /// TREEVIEW 选择改变时，执行相关操作 2013-12-14
        /// </summary>
        private void trvDocGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
               
                // An empty tree returns at once. Assigning SelectedNode in the null case raises
                // AfterSelect again, this time with a node selected.
                if (this.trvDocGroup.Nodes.Count == 0)
                {
                    return;
                }
                TreeNode node = this.trvDocGroup.SelectedNode;
                // selectTreeNode is stored before the null fallback, so it can stay null even
                // though a node is then selected.
                selectTreeNode = node;
                if (null == node)
                {
                    this.trvDocGroup.SelectedNode = this.trvDocGroup.Nodes[0];
                    node = trvDocGroup.SelectedNode;
                }
                // The node goes first to SelectPatientNode with the tree's name, then to
                // CallYBKFService and Yst.YstCheck.SendBillingWarning, in that order.
                SelectPatientNode(node,this.trvDocGroup.Name);
                CallYBKFService(node);
                Yst.YstCheck.SendBillingWarning(node);
            }
            catch (Exception se)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(se.ToString(), "住院病人", se, "trvDocGroup_AfterSelect");
            }
        }

        /// <summary>
        /// TREEVIEW 双击病人时，执行相关操作
        /// </summary>
        private void trvDocGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The node comes from a hit test at the mouse position, not from SelectedNode;
                // selectTreeNode is overwritten before the null check, so a double-click on empty
                // space sets it to null.
                TreeNode node = trvDocGroup.GetNodeAt(e.X,e.Y);
                selectTreeNode = node;
                if (null == node)
                {
                    return;
                }
                if (e.Button == MouseButtons.Left)
                {
                    // Only left double-clicks on level-2 nodes act; DoubleClickPatientNode always
                    // runs for them, and the order-tab handling below runs only when ZS_SYZYYZ is
                    // "Y".
                    if (node.Level == 2)
                    {
                        DoubleClickPatientNode(node);
                        //住院病人打开医嘱
                        if (SystemUtil.GetSystemParameter("ZS_SYZYYZ", "N") == "Y")
                        {
                            Medical.Entity.Common.InpatientEntity inpatient = (Medical.Entity.Common.InpatientEntity)node.Tag;
                            bool bhave = false;
                            foreach (SuperTabItem superItem in TabPatient.Tabs)
                            {
                                // The super tab named "other" is expected to host a TabControl as
                                // the first child of its attached control; that control is stored
                                // in the tabcontrol field, which the fallback below also reads.
                                if (superItem.Name == "other")
                                {
                                    tabcontrol = ((DevComponents.DotNetBar.TabControl)superItem.AttachedControl.Controls[0]);
                                    foreach (TabItem tab in tabcontrol.Tabs)
                                    {
                                        if (tab.Text.Trim() == "医嘱管理")
                                        {
                                            bhave = true;
                                            //医嘱提交
                                            if (tabcontrol.SelectedTab.Text == "医嘱管理")
                                            {
                                                ResidentControl.ResidentControl md = (ResidentControl.ResidentControl)DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                                DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(md);
                                                //新建临时菜单
                                                ContextMenuStrip = null;
                                                ContextMenuStrip = DoctorAdviCeMSCreator.Instance.GetMainDoctorAdviceContextMenuStrip(md);
                                                ContextMenuStrip.TopLevel = false;
                                                ContextMenuStrip.Show(100, 100);
                                                ContextMenuStrip.Visible = false;
                                                DoctorAdviCeMSCreator.Instance.MainDoctorAdviceChangeView(md);
                                                ////提交
                                                if (DoctorAdviCeMSCreator.Instance.MainDoctorAdviceShowCommit(md))
                                                {
                                                    // Yes commits the pending orders and No cancels
                                                    // them; in both cases ShowDoctorActive then opens
                                                    // the tab for the double-clicked patient.
                                                    if (MessageBox.Show("病人【" + inpatient.Name + "】有医嘱未提交，是否提交？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)//提示提交病人医嘱
                                                    {
                                                        DoctorAdviCeMSCreator.Instance.MainDoctorAdviceBtnCommit_Click(md);
                                                    }
                                                    else
                                                    {
                                                        DoctorAdviCeMSCreator.Instance.MainDoctorAdviceClickCancel(md);
                                                    }
                                                }
                                            }
                                            ShowDoctorActive(tab, inpatient, tabcontrol);
                                            break;
                                        }
                                    }
                                    // The loop stops after the first "other" tab, whether or not a
                                    // 医嘱管理 tab was found in it.
                                    break;
                                }
                            }
                            // When no 医嘱管理 tab exists, the first super tab is selected and
                            // ShowDoctorAdviceInfo runs. Afterwards the code switches to a 医嘱管理
                            // tab if one now exists and another tab is selected.
                            if (!bhave)//旧版医嘱打开程序
                            {
                                TabPatient.SelectedTabIndex = 0;
                                ShowDoctorAdviceInfo();
                                if (tabcontrol.SelectedTab != null && tabcontrol.SelectedTab.Text != "医嘱管理")
                                {
                                    foreach (TabItem tab in tabcontrol.Tabs)
                                    {
                                        if (tab.Text == "医嘱管理")
                                        {
                                            tabcontrol.SelectedTab = tab;
                                            break;
                                        }
                                    }
                                }
                            }
                        }                       
                    }
                }
            }
            catch (Exception se)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(se.ToString(), "住院病人", se, "trvDocGroup_MouseDoubleClick");
            }
        }

         /// <summary>
        /// TREEVIEW 选择病人(快捷方式)
        /// </summary>
        private void trvDocGroup_KeyUp(object sender, KeyEventArgs e)
        {
            string name = "";
            string brid = "";
            int ybysnum = 0;
            try
            {
                // KeyValue 32 is the space bar, which opens the patient search dialog.
                if (e.KeyValue == 32)
                {
                    // The dialog receives the current collection state and date range; after OK,
                    // BRID, Cyrq and Ysz drive the selection below.
                    FrmSelect frmSelect = new FrmSelect(inpatientCollectionState,startdate,enddate);
                    DialogResult dialogresult = frmSelect.ShowDialog();
                    if (frmSelect.DialogResult == DialogResult.OK)
                    {
                        name = frmSelect.NAME;
                        brid = frmSelect.BRID;
                        // Cyrq is read as yyyyMMdd. Any non-empty value other than the compared
                        // constant switches to discharged patients and sets the range from seven
                        // days before to seven days after that day, so the range always spans
                        // fourteen days around it.
                        if (!string.IsNullOrEmpty(frmSelect.Cyrq) && frmSelect.Cyrq != "20991231")
                        {
                            this.cBItemOut.Checked = true;
                            this.dtiCyrqStart.Text = Convert.ToDateTime(frmSelect.Cyrq.ToString().Substring(0, 4) + "-" + frmSelect.Cyrq.ToString().Substring(4, 2) + "-" + frmSelect.Cyrq.ToString().Substring(6, 2)).AddDays(-7).ToString("yyyy-MM-dd");
                            this.dtiCyrqEnd.Text = Convert.ToDateTime(frmSelect.Cyrq.ToString().Substring(0, 4) + "-" + frmSelect.Cyrq.ToString().Substring(4, 2) + "-" + frmSelect.Cyrq.ToString().Substring(6, 2)).AddDays(7).ToString("yyyy-MM-dd");
                            // The value-changed handler is called directly so the tree is rebuilt
                            // for the new range before it is searched.
                            txtstartdate_ValueChanged(null, null);
                            // The search walks root, group and patient levels and casts every
                            // third-level Tag to InpatientEntity; with no break, the last node
                            // whose InHospitalId matches BRID ends up selected.
                            foreach (TreeNode tn in trvDocGroup.Nodes)
                            {
                                foreach (TreeNode tn1 in tn.Nodes)
                                {
                                    foreach (TreeNode tn2 in tn1.Nodes)
                                    {
                                        if (((InpatientEntity)tn2.Tag).InHospitalId.ToString() == brid)
                                        {
                                            trvDocGroup.SelectedNode = tn2;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.cBItemOut.Checked = false;
                            foreach (TreeNode tn in trvDocGroup.Nodes)
                            {
                                foreach (TreeNode tn1 in tn.Nodes)
                                {
                                    foreach (TreeNode tn2 in tn1.Nodes)
                                    {
                                        if (((InpatientEntity)tn2.Tag).InHospitalId.ToString() == brid)
                                        {
                                            trvDocGroup.SelectedNode = tn2;
                                        }
                                        // ybysnum counts the patients in the tree whose
                                        // DoctorGroupId equals the Ysz value from the dialog.
                                        if (((InpatientEntity)tn2.Tag).DoctorGroupId.ToString() == frmSelect.Ysz) { ybysnum++; }
                                    }
                                }
                            }
                            if (ybysnum == 0)
                            {
                               
                                foreach (TreeNode tn in trvDocGroup.Nodes)
                                {
                                    foreach (TreeNode tn1 in tn.Nodes)
                                    {
                                        foreach (TreeNode tn2 in tn1.Nodes)
                                        {
                                            if (((InpatientEntity)tn2.Tag).InHospitalId.ToString() == brid)
                                            {
                                                trvDocGroup.SelectedNode = tn2;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception se)
            {
                Medical.Common.MessageShow.CustomerMessageBox.Show(se.ToString(), "住院病人", se, "trvDocGroup_KeyUp");
            }
        }

   

        #region 初始化病人树状图
        //和时间有关系的
        private void InitTrvDocGroup(string isIllArea)
        {
            // Monitor locks are re-entrant, so the thread method can take objLock again on the
            // same thread; the delegates must exist before it runs because it calls Invoke with
            // them.
            lock (objLock)
            {
                getSelectNodeDelegate = new delegate0(getSelectNode);
                addNodeDelegate = new delegate2(addNode);
                showPatientCardDelegate = new delegate1(ShowPatientCard);
                setEnableTrueDelegate = new delegate1(setEnableTrue);
                setEnableFalseDelegate = new delegate1(setEnableFalse);
                InitTrvDocGroupThread(isIllArea);
            }
        }

        /// <summary>
        /// The four helpers below are the delegate targets that the rebuild runs through Invoke on
        /// the UI thread.
        /// </summary>
        private TreeNode getSelectNode()
        {
            return this.trvDocGroup.SelectedNode;
        }
        private void addNode(TreeNode node)
        {
            this.trvDocGroup.Nodes.Add(node);
        }
        private void setEnableTrue()
        {
            this.cmbXsfw.Enabled = true;
            this.cBItemOut.Enabled = true;
        }
        /// <summary>
        /// cmbXsfw and cBItemOut are disabled while the tree is rebuilt and enabled again at the
        /// end, so the filters cannot change in the middle of a load.
        /// </summary>
        private void setEnableFalse()
        {
            this.cmbXsfw.Enabled = false;
            this.cBItemOut.Enabled = false;
        }


        /// <summary>
        /// 初始化病人树状图
        /// </summary>     ISILLAREA   本区非本组（非本人的病人）  INNER OUTER CONSULTATION
        private void InitTrvDocGroupThread(object isIllAreaObj)
        {
            try
            {
                //执行线程执行完毕才执行
                lock (objLock)
                {                   
                    // isThreadRunning and the re-enabling after the catch block always run, even
                    // when the rebuild throws.
                    isThreadRunning = true;
                    this.Invoke(setEnableFalseDelegate);

                    string isIllArea = isIllAreaObj.ToString();
                    TreeNode trvDocGroupTemp = new TreeNode();
                    // The node selected before the rebuild is remembered; without one, an empty
                    // TreeNode with empty Text is used, which skips the reselection step at the
                    // end.
                    TreeNode treenodeTemp = (TreeNode)this.Invoke(this.getSelectNodeDelegate);
                    if (treenodeTemp != null)
                    {
                        trvDocGroupTemp = treenodeTemp;
                    }
                    // Both shared lists are cleared only when inpatientListPub has items;
                    // addGroupDoctorNode refills them for every root, so they end up holding all
                    // patients in the new tree.
                    if (inpatientListPub != null && inpatientListPub.Count > 0)
                    {
                        inpatientListPub.Clear();
                        inpatientListPub_Bind.Clear();
                    }

                    DoctorHandler doctorhandler = new DoctorHandler();
                    trvDocGroup.Nodes.Clear();
                   
                    #region 初始化病区下病人
                    PatientHandler patientHandler = new PatientHandler();
                    DepartmentHandler departmentHandler = new DepartmentHandler();
                    //一级菜单（病区）

                    if (isIllArea == "3")//会诊病人
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Text = SystemUtil.CurrentDeptRight.DeptName;
                        tn1.Tag = SystemUtil.CurrentDeptRight.DeptId;
                        tn1.ImageKey = "dept";
                        tn1.Name = "dep";
                        addGroupDoctorNode(tn1, isIllArea);
                        this.Invoke(addNodeDelegate, tn1);
                    }
                    else
                    {
                        List<DepartmentEntity> list_dep = departmentHandler.GetDeptListOfAllByUserId(loginUser.UserId, inpatientCollectionState.ToString());//通过查询病历的形式，获取所有科室列表
                        foreach (DepartmentEntity de in list_dep)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Text = de.DeptName;
                            tn.Tag = de.DeptId;
                            tn.ImageKey = "dept";
                            tn.Name = "dep";
                            addGroupDoctorNode(tn, isIllArea);
                            this.Invoke(addNodeDelegate, tn);
                        }
                    }
                    // Mode "2" adds a root with Tag -4. Special roots use negative integer tags
                    // (-4, -3, -6, -10, -5), which addGroupDoctorNode passes to GetGroupListByDept
                    // in place of a department id.
                    if (isIllArea == "2")
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Text = "本区非本组";
                        int tag = -4;
                        tn1.Tag = tag;
                        tn1.ImageKey = "dept";
                        addGroupDoctorNode(tn1, isIllArea);
                        this.Invoke(addNodeDelegate, tn1);
                    }

                 

                    //（会诊病人2  收治病人在院 1 和出院 0 病人 ）
                    DataSet ds = doctorhandler.GetHZBRGroupDataSet(SystemUtil.CurrentDeptRight.DeptId, loginUser.UserId, inpatientCollectionState, startdate, enddate);
                    // The consultation root is added only when the dataset has rows; it receives
                    // group nodes first and then the addHzbrNode nodes.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Text = "会诊病人";
                        int tag = -3;
                        tn1.Tag = tag;
                        tn1.ImageKey = "dept";
                        addGroupDoctorNode(tn1, isIllArea);
                        addHzbrNode(tn1, ds);
                        this.Invoke(addNodeDelegate, tn1);
                    }
                    //转科病人 2015-6-26
                    DataSet ds2 = doctorhandler.GetZkbrGroupDataSet(SystemUtil.CurrentDeptRight.DeptId, loginUser.UserId, inpatientCollectionState, startdate, enddate);
                    if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Text = "转科病人";
                        int tag = -6;
                        tn1.Tag = tag;
                        tn1.ImageKey = "dept";
                        addGroupDoctorNode(tn1, isIllArea);
                        addZkbrNode(tn1, ds2);
                        this.Invoke(addNodeDelegate, tn1);
                    }
                    //整合后 病人查询过不是我的管床病人的集合
                    int ybysnum = doctorhandler.GetGroupListCountByNotInUserId(loginUser.UserId, inpatientCollectionState, startdate, enddate);
                    // The -10 root needs both a positive count from GetGroupListCountByNotInUserId
                    // and mode "0".
                    if (ybysnum > 0 && isIllArea == "0")
                    {

                        TreeNode tn1 = new TreeNode();
                        tn1.Text = "其他书写过病历病人";
                        int tag = -10;
                        tn1.Tag = tag;
                        tn1.ImageKey = "dept";
                        addGroupDoctorNode(tn1, isIllArea);
                        addGroupDoctorNodeNotInUserID(tn1, isIllArea);
                        this.Invoke(addNodeDelegate, tn1);

                    }
                    //授权病历 2015-8-17
                    InpatientHandler inpatientHandler = new InpatientHandler();
                    List<InpatientEntity> list_Inpatient = inpatientHandler.GetInpatientEntityForBLSQ(Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId, Medical.Common.Util.SystemUtil.LoginUser.UserId, inpatientCollectionState, startdate, enddate);
                    // The fetched list serves only as an existence check; addSqblNode is passed
                    // null, not the list.
                    if (list_Inpatient != null && list_Inpatient.Count > 0)
                    {
                        TreeNode tn1 = new TreeNode();
                        tn1.Text = "授权病历";
                        tn1.ImageKey = "dept";
                        int tag = -5;
                        tn1.Tag = tag;
                        addGroupDoctorNode(tn1, isIllArea);
                        addSqblNode(tn1, null);
                        this.Invoke(addNodeDelegate, tn1);
                    }
                    // When bShowPantientCard is set, the patient card is shown on the UI thread
                    // and the first tab of the inner TabControl on the "other" tab is selected.
                    if (bShowPantientCard)
                    {
                        this.Invoke(showPatientCardDelegate);

                        //切换至医嘱Tab页
                        DevComponents.DotNetBar.TabControl tabctrl = null;
                        foreach (SuperTabItem item in TabPatient.Tabs)
                        {
                            if (item.Name == "other")
                            {
                                tabctrl = ((DevComponents.DotNetBar.TabControl)item.AttachedControl.Controls[0]);
                                break;
                            }
                        }
                        if (tabctrl != null)
                        {
                            tabctrl.SelectedTabIndex = 0;
                        }
                        
                    }
                    //设置节点选中
                    if (trvDocGroup.Nodes.Count > 0)
                    {

                        // The previous node is reselected when its text is non-empty and
                        // TreeViewContains finds it, passed by ref; otherwise the first child of
                        // the first root is selected, or the first root itself if it has no
                        // children.
                        if (!string.IsNullOrEmpty(trvDocGroupTemp.Text.Trim()) && TreeViewContains(trvDocGroup, ref trvDocGroupTemp))
                        {
                            trvDocGroup.SelectedNode = trvDocGroupTemp;
                        }
                        else
                        {
                            //判断是否会诊科室 那个是需要的
                            if (trvDocGroup.Nodes[0].Nodes.Count > 0)
                            {
                                trvDocGroup.SelectedNode = trvDocGroup.Nodes[0].Nodes[0];
                            }
                            else
                            {
                                trvDocGroup.SelectedNode = trvDocGroup.Nodes[0];
                            }
                        }
                    }
                    #endregion

                }
            }
            catch (Exception se)
            {
                // Only the exception message is shown, and the controls are re-enabled afterwards.
                MessageBox.Show(se.Message);
            }
            isThreadRunning = false;
            this.Invoke(setEnableTrueDelegate);

        }
        #endregion

        #region 初始化病区组及组下与病人级菜单
        //TreeView组节点
        private void addGroupDoctorNode(TreeNode tn, string isIllArea)
        {
            // Consultation mode "3" passes 0 as the doctor id; all other modes pass the login
            // user's id.
            int sqlDoctorId = 0;
            if (isIllArea != "3")
            {
                sqlDoctorId = loginUser.UserId;
            }
            // Groups are fetched using the node's integer Tag together with the current
            // department, the doctor id and the collection state.
            List<DoctorGroupEntity> list = dh.GetGroupListByDept((int)tn.Tag, Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId, sqlDoctorId, null, inpatientCollectionState.ToString());
            if (list != null && list.Count > 0)
            {
                // Except in mode "2", InitDoctorGroupMenu runs once per parent node that has
                // groups. menuDoctorGroup is attached to each group only when hisVersion is also
                // "5.0".
                if (isIllArea != "2")
                {
                    InitDoctorGroupMenu();
                }
                for (int i = 0; i < list.Count; i++)
                {
                    DoctorGroupEntity dge = list[i];
                    // CurrentExecuteLevel records the login user's level within each group before
                    // the group node is built.
                    dge.CurrentExecuteLevel = dh.GetLevelByUserIdInGroup(loginUser.UserId, dge.GroupId);//获取医生在组中的级别
                    TreeNode child = new TreeNode();
                    child.Text = dge.GroupName;
                    child.Tag = dge;
                    if (isIllArea != "2" && hisVersion == "5.0")//把这个临时设定为不为本组病人医生
                    {
                        child.ContextMenuStrip = menuDoctorGroup;
                    }
                    // Patients are loaded at once here, not lazily, and every child Tag is cast to
                    // InpatientEntity and appended to both shared lists.
                    InitDoctorGroupNode(child, queryDoctorId);
                    foreach (TreeNode it in child.Nodes)
                    {
                        inpatientListPub.Add((Entity.Common.InpatientEntity)it.Tag);
                        inpatientListPub_Bind.Add((Entity.Common.InpatientEntity)it.Tag);
                    }
                    child.Expand();
                    child.ImageKey = "group";
                    // The count suffix is added after filling, so a group with five patient nodes
                    // is shown as "GroupName(5)".
                    child.Text = child.Text + "(" + child.Nodes.Count + ")";
                    tn.Nodes.Add(child);
                    tn.Expand();
                }
            }
        }
        #endregion
        #endregion
    }
}
