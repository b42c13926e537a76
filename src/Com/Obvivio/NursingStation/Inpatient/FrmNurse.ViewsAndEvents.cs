/*
 * Opens patient-related views as tabs or dialogs on the nurse station form, and handles the tree,
 * tab, label-edit and summary-button events around them. Most Show methods check that
 * trvInpatient's selected node is a root and read the current patient from inpatientNode.Tag. They
 * then call AddTabs with a new control and a tab title. When AddTabs returns false, they take the
 * first control of the tab now selected in tabcontrol and give it the current patient, so one tab
 * per title is reused. Some features instead build a URL from system parameters and hand it to the
 * shell. totalInpatient fills the summary buttons with counts from inpatientListPub, and those
 * buttons reload the doctor-group tree filtered by a PatientQueryType.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using Icd = Com.Obvivio.NursingStation.Common.ICDTreeView;
using PubSys = Com.Obvivio.PubSystem;
using System.Xml;
using Com.Obvivio.PubSystem.ResidentControl;
using Signs = Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.FirstPage;
using Com.Obvivio.NursingStation.ObservationQuery;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.NursingStation.Inpatient.authoriytService;
using Com.Obvivio.NursingStation.ExamsQuery;


namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>
    /// 护士工作站
    /// </summary>
    public partial class FrmNurse : ResidentControl
    {
        /// <summary>
        /// 初始化体征记录信息
        /// </summary>
        private void ShowInitAnimalHeat()
        {

            // Acts only when the selected inpatient node is a root. Unlike most of the other Show
            // methods, it takes the patient from the doctor-group tree's selected node rather than
            // from inpatientNode.
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode.Parent == null)
            {
                Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)trvDocGroup.SelectedNode.Tag;
                // A fresh vital-signs control is built with that patient and added under the title
                // "体征信息". The return value of AddTabs is not checked here.
                CtrlSigns ctrlSigns = new CtrlSigns(temp);
                AddTabs(ctrlSigns, "体征信息");               
            }
        }

        private void ShowObservation()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            Vw_bq_zybrlb_ydhlDTO temp;
            if (selectNode.Parent == null)
            {
                temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                // The ZS_Observation parameter chooses the lab viewer. "X" gives CheckOut, "Y"
                // gives CtrlObservation keyed by patient id, and any other non-null value gives
                // CtrlObservationOther. When the parameter is null, nothing is opened.
                if (SystemUtil.GetSystemParameter("ZS_Observation") != null)
                {
                    if (SystemUtil.GetSystemParameter("ZS_Observation") == "X")
                    {
                        CheckOut ctrl = new CheckOut();
                        if (!AddTabs(ctrl, "检验信息"))
                        {
                            // A false return from AddTabs is taken to mean a tab with this title
                            // is already selected. Its control replaces the new one, and both
                            // paths then receive the patient on the next line.
                            ctrl = (CheckOut)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        }
                        ctrl.CurrInpatient = temp;
                    }
                    else if (SystemUtil.GetSystemParameter("ZS_Observation") == "Y")
                    {
                        CtrlObservation ctrl = new CtrlObservation(temp.Brid00);
                        if (!AddTabs(ctrl, "检验信息"))
                        {
                            // The reused viewer is repointed through its Brid00 property, because
                            // only a newly built one gets the id through its constructor.
                            ctrl = (CtrlObservation)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                            ctrl.Brid00 = temp.Brid00;
                        }
                    }
                    else
                    {
                        CtrlObservationOther ctrl = new CtrlObservationOther(temp);
                        // This viewer takes its patient only when it is built, so an open one
                        // gives way to the new one.
                        if (!AddTabs(ctrl, "检验信息"))
                        {
                            tabcontrol.Tabs.Remove(tabcontrol.SelectedTab);
                            AddTabs(ctrl, "检验信息");
                        }
                    }
                }
            }
        }  
        private void ShowExams()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            Vw_bq_zybrlb_ydhlDTO temp;
            if (selectNode.Parent == null)
            {
                temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                // The exam view is built from the admission id converted to int. Bind is then
                // called with the admission number on either the new or the reused control, so an
                // existing tab is refreshed as well.
                CtrlExams ctrl = new CtrlExams(Convert.ToInt32(temp.Zyid00));
                if (!AddTabs(ctrl, "检查信息"))
                {
                    ctrl = (CtrlExams)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                ctrl.Bind(temp.Zyh000);
            }
        }

        private void ShowClinicsche()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            Vw_bq_zybrlb_ydhlDTO temp;
            if (selectNode.Parent == null)
            {
                temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                // The current department code is used as a raw number in the where clause of the
                // department lookup.
                string keshi = temp.Dqks00.ToString();
                string pacsUrl = "";
                // pacsUrl stays empty unless the BQ_PACSURL parameter, which defaults to "N",
                // reads "Y". When it does, pacsUrl is appended to the end of the query string.
                if (SystemUtil.GetSystemParameter("BQ_PACSURL","N") == "Y")
                {
                    pacsUrl = SystemUtil.GetSystemParameter("BQ_PACSURL", "N");
                }

                // Expects the lookup to return at least one entry. The Value of the first entry
                // becomes the dept_code query value.
                ArrayList al = CommonHandler.getComboxList("bmbh00", "jkbh01", "bm_bmbm00", " where bmbh00=" + keshi, null, null, 0);
                string kesh = Convert.ToString(((NameValueEntity)al[0]).Value);
                string zyh = temp.Zyh000;
                string name = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                string userId = CommonUIUtil.GetCurUserContext().getBm_ygbm00_xkh000().ToString();
                // The host and port come from BQ_JCYYHOST, and the current user's id is sent as
                // user_id. Process.Start hands the finished URL to the shell, which opens it in
                // the default browser.
                string url = "http://" + SystemUtil.GetSystemParameter("BQ_JCYYHOST", "127.0.0.1:85") + "/deptsche?nologin=1&hospital_code=220006&dept_code=" + kesh + "&user_id=" + userId + pacsUrl;
                System.Diagnostics.Process.Start(url);
            }
        }
        /// <summary>
        /// 显示体征信息
        /// </summary>
        private void ShowAnimalHeatInfo()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode != null)
            {
                // Proceeds only when the selected node's parent is a root, that is, when a
                // second-level node is selected.
                if (selectNode.Parent.Parent == null)
                {
                    Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                    // symbolType is read lazily from config/symboltype in animalheatConfig.xml in
                    // the startup folder. It is kept in the field, so the file is read only while
                    // the field is null or empty.
                    if (symbolType == null || symbolType == "")
                    {
                        XmlDocument xd = new XmlDocument();
                        xd.Load(Application.StartupPath + "\\animalheatConfig.xml");
                        XmlNode n = xd.SelectSingleNode("config/symboltype");
                        symbolType = n.InnerText;
                    }
                    // The value "4" selects CtrlAnimalHeatReport1, and every other value selects
                    // CtrlAnimalHeatReport. Both open under the same title "体温单", and whichever
                    // control ends up in the tab is rebound to currentInpatient.
                    if (symbolType == "4")
                    {
                        CtrlAnimalHeatReport1 ctrlAnimalHeatReport1 = new CtrlAnimalHeatReport1(currentInpatient);
                        ctrlAnimalHeatReport1.Dock = DockStyle.Fill;
                        if (!AddTabs(ctrlAnimalHeatReport1, "体温单")) ctrlAnimalHeatReport1 = (CtrlAnimalHeatReport1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        ctrlAnimalHeatReport1.ReBind(currentInpatient);
                    }
                    else
                    {
                        CtrlAnimalHeatReport ctrlAnimalHeatReport = new CtrlAnimalHeatReport(currentInpatient);
                        ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                        if (!AddTabs(ctrlAnimalHeatReport, "体温单"))
                        {
                            ctrlAnimalHeatReport = (CtrlAnimalHeatReport)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        }
                        ctrlAnimalHeatReport.ReBind(currentInpatient);
                    }
                }
            }
        }
        /// <summary>
        /// 显示新体温单体征信息
        /// </summary>
        private void ShowTtAnimalHeatInfo()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode != null)
            {
                if (selectNode.Parent.Parent == null)
                {
                    Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                    // Loads and caches symbolType in the same way as ShowAnimalHeatInfo, but this
                    // method always opens CtrlAnimalHeatReport2.
                    if (symbolType == null || symbolType == "")
                    {
                        XmlDocument xd = new XmlDocument();
                        xd.Load(Application.StartupPath + "\\animalheatConfig.xml");
                        XmlNode n = xd.SelectSingleNode("config/symboltype");
                        symbolType = n.InnerText;
                    }
                    CtrlAnimalHeatReport2 ctrlAnimalHeatReport2 = new CtrlAnimalHeatReport2(currentInpatient);
                    ctrlAnimalHeatReport2.Dock = DockStyle.Fill;
                    // Because this view shares the title "体温单" with the other chart views, a
                    // reused tab is cast to CtrlAnimalHeatReport2. That cast requires the open
                    // chart tab to hold this control type.
                    if (!AddTabs(ctrlAnimalHeatReport2, "体温单"))
                    {
                        ctrlAnimalHeatReport2 = (CtrlAnimalHeatReport2)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    }
                    ctrlAnimalHeatReport2.ReBind(currentInpatient);
                }
            }
        }

        /// <summary>
        /// 显示医嘱管理窗体
        /// </summary>
        private void ShowDoctorAdviceInfo()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            Vw_bq_zybrlb_ydhlDTO temp;
            if (selectNode.Parent == null)
            {
                temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                Com.Obvivio.NursingStation.DocAdviceManager.CtrlOrderManage ctrl = new DocAdviceManager.CtrlOrderManage();
                // For the order management tab, either the new or the reused control is given the
                // patient through CurrInpatient. ShowDoctorActive later updates this same tab by
                // its title.
                if (!AddTabs(ctrl, "医嘱管理"))
                {
                    ctrl = (DocAdviceManager.CtrlOrderManage)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                ctrl.CurrInpatient = temp;
            }
        }

        /// <summary>
        /// 显示医嘱执行单
        /// </summary>
        private void ShowPrintAdviceExe()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            Vw_bq_zybrlb_ydhlDTO temp;
            if (selectNode.Parent == null)
            {
                temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;

                Com.Obvivio.NursingStation.DocAdviceManager.Print.CtrlPrintAdviceExe ctrl = new DocAdviceManager.Print.CtrlPrintAdviceExe();
                // The patient is set before the tab is added. If a tab with this title already
                // exists, its own control is updated instead.
                ctrl.CurrInpatient = temp;
                if (!AddTabs(ctrl, "医嘱执行单"))
                {
                    Com.Obvivio.NursingStation.DocAdviceManager.Print.CtrlPrintAdviceExe ctrl1 = (DocAdviceManager.Print.CtrlPrintAdviceExe)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    ctrl1.CurrInpatient = temp;
                }
            }
        }

        /// <summary>
        /// 显示首页
        /// </summary>
        private void ShowFirstPage()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode.Parent == null)
            {
                Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                // The first-page form is shown modally only if its DialogResult is Yes right after
                // construction, so the constructor's outcome decides whether it appears.
                FrmFirstPageNew ctrlFirstPageNew = new FrmFirstPageNew("NewWmFirstPage1", 2, Convert.ToInt32(temp.Zyid00));
                if (ctrlFirstPageNew.DialogResult == DialogResult.Yes)
                    ctrlFirstPageNew.ShowDialog();
            }
        }

        /// <summary>
        /// 显示首页
        /// </summary>
        private void ShowCHFirstPage()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode.Parent == null)
            {
                Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                FrmCHFirstPageNew ctrlFirstPageNew2 = new FrmCHFirstPageNew(Convert.ToInt32(temp.Zyid00));
                ctrlFirstPageNew2.ShowDialog();
            }
        }

        public void ShowIllnessStateInfo()
        {
            Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
            // The illness-state control is obtained from the module library for the admission id.
            // When its tab already exists, the module resets the open control to this admission
            // instead.
            Control ctrlIllnessState = ModuleLib.IllnessStateCreator.Instance.GetForm_CtrlIllnessState(Convert.ToInt32(temp.Zyid00));
            if (!AddTabs(ctrlIllnessState, "病情设定"))
            {
                ModuleLib.IllnessStateCreator.Instance.Invoke_CtrlIllnessState_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], Convert.ToInt32(temp.Zyid00));
            }
        }

        public void ShowDiagnoses()
        {
            Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
            // The full inpatient record is loaded by admission id. Its InHospitalId and Id are
            // what an already open diagnoses control is reset with.
            Medical.Entity.Common.InpatientEntity inpatient = new Medical.Common.Handler.InpatientHandler().GetInpatientByInHospitalId(Convert.ToInt32(temp.Zyid00));
            Control ctrlDiagnoses_ZY = ModuleLib.ResidentDiagnosesCreator.Instance.GetCtrlDiagnoses_ZYForm(inpatient, "0", "Nurse");
            // The tab-strip double-click handler is passed to the diagnoses module together with
            // the control before the control is placed in a tab.
            ModuleLib.ResidentDiagnosesCreator.Instance.CtrlDiagnoses_ZYRemoveClose(ctrlDiagnoses_ZY, new EventHandler<MouseEventArgs>(TabStrip_MouseDoubleClick));
            if (!AddTabs(ctrlDiagnoses_ZY, "疾病诊断"))
            {
                ModuleLib.ResidentDiagnosesCreator.Instance.CtrlDiagnoses_ZYResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId, inpatient.Id);
            }
        }

        //显示程序视图
        private void ShowPatientPageviews()
        {
            Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
            // No selected-node check is made here, so this method depends only on inpatientNode
            // being set.
            Control ctrlPatientPageviews = ModuleLib.PatientPageviewsCreator.Instance.GetForm_PatientPageviews(Convert.ToInt32(temp.Zyid00));
            AddTabs(ctrlPatientPageviews, "病人综合浏览");
        }
        /// <summary>
        /// 调用住院系统医学文献窗体
        /// </summary>
        private void ShowMedicalinformation()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            Vw_bq_zybrlb_ydhlDTO temp;
            if (selectNode.Parent == null)
            {
                // The patient comes from the doctor-group tree's selected node. The ZS_Medicalinfo
                // value is used as a URL prefix with the patient id appended, and the value "N" or
                // an empty value disables the feature.
                temp = (Vw_bq_zybrlb_ydhlDTO)this.trvDocGroup.SelectedNode.Tag;
                string Brid = temp.Brid00.ToString();
                if (SystemUtil.GetSystemParameter("ZS_Medicalinfo") != null)
                {
                    if (SystemUtil.GetSystemParameter("ZS_Medicalinfo") != "N" && SystemUtil.GetSystemParameter("ZS_Medicalinfo") != "")
                    {
                        System.Diagnostics.Process.Start(SystemUtil.GetSystemParameter("ZS_Medicalinfo") + Brid.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// 调用门户、住院病历系统360视图
        /// </summary>
        private void Show360ViewForm()
        {
            // The 360 view is enabled only when ZS_360HZSTURL is set to something other than "N"
            // or an empty value. In every other case the final else shows a message saying the
            // feature is off.
            if (SystemUtil.GetSystemParameter("ZS_360HZSTURL") != "N" && SystemUtil.GetSystemParameter("ZS_360HZSTURL") != null && SystemUtil.GetSystemParameter("ZS_360HZSTURL") != "")
            {
                DataSet ds = new DataSet();
                Vw_bq_zybrlb_ydhlDTO temp = (Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                string zyh = temp.Zyh000.ToString();
                string zyid = temp.Zyid00.ToString();
                string xkh = CommonUIUtil.GetCurUserContext().getBm_ygbm00_xkh000().ToString();
                string returnResult = "";
                Com.Obvivio.NursingStation.Inpatient.authoriytService.AuthorityServerService authorityService = new authoriytService.AuthorityServerService();
                // The missing-parameter warning is only a message box, and execution continues to
                // set the service URL from XT_DJDLWSURL.
                if (SystemUtil.GetSystemParameter("XT_DJDLWSURL", "N") == "N")
                {
                    MessageBox.Show("单点登录服务参数没有配置参数名称为：XT_DJDLWSURL。");
                }
                authorityService.Url = SystemUtil.GetSystemParameter("XT_DJDLWSURL");
                // The authority service receives the admission number, admission id, the literal
                // "EMR2" and the user's id, and returns the JSON reply parsed below.
                returnResult = authorityService.enUrl(zyh, zyid, "EMR2", xkh);
                // The reply is JSON with code, url and message fields, and only code 1 means
                // success. "amp;" is stripped so that HTML-escaped "&amp;" in the returned URL
                // becomes "&".
                ReturnJson retureEntity = JsonConvert.DeserializeObject<ReturnJson>(returnResult);
                int confirmResult = retureEntity.code;
                string url = retureEntity.url.Replace("amp;", "");
                string msg = retureEntity.message;
                if (confirmResult == 1)
                {
                    // On success, the returned relative URL is appended to ZS_360HZSTURL and
                    // opened in the shell. Otherwise, the service's message is shown.
                    url = SystemUtil.GetSystemParameter("ZS_360HZSTURL") + url;
                    System.Diagnostics.Process.Start(url);
                }
                else
                {
                    MessageBox.Show(msg);
                }
            }
            else
            {
                MessageBox.Show("该功能未启用！请配置ZS_360HZSTURL参数开启");
            }
        }
        /// <summary>
        /// 查看病程报告
        /// </summary>
        private void ShowCourseReport()
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode.Parent == null)
            {
                Com.Obvivio.NursingStation.CourseReport.CourseReport fd = new NursingStation.CourseReport.CourseReport();
                // The course report control takes no patient, so an existing tab is left as it is.
                if (!AddTabs(fd, "病程报告"))
                {
                }
            }
        }
        /// <summary>
        /// 查看病区日夜报告
        /// </summary>
        private void ShowDayNightReport(int yjrs)
        {
            TreeNode selectNode = trvInpatient.SelectedNode;
            if (selectNode.Parent == null)
            {
                // yjrs is passed through unchanged to the day/night report constructor.
                Com.Obvivio.NursingStation.CourseReport.DayNightReport fd = new NursingStation.CourseReport.DayNightReport(yjrs);
                if (!AddTabs(fd, "病区日夜报告"))
                {
                }
            }
        }

        /// <summary>
        /// 双击TAB项 刷新对应病人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void denji_TabStripMouseDoubleClick(object sender, EventArgs e)
        {
            // Forwards to the patient tab double-click handler with null arguments, so that
            // handler must not rely on sender or e.
            TabPatient_TabStripMouseDoubleClick(null, null);
        }

        /// <summary>
        /// 查看医嘱
        /// </summary>
        /// <param name="selectTabPage"></param>
        /// <param name="tempInpatient"></param>
        /// <param name="tabcontrol"></param>
        private void ShowDoctorActive(TabItem selectTabPage, Vw_bq_zybrlb_ydhlDTO tempInpatient, DevComponents.DotNetBar.TabControl tabcontrol)
        {
            // When the selected tab is order management, its control is updated directly.
            // Otherwise, the first tab titled "医嘱管理" gets the patient, and the search stops there.
            if (selectTabPage != null && selectTabPage.Text == "医嘱管理")
            {
                Com.Obvivio.NursingStation.DocAdviceManager.CtrlOrderManage ctrl = (DocAdviceManager.CtrlOrderManage)selectTabPage.AttachedControl.Controls[0];

                ctrl.CurrInpatient = tempInpatient;
            }
            else if (selectTabPage != null)
            {
                foreach (TabItem item in tabcontrol.Tabs)
                {
                    if (item.Text == "医嘱管理")
                    {
                        Com.Obvivio.NursingStation.DocAdviceManager.CtrlOrderManage ctrl = (DocAdviceManager.CtrlOrderManage)item.AttachedControl.Controls[0];
                        ctrl.CurrInpatient = tempInpatient;
                        break;
                    }
                }
            }
            // The tabcontrol parameter is reassigned to the control of the selected patient tab.
            // Since it is a value parameter, the caller's reference is unaffected.
            tabcontrol = (DevComponents.DotNetBar.TabControl)this.TabPatient.SelectedTab.AttachedControl.Controls[0];
        }


        #region 事件处理

        /// <summary>
        /// 是否显示选项卡
        /// </summary>
        /// <param name="sender">object : 事件触发者</param>
        /// <param name="e">EventArgs : 事件参数</param>
        private void chkShow_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the tab strip of TabPatient to match the check box.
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
        /// Tab展示病人
        /// </summary>
        /// <param name="node"></param>
        private void ShowPatientInfo(TreeNode node)
        {

        }


        /// <summary>
        /// 选中Tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPatient_TabStripMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A patient tab's Tag holds a Vw_bq_zybrlb_ydhlDTO, while group tabs hold a
                // DoctorGroupEntity and are ignored.
                if (this.TabPatient.SelectedTab != null && this.TabPatient.SelectedTab.Tag != null)
                {
                    if (this.TabPatient.SelectedTab.Tag.GetType() != typeof(DoctorGroupEntity))
                    {
                        // The tree is moved only when the clicked tab's admission id differs from
                        // the current patient node's. This avoids reselecting the node that is
                        // already shown.
                        if (GetNowPatientNodeZyid00() != ((Vw_bq_zybrlb_ydhlDTO)this.TabPatient.SelectedTab.Tag).Zyid00)
                        {
                            TreeNode node = LocatePatientNode(((Vw_bq_zybrlb_ydhlDTO)this.TabPatient.SelectedTab.Tag).Zyid00);
                            if (node != null)
                            {
                                // The node is selected in whichever tree it was found in,
                                // identified by that tree's Name.
                                SelectPatientNode(node, node.TreeView.Name);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure is both shown to the user and logged, and the handler does not
                // rethrow it.
                MessageBox.Show(err.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PubSys.Common.Util.SystemUtil.LogError(err, "");
            }
        }


        private void trvInpatient_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the user cancels the edit. In that case the node text stays as it
            // was and editing remains enabled.
            if (e.Label != null)
            {
                // The new text is written to the node before ChangeWriterName runs, because that
                // method reads the name from node.Text.
                e.Node.Text = e.Label;

                ChangeWriterName();

                // Label editing is switched off after each successful edit, so it has to be
                // enabled again before the next rename.
                trvInpatient.LabelEdit = false;
            }
        }

        private void ChangeWriterName()
        {
            TreeNode node = trvInpatient.SelectedNode;

            if (node == null)
            {
                return;
            }

            try
            {
                // The selected node's Tag must be a document record. A node with any other Tag
                // fails the cast, and the catch below reports the error.
                Zs_blws00ExtDTO document = (Zs_blws00ExtDTO)node.Tag;

                // The name is split on "【". For example, "X【20101005】" gives a second part of
                // "20101005】", and the "】" is removed before the date check.
                string[] newWritName = node.Text.Split('【');

                // Only documents of item type "32" need a valid date inside the brackets, and an
                // invalid date stops the rename with a message.
                if (document.Blxmbh == "32")
                {
                    if (CommonHandler.ValidateDate(newWritName[1].Replace("】", "")) == false)
                    {
                        MessageBox.Show("请输入正确的日期格式如：20101005");
                        return;
                    }
                }




                int selectIndex = -1;



                // The open tab is found by the document's old name, which Wsmc00 still holds at
                // this point, and that tab is renamed to match the node.
                for (int i = 0; i < tabcontrol.Tabs.Count; i++)
                {
                    TabItem ti = tabcontrol.Tabs[i];
                    if (ti.Text == document.Wsmc00)
                    {
                        selectIndex = i;
                        break;
                    }
                }



                if (selectIndex != -1)
                {
                    tabcontrol.Tabs[selectIndex].Text = node.Text;
                }

                // The tab and the in-memory document take the new name before the date checks
                // below. A rejected name is therefore already applied to them when the selection
                // handler runs again.
                document.Wsmc00 = node.Text;

                Zs_blws00ExtDTO upDate = new Zs_blws00ExtDTO();

                if (document.Wsmc00.Length < 4)
                {
                    MessageBox.Show("请修改 '_' 前面的日期，录入正确的日期格式，如一月一号0101");
                    trvDocGroup_AfterSelect(null, null);
                    return;
                }
                else
                {
                    // The new sort date is built from the first four characters of the stored
                    // Pxrq00 followed by the first four characters of the new name. The name's
                    // leading characters are read as month and day, giving yyyyMMdd for the parse
                    // below.
                    upDate.Pxrq00 = document.Pxrq00.Substring(0, 4) + document.Wsmc00.Substring(0, 4);
                }

                DateTime temp;

                DateTime.TryParseExact(upDate.Pxrq00, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out temp);
                 
                // TryParseExact leaves temp at DateTime.MinValue when parsing fails, so a failed
                // parse is recognised by that value.
                if (temp == DateTime.MinValue)
                {
                    MessageBox.Show("请修改 '_' 前面的日期，录入正确的日期格式，如一月一号0101");
                    trvDocGroup_AfterSelect(null, null);
                    return;
                }

                // Only the document and admission ids, the new sort date, the current user's staff
                // number and the local IP are sent in the update. The new name itself is not part
                // of this object.
                upDate.Wsid00 = document.Wsid00;
                upDate.Zyid00 = document.Zyid00;

                upDate.Dqdkys = Convert.ToInt32(PubSys.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                upDate.Dkip00 = PubSys.Common.Util.SystemUtil.getIp();

                string returnMsg = NursingStation.Common.Handler.ZS_BLWS00Handler.UpdateMedicalRecordWritByID(upDate);

                // A non-empty reply from the update is treated as an error message and passed to
                // the catch.
                if (returnMsg != null && returnMsg != "")
                {
                    throw new Exception(returnMsg);
                }

                // Re-running the doc-group selection handler reloads the view after a successful
                // save.
                trvDocGroup_AfterSelect(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "文书名修改出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PubSys.Common.Util.SystemUtil.LogError(err, "文书名修改出错");
            }

        }

        private void trvInpatient_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Root nodes cannot be renamed, so only document nodes below them reach
            // AfterLabelEdit.
            if (e.Node.Level == 0)
            {
                e.CancelEdit = true;
            }
        }

        private void btnShowTip_Click(object sender, EventArgs e)
        {
        }

        private void totalInpatient()
        {
            try
            {
                NursingStation.Common.Handler.NurseHandler nh = new NursingStation.Common.Handler.NurseHandler();
                // The doc-group tree is mirrored into trvDocGroupTree as cloned nodes, so the two
                // trees do not share node objects.
                this.trvDocGroupTree.Nodes.Clear();
                foreach (TreeNode item in this.trvDocGroup.Nodes)
                {
                    TreeNode node = item.Clone() as TreeNode;
                    this.trvDocGroupTree.Nodes.Add(node);
                }
                //查询病人过敏和余额

                string brid00;
                brid00 = "";
                // The patient ids are joined with commas, for example 101, 102 and 103 become
                // "101,102,103", to fetch allergy and balance data in one call.
                foreach (Vw_bq_zybrlb_ydhlDTO uu in inpatientListPub)
                {
                    if (brid00 == "")
                    {
                        brid00 = uu.Brid00.ToString();
                    }
                    else
                    {
                        brid00 = brid00 + "," + uu.Brid00.ToString();
                    }
                }
                // When there are no patients, an empty table is kept, and the allergy and balance
                // counts stay at zero.
                dtAllergyAndBalance = new DataTable();

                if (brid00 != "")
                {
                    dtAllergyAndBalance = nh.GetAllergyAndBalance(brid00);
                }

                //统计
                int sp, level1, level2, level3, op, newI, bal, all;   //特级 一级 二级 三级 手术 新病人 欠费 过敏
                sp = 0;
                level1 = 0;
                level2 = 0;
                level3 = 0;
                op = 0;
                newI = 0;
                bal = 0;
                all = 0;
                for (int i = 0; i < inpatientListPub.Count; i++)
                {
                    Vw_bq_zybrlb_ydhlDTO inpatient = new Vw_bq_zybrlb_ydhlDTO();
                    inpatient = (Vw_bq_zybrlb_ydhlDTO)this.inpatientListPub[i];
                    // Care levels are counted by exact text match. Any other value is left out of
                    // every level count but still counts toward the total.
                    switch (inpatient.Hljb00)
                    {
                        case "特级护理":
                            sp = sp + 1;
                            break;
                        case "一级护理":
                            level1 = level1 + 1;
                            break;
                        case "二级护理":
                            level2 = level2 + 1;
                            break;
                        case "三级护理":
                            level3 = level3 + 1;
                            break;
                        default:
                            break;
                    }

                    // A patient counts as new when the admission date equals SystemUtil.BeginDate.
                    // Any non-empty surgery name counts the patient as having an operation.
                    if (inpatient.Ryrq00 == PubSys.Common.Util.SystemUtil.BeginDate)
                    {
                        newI = newI + 1;
                    }

                    if (inpatient.Ssmc00 != "")
                    {
                        op = op + 1;
                    }
                }
                foreach (DataRow ds in dtAllergyAndBalance.Rows)
                {
                    // Counts are taken per table row. An available balance KYJE00 of zero or less
                    // counts as arrears, and any text in BRGMJL counts as an allergy.
                    if (decimal.Parse(ds["KYJE00"].ToString()) <= 0)
                    {
                        bal = bal + 1;
                    }

                    if (ds["BRGMJL"].ToString() != "")
                    {
                        all = all + 1;
                    }
                }
                // Each caption pairs its label with its count, so three first-level patients show
                // as "一级3人".
                btnSpecial.Text = "特级" + sp.ToString() + "人";
                btnLevel1.Text = "一级" + level1.ToString() + "人";
                btnLevel2.Text = "二级" + level2.ToString() + "人";
                btnLevel3.Text = "三级" + level3.ToString() + "人";
                btnOperation.Text = "手术" + op.ToString() + "人";
                btnNewInpatient.Text = "新病人" + newI.ToString() + "人";
                btnAllergy.Text = "过敏" + all.ToString() + "人";
                btnBalance.Text = "欠费" + bal.ToString() + "人";
                // The total is the size of inpatientListPub, not the sum of the other counts.
                BtnTotal.Text = "合计" + inpatientListPub.Count.ToString() + "人";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PubSys.Common.Util.SystemUtil.LogError(err, "");
            }
        }


        #endregion
        #region 全院住院病人树操作方法
        private void btnSpecial_Click(object sender, EventArgs e)
        {
            // Each care-level button reloads the tree with its query type. It then calls
            // PrintfNurserPatient with the same care-level text that totalInpatient matches on.
            InitTrvDocGroup(false, PatientQueryType.SpecialCare);
            PrintfNurserPatient("特级护理");
        }

        private void btnLevel1_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.FirstCare);
            PrintfNurserPatient("一级护理");
        }

        private void btnLevel2_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.SecondCare);
            PrintfNurserPatient("二级护理");
        }

        private void btnLevel3_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.ThirdCare);
            PrintfNurserPatient("三级护理");
        }

        private void btnNewInpatient_Click(object sender, EventArgs e)
        {
            // The first argument to InitTrvDocGroup is true only when BQ_HLDSSYYMC equals
            // "SERMYY". When the parameter is unset, the default "FJSRMYY" makes it false.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                InitTrvDocGroup(true, PatientQueryType.TodayIn);
            else
                InitTrvDocGroup(false, PatientQueryType.TodayIn);
        }

        private void btnOperation_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.Operation);
        }

        private void btnDayOper_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.DayOperOperation);
        }



        private void btnAllergy_Click(object sender, EventArgs e)
        {
            InitTrvDocGroup(false, PatientQueryType.Allergy);
        }
        #endregion
    }
}
