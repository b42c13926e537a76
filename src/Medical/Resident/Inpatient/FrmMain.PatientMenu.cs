/*
 * Handles the right-click menu of the inpatient tree: one click handler compares the clicked
 * item's Name with each menu item and hands off to a routine for that action. Most routines take
 * the patient from inpatientNode.Tag or trvDocGroup.SelectedNode.Tag and write to Oracle tables
 * through OracleDataAccess using SQL built by concatenation. They then call
 * InitTrvDocGroup(selectArea) to rebuild the tree so the new state shows. System parameters read
 * with SystemUtil.GetSystemParameter decide which branches run, such as whether a document
 * template opens after a disease enrollment changes. ShowWsForm is the shared path that lets the
 * user pick a template and opens a new document editor for currentInpatient, and each routine
 * catches its own errors and shows them through CustomerMessageBox.
 */
#region Using
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Medical.Entity;
using Medical.Entity.Common;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Resident;
using Medical.PASClient.Handler;
using Medical.Resident.Inpatient;
using ModuleLib;
using System.Diagnostics;
#endregion

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region Field

        #endregion

        #region Form Event

        #region 右键事件

        /// <summary> 处理病案操作句柄
        /// menuInpatientRight右键功能点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuInpatientRight_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The whole dispatch sits in one try, so an exception from any routine, or from
            // reading SelectedNode.Level or Tag when no node is selected, is shown in
            // CustomerMessageBox instead of leaving the event.
            try
            {
                // Items are matched by Name, not by reference, so every menu item must keep a
                // unique Name. The delete test is a separate if, so after it runs the else-if
                // chain below is still evaluated.
                if (e.ClickedItem.Name == toolMIDeleteRecord.Name)
                {
                    itemDeleteRecord_Click(sender, null);
                }
                if (e.ClickedItem.Name == toolMIPrintRecord.Name)
                {
                    ShowPrintForm();
                }
                else if (e.ClickedItem.Name == toolMITransferDept.Name)
                {
                    TransferDept();
                }
                else if (e.ClickedItem.Name == toolMITransferDoctorGroup.Name)
                {
                    TransferDoctorGroup();
                }
                else if (e.ClickedItem.Name == toolMIIllnessState.Name)
                {
                    // The patient tab is added from the selected node's Level and Tag before the
                    // illness-state view is shown; the diagnoses branch below uses the same order.
                    AddPatientTabPage(this.trvDocGroup.SelectedNode.Level, this.trvDocGroup.SelectedNode.Tag);
                    ShowIllnessStateInfo();
                }
                else if (e.ClickedItem.Name == toolMIDiagnoses.Name)
                {
                    AddPatientTabPage(this.trvDocGroup.SelectedNode.Level, this.trvDocGroup.SelectedNode.Tag);
                    ShowDiagnoses();
                }
                else if (e.ClickedItem.Name == toolMISubmit.Name)
                {
                    SubmitRecord();
                }
                else if (e.ClickedItem.Name == toolMIQueryRecord.Name)
                {
                    QueryRecord();
                }
                else if (e.ClickedItem.Name == toolMIRefresh.Name)
                {
                    RefreshItem();
                }
                else if (e.ClickedItem.Name == toolDoctorGroupRefresh.Name)
                {
                    // Only the doctor-group tree is rebuilt for the current selectArea; no other
                    // patient action is taken.
                    InitTrvDocGroup(selectArea);
                }
                else if (e.ClickedItem.Name == toolMINewInpatient.Name)
                {
                    NewInpatient();
                }
                #region 进入临床路径
                else if (e.ClickedItem.Name == tooltransintopath.Name)
                {
                    // Entering a clinical path applies only to patient nodes; group or area nodes,
                    // whose Tag is another type, end the handler with no message.
                    if (this.trvDocGroup.SelectedNode.Tag.GetType() != typeof(InpatientEntity))
                        return;
                    TreeNode node = this.trvDocGroup.SelectedNode;
                    // An empty MedicalRecordState marks a patient who has no medical record yet,
                    // and that patient is refused.
                    if (((InpatientEntity)node.Tag).MedicalRecordState == "")
                    {
                        MessageBox.Show("未建病案的病人，不能转入路径医嘱");
                        return;
                    }
                    InpatientEntity inpatient = (InpatientEntity)node.Tag;
                    // Looks for a lj_zrzc00 row with jsfs00 = '完成' for this InHospitalId.
                    string str = "select 1 from lj_zrzc00 where jsfs00='完成' and zyid00=" + inpatient.InHospitalId;
                    DataTable zrzcTable = OracleDataAccess.ExecuteDataSet(str).Tables[0];
                    // The refusal needs both a matching row and ZS_SFJZJRLJ set to "Y". With the
                    // default "N", a patient with such a row can still enter a path.
                    if (zrzcTable != null && zrzcTable.Rows.Count > 0 && SystemUtil.GetSystemParameter("ZS_SFJZJRLJ", "N") == "Y")
                    {
                        MessageBox.Show("完成退出的病人，不能转入路径医嘱");
                        return;
                    }
                    FrmPathEnter doPath = new FrmPathEnter(node.Tag as InpatientEntity);
                    // BlnAllawExist is set before ShowDialog so FrmPathEnter has it when the
                    // dialog opens.
                    doPath.BlnAllawExist = true;
                    if (doPath.ShowDialog() == DialogResult.OK)
                    {
                        // Rebuilding the tree replaces its nodes, so the captured node no longer
                        // belongs to trvDocGroup; the loop below finds its replacement by
                        // InHospitalId.
                        InitTrvDocGroup(selectArea);
                        trvDocGroup.Focus();
                        string wsName = "";
                        // Reads the BM_TYZD00 dictionary entry for the document generated on path
                        // entry. Rows whose MC0000 is 'N' are skipped, so 'N' turns the feature
                        // off, and the first valid row's MC0000 is the template name.
                        string sqlZD = "select MC0000 from BM_TYZD00 where ZDMC00='进入临床路径自动生成文书配置' and MC0000<>'N' and YXBZ00='1'";
                        DataTable dtZD = OracleDataAccess.ExecuteDataSet(sqlZD).Tables[0];
                        if (dtZD != null && dtZD.Rows.Count > 0) {
                            wsName = dtZD.Rows[0][0].ToString();
                        }
                        if (wsName != "")
                        {
                            ShowWsForm(wsName);
                        }
                        // The walk goes exactly three levels (root, group, patient) and expects
                        // every third-level node to carry an InpatientEntity. If several nodes
                        // match, the last one found stays selected.
                        foreach (TreeNode item in this.trvDocGroup.Nodes)
                        {
                            foreach (TreeNode items in item.Nodes)
                            {
                                foreach (TreeNode inpatientNode in items.Nodes)
                                {
                                    if ((inpatientNode.Tag as InpatientEntity).InHospitalId == (node.Tag as InpatientEntity).InHospitalId)
                                        this.trvDocGroup.SelectedNode = inpatientNode;
                                }
                            }
                        }
                    }
                }
                else if (e.ClickedItem.Name == toolendpath.Name)
                {
                    // FrmEnd takes the selected patient's InHospitalId and Id as strings.
                    Medical.Resident.PatientPath.FrmEnd endPath = new Medical.Resident.PatientPath.FrmEnd((trvDocGroup.SelectedNode.Tag as InpatientEntity).InHospitalId.ToString(), (trvDocGroup.SelectedNode.Tag as InpatientEntity).Id.ToString());
                    if (endPath.ShowDialog() == DialogResult.OK)
                    {
                        // Printing is offered only on a normal finish. The print reads LJID00 and
                        // ZRZCID from the first row of endPath.dt, while the tree is rebuilt after
                        // any OK.
                        if (endPath.BlnFinishNomal)
                        {
                            if (MessageBox.Show("是否打印路径表单？", "打印表单", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                pathHandler.PrintForm_Frx(Convert.ToInt32(endPath.dt.Rows[0]["LJID00"]), Convert.ToInt32(endPath.dt.Rows[0]["ZRZCID"]), trvDocGroup.SelectedNode.Tag as InpatientEntity);
                            }
                        }
                        InitTrvDocGroup(selectArea);
                    }
                }
                #endregion
                #region 加入或移除医师组
                else if (e.ClickedItem.Name == addToDoctor.Name)
                {
                    // Both branches of this region act for the logged-in doctor on the selected
                    // patient; the work is done in AddToDoctorSelf and RemoveFromDoctorSelf.
                    AddToDoctorSelf();
                }
                else if (e.ClickedItem.Name == removeFormDoctor.Name)
                {
                    RemoveFromDoctorSelf();
                }
                #endregion
                else if (e.ClickedItem.Name == toolMITransferHospital.Name)
                {
                    TransferHospital();
                }
                else if (e.ClickedItem.Name == ModifySingleDisease.Name)
                {
                    // The same routine serves two menu items, told apart by the mode string that
                    // FrmModifySingleDisease receives; the other caller passes "tsModifyJzfp".
                    EnterModifySingleDisease("ModifySingleDisease");
                }
                else if (e.ClickedItem.Name == tsSingleDisease.Name)
                {
                    EnterSingleDisease();
                }
                else if (e.ClickedItem.Name == tsBtnDischargeRecord.Name)
                {
                    // Opens the discharge record editor for the patient held in inpatientNode.
                    changeDischargeRecord();
                }
                else if (e.ClickedItem.Name == tsYngrdj.Name)
                {
                    YngrdjQuery();
                }
                else if (e.ClickedItem.Name == tsSmws.Name)
                {
                    SmwsQuery();
                }
                else if (e.ClickedItem.Name == tsCheckReport.Name)
                {
                    CheckReportQuery();
                }
                else if (e.ClickedItem.Name == tsRegionCheck.Name)
                {
                    ShowRegionCheck();
                }
                else if (e.ClickedItem.Name == tsModifyJzfp.Name)
                {
                    EnterModifySingleDisease("tsModifyJzfp");
                }
                else if (e.ClickedItem.Name == tsUpward.Name)
                {
                    ShowUpward();
                }
                else if (e.ClickedItem.Name == tsFFFS.Name)
                {
                    ShowFFFS();
                }
                else if (e.ClickedItem.Name == tsFalseToothRegister.Name)
                {
                    ShowFalseToothRegister();
                }
                else if (e.ClickedItem.Name == tsSpecialDisease.Name)
                {
                    ShowSpecialDisease();
                }
                else if (e.ClickedItem.Name == tsSpecialDiseaseBack.Name)
                {
                    ShowSpecialDiseaseBack();
                }
                else if (e.ClickedItem.Name == tsZRRJSS.Name)
                {
                    ShowZRRJSS();
                }
                else if (e.ClickedItem.Name == tsZCRJSS.Name)
                {
                    ShowZCRJSS();
                }
                else if (e.ClickedItem.Name == tsKYGL.Name)
                {
                    ShowKYViewNode();
                }
            }
            catch (Exception ex)
            {
                // Every error is reported under the workstation title, with the handler's name as
                // the source label.
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }
        /// <summary>
        /// Takes the patient out of day surgery. After the user confirms, it sets rjssbz to '0' in
        /// zy_brxxb0, writes an operation log row and rebuilds the tree.
        /// </summary>
        private void ShowZCRJSS()
        {
            try
            {
                if (inpatientNode == null)
                {
                    MessageBox.Show("请选择病人！");
                    return;
                }
                // Only Cancel aborts; closing the box any other way counts as confirmation,
                // because OK is the only other result.
                DialogResult result = MessageBox.Show("确定要转出日间手术?", "转出日间手术提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                InpatientEntity inPatient = (InpatientEntity)inpatientNode.Tag;
                // The flag is updated and success is shown before the log insert runs. If the log
                // insert throws, the change stays and only the catch reports the error.
                string sqlUpdate = "update zy_brxxb0 set rjssbz='0' where zyid00='" + inPatient.InHospitalId + "'";
                OracleDataAccess.ExecuteNoneQuery(sqlUpdate);
                MessageBox.Show("转出日间手术成功");
                // 写日志
                string strLogMsg = string.Empty;
                strLogMsg = "转出日间手术记录： 转出病人姓名:" + inPatient.Name +
                                   " 住院id:" + inPatient.InHospitalId + " 转出人:" + SystemUtil.LoginUser.UserName;
                string sqlLog = " insert into XT_XTCZRZ(CZID00,CZTable,CZLX00,CZRYBM,CZNR00,DATAID) Values(SQ_XT_XTCZRZ_ID0000.NEXTVAL,'ZY_BRXXB0',1,'" + SystemUtil.LoginUser.UserId + "','";
                // Single quotes in the message are doubled so a patient name such as A'B stays
                // inside the SQL literal as A''B.
                sqlLog = sqlLog + strLogMsg.Replace("'", "''") + "',0) ";
                OracleDataAccess.ExecuteNoneQuery(sqlLog);
                // Rebuilding the tree lets the changed rjssbz show in the patient list.
                InitTrvDocGroup(selectArea);
            }
            catch (Exception ex)
            {
                // The source label names the dispatcher, not this method.
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }
        /// <summary>
        /// Mirrors ShowZCRJSS: it sets rjssbz to '1' and logs the move into day surgery with the
        /// person who admitted the patient.
        /// </summary>
        private void ShowZRRJSS()
        {
            try
            {
                if (inpatientNode == null)
                {
                    MessageBox.Show("请选择病人！");
                    return;
                }
                DialogResult result = MessageBox.Show("确定要转入日间手术?", "转入日间手术提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                InpatientEntity inPatient = (InpatientEntity)inpatientNode.Tag;
                // Sets the same zy_brxxb0 flag that ShowZCRJSS clears, keyed by InHospitalId.
                string sqlUpdate = "update zy_brxxb0 set rjssbz='1' where zyid00='" + inPatient.InHospitalId + "'";
                OracleDataAccess.ExecuteNoneQuery(sqlUpdate);
                MessageBox.Show("转入日间手术成功");
                // 写日志
                string strLogMsg = string.Empty;
                strLogMsg = "转入日间手术记录： 转入病人姓名:" + inPatient.Name +
                                   " 住院id:" + inPatient.InHospitalId + " 纳入人:" + SystemUtil.LoginUser.UserName;
                string sqlLog = " insert into XT_XTCZRZ(CZID00,CZTable,CZLX00,CZRYBM,CZNR00,DATAID) Values(SQ_XT_XTCZRZ_ID0000.NEXTVAL,'ZY_BRXXB0',1,'" + SystemUtil.LoginUser.UserId + "','";
                // The log text is escaped the same way as in ShowZCRJSS before it is added to the
                // insert.
                sqlLog = sqlLog + strLogMsg.Replace("'", "''") + "',0) ";
                OracleDataAccess.ExecuteNoneQuery(sqlLog);
                InitTrvDocGroup(selectArea);
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }

        /// <summary>
        /// Opens FrmModifySingleDisease as a modal dialog for the selected patient. The tree is not
        /// rebuilt afterwards, whatever the dialog changed.
        /// </summary>
        private void EnterModifySingleDisease(string ModifyTpye)
        {
            try
            {
                if (inpatientNode == null)
                {
                    MessageBox.Show("请选择病人！");
                    return;
                }
                InpatientEntity inPatient = (InpatientEntity)inpatientNode.Tag;
                FrmModifySingleDisease frmModifySingleDisease = new FrmModifySingleDisease(inPatient.InHospitalId, ModifyTpye);
                frmModifySingleDisease.ShowDialog();
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }

        /// <summary>
        /// Switches the patient into or out of single-disease billing. The direction comes from the
        /// menu item's current Text: text containing "退出" runs the exit path, anything else runs
        /// the entry path.
        /// </summary>
        private void EnterSingleDisease()
        {
            try
            {
                if (inpatientNode == null)
                {
                    MessageBox.Show("请选择病人！");
                    return;
                }
                InpatientEntity inPatient = (InpatientEntity)inpatientNode.Tag;
                // Counts zy_brxxb0 rows with brzt00 = 4 for this patient. Any count other than "0"
                // blocks both directions with the discharge-registered message.
                string queryString = "select count(1) from zy_brxxb0 where brzt00=4 and zyid00='" + inPatient.InHospitalId + "'";
                DataTable dt = OracleDataAccess.ExecuteDataSet(queryString).Tables[0];
                // isPrint is local and set just before ShowWsForm, so one call opens the exit
                // template at most once.
                bool isPrint = false;
                if (dt.Rows[0][0].ToString() != "0")
                {
                    MessageBox.Show("已做出院登记的病人不允许进行此操作！");
                    return;
                }
                if (tsSingleDisease.Text.IndexOf("退出") >= 0) //退出单病种
                {
                    DialogResult result = MessageBox.Show("确定要退出“" + inPatient.DBZMC0 + "”病种”?", "单病种提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    // XT_HISXTDBB picks the exit path. With "5.0", the default, DBZMC0 and DBZBM0
                    // are cleared directly. Any other value may first ask for a reason through
                    // FrmDbzReason and also clears FFBZBM.
                    if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "5.0") == "5.0")
                    {
                        string sqlupdate = "update ZY_BRXXB0 set DBZMC0 = '',DBZBM0='' where ZYID00 = " + inPatient.InHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(sqlupdate);
                        this.InitTrvDocGroup(selectArea);
                        // ZS_DBZTCWS is either "N", which shows a reminder to fill in and print
                        // the exit form, or a template name, which is upper-cased, trimmed and
                        // opened through ShowWsForm.
                        if (SystemUtil.GetSystemParameter("ZS_DBZTCWS", "N").ToUpper().Trim() == "N")
                        {
                            MessageBox.Show("填写并打印“退出按病种收费患者登记表”！", "单病种确认提醒");
                        }
                        else
                        {
                            if (!isPrint)
                            {
                                isPrint = true;
                                this.ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZTCWS", "N").ToUpper().Trim());
                            }
                        }

                    }
                    else
                    {
                        if (SystemUtil.GetSystemParameter("ZS_QYXDBZLC", "N") == "Y")
                        {
                            Medical.Resident.PatientPath.FrmDbzReason frmDbzreason = new Medical.Resident.PatientPath.FrmDbzReason("1", inPatient, inPatient.DBZBM0, inPatient.DBZMC0);
                            DialogResult ds = frmDbzreason.ShowDialog();
                            // Closing the reason dialog without OK leaves the enrollment
                            // unchanged.
                            if (ds != DialogResult.OK) return;
                        }
                        string sqlupdate = "update ZY_BRXXB0 set DBZMC0 = '',DBZBM0='',FFBZBM='' where ZYID00 = " + inPatient.InHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(sqlupdate);
                        this.InitTrvDocGroup(selectArea);
                        MessageBox.Show("退出单病种成功");
                        if (SystemUtil.GetSystemParameter("ZS_DBZTCWS", "N").ToUpper().Trim() == "N")
                        {
                            MessageBox.Show("填写并打印“退出按病种收费患者登记表”！", "单病种确认提醒");
                        }
                        else
                        {
                            if (!isPrint)
                            {
                                isPrint = true;
                                this.ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZTCWS", "N").ToUpper().Trim());
                            }
                        }
                    }
                    // This step runs after either exit path when both ZS_SFXPDDBZ and YS_SFXMKQYY
                    // are "Y". It clears the two fields again and, if YS_SFDYAMJK is "Y", tells
                    // the external interface through FwjhgnHandler.DbzxxToAm with "2".
                    if (SystemUtil.GetSystemParameter("ZS_SFXPDDBZ", "N") == "Y" && SystemUtil.YS_SFXMKQYY =="Y")
                    {
                        string sqlupdate = "update ZY_BRXXB0 set DBZMC0 = '',DBZBM0='' where ZYID00 = " + inPatient.InHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(sqlupdate);
                        if (SystemUtil.YS_SFDYAMJK =="Y")
                        {
                            string sfStr = FwjhgnHandler.DbzxxToAm("2", inPatient.InHospitalNumber.ToString(), inPatient.InHospitalCount.ToString(), "", "", "0");
                            // A result of "0" means the external side failed. The fields are
                            // written back from the in-memory inPatient, which still holds the
                            // values read before clearing, with null turned into an empty string,
                            // and the method returns without rebuilding the tree.
                            if (sfStr == "0")
                            {
                                // Quotes in the old names are doubled so names containing an
                                // apostrophe can be written back.
                                string str1 = "update ZY_BRXXB0 set DBZMC0 = '" + (inPatient.DBZMC0 ?? string.Empty).Replace("'", "''") + "',DBZBM0='" + (inPatient.DBZBM0 ?? string.Empty).Replace("'", "''") + "' where ZYID00 = " + inPatient.InHospitalId;
                                OracleDataAccess.ExecuteNoneQuery(str1);
                                MessageBox.Show("退出单病种失败！");
                                return;
                            }
                        }
                        this.InitTrvDocGroup(selectArea);
                        
                    }
                    else
                    {
                        // With ZS_SFXYQDDBZTJ = "Y", exit confirmation goes through
                        // inpatientHandler.PaySingleDisease with "2". Otherwise a message asks the
                        // user to phone the admission office to confirm.
                        if (SystemUtil.GetSystemParameter("ZS_SFXYQDDBZTJ", "N") == "Y")
                        {
                            string sfxmlb = "";
                            int result1 = inpatientHandler.PaySingleDisease("2", inPatient.InHospitalId, "", out sfxmlb);
                        }
                        else
                        {
                            MessageBox.Show("请电话通知住院处进行退出病种确认！", "单病种确认提醒");
                        }
                        this.InitTrvDocGroup(selectArea);
                    }
                }
                else //进入单病种
                {
                    // With ZS_SFQYZRTSBZCD = "Y", a zy_brbzb0 row count of "1" means the patient
                    // is in a special disease and cannot join a single disease.
                    if (SystemUtil.GetSystemParameter("ZS_SFQYZRTSBZCD", "N") == "Y")
                    {
                        string sql = "select count(1) from zy_brbzb0 where zyid00='" + inPatient.InHospitalId + "'";
                        DataTable dtt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                        if (dtt.Rows[0][0].ToString() == "1")
                        {
                            MessageBox.Show("该病人已转入特殊病种，不允许转入单病种！", "特殊病种", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    Medical.Resident.PatientPath.FrmSelectSingleDisease frmSelectSingleDisease = new Medical.Resident.PatientPath.FrmSelectSingleDisease(inPatient);
                    // FrmSelectSingleDisease returns three kinds of result. OK means enrolled and
                    // may open the ZS_DBZNRWS template, Yes may open the ZS_DBZBNRWS template, and
                    // anything else returns without rebuilding the tree.
                    DialogResult result = frmSelectSingleDisease.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        this.InitTrvDocGroup(selectArea);
                        if (SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim() == "N")
                        {
                        }
                        else
                        {
                            // ShowWsForm returns false when the user cancels template selection,
                            // and this branch then returns early.
                            if (!ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim()))
                                return;
                        }
                    }
                    else if (result == DialogResult.Yes)
                    {
                        this.InitTrvDocGroup(this.selectArea);
                        if (SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim() == "N")
                        {
                        }
                        else
                        {
                            this.ShowWsForm(SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim());
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }
        /// <summary>
        /// 调用数据库触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ShowWsEvent(object sender, EventArgs e)
        {
            // The template name comes from sender.ToString(), so the raiser must pass the name, or
            // an object whose ToString gives it, as sender.
            ShowWsForm(sender.ToString());
        }

        /// <summary>
        /// Lets the user pick a document template for wsName and opens a new editor for
        /// currentInpatient. It returns true only when the selection dialog ends with OK; on any
        /// other result nothing is created and it returns false.
        /// </summary>
        public bool ShowWsForm(string wsName)
        {
            Medical.Resident.PatientPath.FrmSelectDbzTemplate frmSelectDbzTemplate = new Medical.Resident.PatientPath.FrmSelectDbzTemplate(wsName);
            if (frmSelectDbzTemplate.ShowDialog() == DialogResult.OK)
            {
                int templateId = frmSelectDbzTemplate.templateId;
                // IsXzwssc is read while the dialog result is handled, because it decides the save
                // step at the end.
                bool bolIsSubmit = frmSelectDbzTemplate.IsXzwssc; //是否需要新增文书后直接提交
                #region 生成文书
                // The record item comes from the dialog's XmbhId and the template from templateId,
                // loaded as a new-record template.
                MedicalRecordItemEntity E_MedicalRecordItem = writHandler.GetMedicalRecordItem(frmSelectDbzTemplate.XmbhId);
                System.Windows.Forms.Control ctrlEntry = NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                // The editor control is positioned before GetNsOffice loads the patient, template
                // and item into it in "NEW" mode.
                this.SetLoadFormPoision(ctrlEntry);
                NsOfficeEditorCreator.Instance.GetNsOffice(ctrlEntry
                    , currentInpatient
                    , handler.GetMedicalRecordTemplate(templateId, MedicalRecordTemplateType.New)
                    , E_MedicalRecordItem, null, "NEW", 0, "");
                // The Tag joins the pieces with no separators: InHospitalId 12, templateId 3 and
                // Code 45 give "ctrlEntry12345".
                ctrlEntry.Tag = "ctrlEntry" + currentInpatient.InHospitalId.ToString() + templateId.ToString() + E_MedicalRecordItem.Code.ToString();
                // The editor's function, open-record and close-tab callbacks are hooked up before
                // the control is placed in any tab.
                NsOfficeEditorCreator.Instance.EMREditorDoFun(ctrlEntry, ctrlEntry_DoFun);
                NsOfficeEditorCreator.Instance.EMREditorRecord(ctrlEntry, ctrl_OpenMedicalRecord);
                NsOfficeEditorCreator.Instance.EMREditorClick(ctrlEntry, ctrlEntry_CloseTabClick);
                // The patient tab comes from selectTreeNode, while the editor content comes from
                // currentInpatient, so both must refer to the same patient.
                this.AddPatientTabPage(selectTreeNode.Level, selectTreeNode.Tag);
                // The editor is added as its own tab only for a single-page item, for a patient
                // who already has a record, or when merged regions are not enabled. Otherwise
                // ctrlEntry is created here but never added to a tab.
                if (E_MedicalRecordItem.IsSinglePage == "1" || this.writHandler.GetExistMedicalRecordByInpatient(currentInpatient.InHospitalId) || !this.writHandler.IsStartMergerRegion())
                {
                    this.AddTabs(System.Convert.ToString(currentInpatient.InHospitalId), ctrlEntry, wsName);
                }
                if (bolIsSubmit)
                {
                    // When the template is marked for immediate submission, OpenSave is called
                    // right after the editor is set up.
                    NsOfficeEditorCreator.Instance.OpenSave(ctrlEntry);
                }
                return true;
                #endregion
            }
            return false;
        }

        /// <summary>
        /// Opens FrmDischargeRecord for the selected patient's InHospitalId as a modal dialog, with
        /// no tree refresh afterwards.
        /// </summary>
        private void changeDischargeRecord()
        {
            try
            {
                if (inpatientNode == null)
                {
                    MessageBox.Show("请选择病人！");
                    return;
                }
                InpatientEntity inPatient = (InpatientEntity)inpatientNode.Tag;
                FrmDischargeRecord frm = new FrmDischargeRecord(inPatient.InHospitalId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }
        /// <summary>
        /// 医院之间转诊
        /// </summary>
        public void TransferHospital()
        {
            try
            {
                if (inpatientNode == null)
                {
                    MessageBox.Show("请选择病人！");
                    return;
                }
                InpatientEntity inPatient = (InpatientEntity)inpatientNode.Tag;
                // One query reads the patient's demographics from bm_brxxb0 by Id, and a scalar
                // subquery adds the logged-in doctor's phone from bm_ygbm00 as ysdh00. Later code
                // reads dt.Rows[0], so a matching bm_brxxb0 row is required.
                string sql = "select brxm00, brxb00,brcsrq,brdh00,ybkh00,mrn000,brjtdz,brzjlx,brzjbh, (select dh0000 from bm_ygbm00 where ygbh00=" + SystemUtil.LoginUser.UserId;
                sql += ") as ysdh00 from bm_brxxb0 where brid00 =" + inPatient.Id;
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];

                // The transfer runs only when ZS_TRANSFERHOAPITALDZ is "Y". The URL template is
                // that parameter's bz0000 value, and if no row is found nothing happens and no
                // message is shown.
                if (SystemUtil.GetSystemParameter("ZS_TRANSFERHOAPITALDZ", "N") == "Y")
                {
                    DataTable dtUrl = OracleDataAccess.ExecuteDataSet("select bz0000 from XT_XTCS00 where NAME00='ZS_TRANSFERHOAPITALDZ'").Tables[0];
                    if (dtUrl.Rows.Count > 0)
                    {
                        string transferHosUrl = dtUrl.Rows[0]["bz0000"].ToString();
                        // '#' is replaced before any value goes in, so only '#' characters in the
                        // stored template become '&'.
                        transferHosUrl = transferHosUrl.Replace("#", "&");  //URL的链接符号为&
                        // Each token is swapped by a plain substring Replace in this order, and
                        // values inserted earlier are also scanned by later Replace calls.
                        transferHosUrl = transferHosUrl.Replace("_rf", SystemUtil.GetSystemParameter("ZS_FZHOSPITALCODE"));
                        transferHosUrl = transferHosUrl.Replace("_re", "");
                        // The ID number goes in only when the certificate type is "身份证"; any other
                        // type leaves the token empty.
                        transferHosUrl = transferHosUrl.Replace("_id", dt.Rows[0]["brzjlx"].ToString() == "身份证" ? dt.Rows[0]["brzjbh"].ToString().Trim() : "");
                        transferHosUrl = transferHosUrl.Replace("_mi", dt.Rows[0]["ybkh00"].ToString().Trim());
                        // Name, phone and address are escaped with Uri.EscapeDataString. The other
                        // values, such as card number, sex and doctor name, go in as they are.
                        transferHosUrl = transferHosUrl.Replace("_na", Uri.EscapeDataString(dt.Rows[0]["brxm00"].ToString()));
                        transferHosUrl = transferHosUrl.Replace("_ph", Uri.EscapeDataString(dt.Rows[0]["brdh00"].ToString()));
                        transferHosUrl = transferHosUrl.Replace("_sex", dt.Rows[0]["brxb00"].ToString());
                        transferHosUrl = transferHosUrl.Replace("_ad", Uri.EscapeDataString(dt.Rows[0]["brjtdz"].ToString()));
                        // The birth date is reformatted through SystemUtil.Format_Date before it
                        // is inserted.
                        transferHosUrl = transferHosUrl.Replace("_bd", SystemUtil.Format_Date(dt.Rows[0]["brcsrq"].ToString()));
                        transferHosUrl = transferHosUrl.Replace("_di", SystemUtil.LoginUser.UserId.ToString());
                        transferHosUrl = transferHosUrl.Replace("_dn", SystemUtil.LoginUser.UserName);
                        transferHosUrl = transferHosUrl.Replace("_dp", dt.Rows[0]["YSDH00"].ToString());
                        transferHosUrl = transferHosUrl.Replace("_ps", "");
                        transferHosUrl = transferHosUrl.Replace("_in", dt.Rows[0]["mrn000"].ToString().Trim());
                        transferHosUrl = transferHosUrl.Replace("_dr", "");
                        transferHosUrl = transferHosUrl.Replace("_ct", "");
                        transferHosUrl = transferHosUrl.Replace("_is", "");
                        // The encounter token gets InHospitalId, and the operation and type tokens
                        // get the fixed values "apply" and "3".
                        transferHosUrl = transferHosUrl.Replace("_en", inPatient.InHospitalId.ToString());
                        transferHosUrl = transferHosUrl.Replace("_op", "apply");
                        transferHosUrl = transferHosUrl.Replace("_rt", "3");
                        transferHosUrl = transferHosUrl.Replace("_icd", "");
                        try
                        {
                            // Process.Start with the URL string opens it in the system's default
                            // handler. Any failure here shows the parameter-address message, while
                            // errors before this point go to the outer catch.
                            Process.Start(transferHosUrl);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("参数【ZS_TRANSFERHOAPITALDZ】地址设置错误！");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院医生工作站", ex, "menuInpatientRight_ItemClicked");
            }
        }

        #endregion

        #region 新建病人
        /// <summary>
        /// 新建病人，使用弹出对话框选择病人
        /// </summary>
        public void NewInpatient()
        {
            // Nothing happens unless a group node or a patient node is selected.
            if (trvDocGroup.SelectedNode == null) { return; }
            if (trvDocGroup.SelectedNode.Tag.GetType() != typeof(DoctorGroupEntity) && trvDocGroup.SelectedNode.Tag.GetType() != typeof(InpatientEntity)) { return; }
            if (trvDocGroup.SelectedNode.Tag.GetType() != typeof(DoctorGroupEntity))
            {
                // For a patient node, the group comes from the parent node's Tag, so the parent
                // must be a DoctorGroupEntity node.
                int GroupID = ((DoctorGroupEntity)trvDocGroup.SelectedNode.Parent.Tag).GroupId;
                // FrmInpatientList is opened with the current department and the group id, owned
                // by this form.
                FrmInpatientList infFrom = new FrmInpatientList(SystemUtil.CurrentDeptRight.DeptId, GroupID);
                infFrom.ShowDialog(this);
                // The tree is rebuilt only when the list dialog reports that it changed something
                // through haveOperate.
                if (infFrom.haveOperate)
                {
                    this.InitTrvDocGroup(this.selectArea);
                }
            }
            else
            {
                // For a group node, the group id comes from the node's own Tag; the rest matches
                // the patient-node branch.
                int GroupID = ((DoctorGroupEntity)trvDocGroup.SelectedNode.Tag).GroupId;
                FrmInpatientList infFrom = new FrmInpatientList(SystemUtil.CurrentDeptRight.DeptId, GroupID);
                infFrom.ShowDialog(this);
                if (infFrom.haveOperate)
                {
                    this.InitTrvDocGroup(this.selectArea);
                }
            }
        }
        private void tabControlBRXX_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #endregion
    }
}
