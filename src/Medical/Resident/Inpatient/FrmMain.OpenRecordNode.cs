/*
 * Opens content for the node selected in the patient record tree. AddPaitentTabs reads
 * trvInpatient.SelectedNode and routes by the node's Name to a Show method. Writ nodes go to
 * LoadWs, which builds a document editor, may release a stale edit lock, and puts the editor into
 * a tab keyed by admission id. Other handlers read system parameters to build web addresses, which
 * open in the shell or in an embedded browser tab; patient identifiers in them pass through
 * Encrypt or JK_Decrypt. All of them share inpatientNode, selectTreeNode and tabcontrol, so a
 * patient must be selected before any node is opened.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Demos;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.ResidentControl;
using ModuleLib;
using System.Linq;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        private void AddPaitentTabs()
        {
            try
            {
                // Everything below is driven by the node the user has just selected; nothing is
                // passed in as an argument.
                TreeNode tn = trvInpatient.SelectedNode;
                if (tabcontrol.SelectedTab != null)
                {
                    // When the orders node is chosen, the existing "医嘱管理" tab is brought to the
                    // front first. ShowDoctorAdviceInfo runs later, further down the chain.
                    if (tn != null && tn.Name == "DoctorAdvice")
                    {
                        if (tabcontrol.SelectedTab.Text != "医嘱管理")
                        {
                            foreach (TabItem ti in tabcontrol.Tabs)
                            {
                                if (ti.Text == "医嘱管理")
                                {
                                    tabcontrol.SelectedTab = ti;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (tn == null)
                {
                    return;
                }

                // This test stands outside the else-if chain. So OutPatientMR runs first, and
                // control still continues through the chain to ShowNursingRecord below.
                if (tn.Name == "OutPatientMR")
                {
                    ShowOutPatientMR();
                }

                if (tn.Name == "Diagnoses")
                {
                    ShowDiagnoses();
                }
                else if (tn.Name == "Observation")
                {
                    ShowObservation();
                }
                else if (tn.Name == "CtrlExamineM")
                {
                    ShowCtrlExamineM();
                }
                else if (tn.Name == "Exams")
                {
                    ShowExams();
                }
                else if (tn.Name == "BabyTend")
                {
                    // This branch returns early, so for BabyTend neither ShowNursingRecord nor the
                    // external-link call below runs. CommonlyTend shows the same message but falls
                    // through to both.
                    MessageBox.Show("暂无此功能！");
                    return;
                }
                else if (tn.Name == "CommonlyTend")
                {
                    MessageBox.Show("暂无此功能！");
                }
                else if (tn.Name == "ClinicNurse")
                {
                    ShowPatientCard();
                }
                else if (tn.Name == "AnimalHeat")
                {
                    ShowAnimalHeatInfo();
                }
                else if (tn.Name == "DoctorAdvice")
                {

                    ShowDoctorAdviceInfo();
                }
                else if (tn.Name == "ClinicPath")
                {
                    ShowClinicPathInfo();
                }
                else if (tn.Name == "FirstPage")
                {
                    ShowFirstPage();
                }
                else if (tn.Name == "CHFirstPage")
                {
                    ShowCHFirstPage();
                }
                else if (tn.Name == "NewCHFirstPage")
                {
                    ShowNewCHFirstPage();
                }
                else if (tn.Name == "SelfCheck")
                {
                    ShowSelfCheck();
                }
                else if (tn.Name == "DeptDirectionAudit")
                {
                    ShowDeptDirectionAudit();
                }
                else if (tn.Name == "OperationApply")
                {
                    ShowOperationApply();
                }
                else if (tn.Name == "TumourReport")
                {
                    ShowTumour();
                }
                else if (tn.Name == "DieReport")
                {
                    ShowDieReport();
                }
                else if (tn.Name == "DeathCertificate")
                {
                    ShowDeathCertificate();
                }
                else if (tn.Name == "ConsultationApply")
                {
                    ShowConsultationApply();
                }
                else if (tn.Name.Contains("ConsultationRecordList_"))
                {
                    ShowFrmHZApplyData();
                }
                else if (tn.Name.Contains("TSSYKJYWRecordList_"))
                {
                    ShowFrmHZApplyData();
                }
                else if (tn.Name == "ConsultationReport")
                {
                    ShowConsultationReport();
                }
                else if (tn.Name == "BloodTransApply")
                {
                    ShowCtrlBloodTransApply();
                }
                else if (tn.Name == "PrescriptionReview")
                {
                    ShowPrescriptionReview();
                }
                else if (tn.Name == "HZApply")
                {
                    ShowCtrlHZApply();
                }
                else if (tn.Name == "TSSYYWApply")
                {
                    ShowCtrlTSSYYWApply();
                }
                else if (tn.Name == "YngrbgNode")
                {
                    ShowYngrBgNode();
                }
                else if (tn.Name == "YngrbgNodeNew")
                {
                    ShowYngrBgNodeNew();
                }
                else if (tn.Name == "DrugHarmfulReaction")
                {
                    ShowDrugHarmfulReaction();
                }
                else if (tn.Name == "DrugHarmfulJyReaction")
                {
                    ShowDrugHarmfulJyReaction();
                }
                else if (tn.Name == "QCTargetStatistics")
                {
                    ShowQCTargetStatics();
                }
                else if (tn.Name == "YngrDjNode")
                {
                    ShowYngrDjNode();
                }
                else if (tn.Name == "CrbDjNode")
                {
                    ShowCrbDjNode();
                }
                else if (tn.Name == "SxyDjNode")
                {
                    ShowSyxDjNode();
                }
                else if (tn.Name == "BljcDjNode")
                {
                    ShowBljcDjNode();
                }
                else if (tn.Name == "CjmxbNode")
                {
                    ShowCjmxbNode();
                }
                else if (tn.Name == "AnamnesisNode")
                {
                    ShowAnamnesisNode();
                }
                else if (tn.Name == "Medicalinformation")
                {
                    ShowMedicalinformation();
                }
                else if (tn.Name == "InHospitalHistory")
                {
                    ShowInHospitalHistory();
                }
                else if (tn.Name == "BloodSugarInformation")
                {
                    ShowBloodSugarInfo();
                }
                else if (tn.Name == "PatientPageviews")
                {
                    ShowPatientPageviews();
                }
                else if (tn.Name == "BrowserDiseaseNode")
                {
                    ShowBrowserDiseaseNode();
                }
                else if (tn.Name == "BrowserMergeRecordNode")
                {
                    ShowBrowserMergeRecord();
                }
                else if (tn.Name == "ElectronicsApply")
                {
                    // The node Tag carries the order detail id as text. It must be numeric,
                    // because ShowElectronicsApply converts it to int and otherwise throws into
                    // the catch below.
                    ShowElectronicsApply(tn.Tag.ToString());//电子会诊单
                }
                else if (tn.Name == "BrowserNeonatal")
                {
                    ShowBrowserNeonatalNode();
                }
                else if (tn.Name == "Multimedia")
                {
                    ShowMultimedia();
                }
                else if (tn.Name == "HeartheadbloodNode")
                {
                    ShowHeartheadblood();
                }
                else if (tn.Name == "HeartheadbloodNodeEvent")
                {
                    ShowHeartheadbloodEvent();
                }
                else if (tn.Name == "MDROGRNode")
                {
                    ShowMDROGRreport();
                }
                else if (tn.Name == "YLAQYHNode")
                {
                    ShowYLAQYHReport();
                }
                else if (tn.Name == "BlbgNode")
                {
                    ShowBlBgNode();
                }
                else if (tn.Name == "AnesthesiaRecords")
                {
                    ShowAnesthesiaRecords();
                }
                else if (tn.Name == "InpatientInfo")
                {
                    ShowInpatientInfo();
                }
                else if (tn.Name == "HealthyNode")
                {
                    ShowHealthyForm();
                }
                else if (tn.Name == "VideoNode")
                {
                    ShowVideoForm();
                }
                else if (tn.Name == "360ViewNode")
                {
                    Show360ViewForm();
                }
                else if (tn.Name == "AmaesthesiaSheet")
                {
                    ShowAmaesthesiaSheet();
                }
                else if (tn.Name == "CriticalClosed")
                {
                    ShowCriticalClosed();
                }
                else if (tn.Name == "Clinicsche")
                {
                    ShowClinicsche();
                }
                else if (tn.Tag != null && tn.Tag.GetType() == typeof(MedicalRecordWritEntity))
                {
                    
                        // The branch test compares the exact type, so only plain writ entities
                        // arrive here. selectTreeNode is the patient node that LoadWs reads;
                        // without it the user is asked to reselect the patient.
                        if (selectTreeNode == null)
                        {
                            MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (tn.Tag is MedicalRecordWritEntity)
                        {
                            var item = (MedicalRecordWritEntity)tn.Tag;
                            // Writs whose item code starts with "5" open in the browser view
                            // instead of the editor. An empty ItemCode would make Substring throw.
                            if (item.ItemCode != null && item.ItemCode.Substring(0, 1) == "5")
                            {
                                ShowBrowserNode();
                                return;
                            }
                        }
                        // LoadWs throws for a non-patient node, so this check shows a message
                        // instead of letting that happen.
                        if (selectTreeNode.Tag is InpatientEntity)
                        {
                            LoadWs();
                        }
                        else
                        {
                            MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    
                 }
                else if (tn.Name == "BlfyBgNode")
                {
                    ShowBlfyBgNode();
                }
                else if (tn.Name == "SyfydjbNode")
                {
                    ShowSyfydjbNode();
                }
                else if (tn.Name == "DcnybgkNode")
                {
                    ShowDcnybgkNode();
                }
                else if (tn.Name == "APACHEIINode")
                {
                    ShowAPACHEII();
                }
                else if (tn.Name == "CtrlEvaluation")
                {
                    ShowCtrlEvaluation();
                }
                else if (tn.Name == "CCZYDJNode")
                {
                    ShowCtrlCCZYDJ();
                }
                else if (tn.Name == "CtrlCrossDeptCure")
                {
                    ShowCtrlCrossDeptCure();
                }
                else if (tn.Name == "YstNode")
                {
                    ShowYTS();
                }
                else if (tn.Name == "AidsReportEvent")    // 艾滋病疾病报卡
                {
                    ShowAidsReportEvent();
                }
                else if (tn.Name == "AdviceReo")    // 医嘱记录单
                {
                    ShowAdviceReo();
                }
                // Runs for every node that did not return early, even when a branch above has
                // already matched. Nursing nodes are therefore handled by name at this point.
                ShowNursingRecord(tn.Name);
                // Nodes built from external link configuration are recognised by this Tag text.
                // model keeps the node text so that the catch below can report which module
                // failed.
                if (tn.Tag != null && tn.Tag.ToString() == "外部链接调用地址")
                {
                    this.model = tn.Text;
                    ShowLinkCall(tn.Name, tn.Text);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the branches is shown together with the method name and the
                // current model. It does not reach the tree event.
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "AddPaitentTabs", this.model);
            }
            finally
            {
                // Forces a garbage collection after every node opens, whether or not opening
                // failed.
                GC.Collect();
            }
        }

        /// <summary>
        /// 电子会诊单
        /// </summary>
        private void ShowElectronicsApply(string YZMXID)
        {
            // A non-numeric id throws here, and the caller's catch reports it.
            int yzmxid = Convert.ToInt32(YZMXID);
            string zysqid = "";
            string zlxmmc = ""; //储存项目名称
            string jclbid = "";
            string yjdjh = "";
            // Only the first returned row is read, and its ZYSQID decides whether an application
            // exists.
            DataSet ds = EditorApplyCreator.Instance.Get_FrmNsOfficeEditorApplyDataSet(yzmxid.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                zysqid = dr["ZYSQID"].ToString();




                zlxmmc = dr["ZLXMJC"].ToString();
                yjdjh = dr["YJDJH0"].ToString();
                jclbid = dr["JCLBID"].ToString();
            }
            // An empty ZYSQID stops here with a message; it comes either from no rows or from a
            // blank column.
            if (zysqid == "")
            {
                MessageBox.Show("没有相关申请", "项目申请", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ResidentControl.ResidentControl ctrl = EditorApplyCreator.Instance.GetForm_FrmNsOfficeEditorApply();
            // The patient comes from inpatientNode, which must be set. The control is first bound
            // to that patient and the application id.
            TreeNode tn = inpatientNode;

            InpatientEntity patient = (InpatientEntity)tn.Tag;
            EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(ctrl, patient, zysqid);


            // If no saved form entity exists for this order detail, the editor is filled from the
            // admission id, order id and application id. Otherwise it is filled from the saved
            // entity. int.Parse assumes ZYSQID is numeric.
            YS_XMSQD0Entity model = EditorApplyCreator.Instance.Get_FrmNsOfficeEditorApplyEntity(yzmxid);
            if (model == null)
            {
                EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(ctrl, patient.InHospitalId, yzmxid.ToString(), int.Parse(zysqid), currentInpatient);


            }
            else
            {
                EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(ctrl, model);//电子会诊单弹框赋值


            }

            string formName = zlxmmc + "项目申请";
            // Double-clicks in the editor are routed to baogao_TabStripMouseDoubleClick. The tab
            // title is the item name plus a fixed suffix.
            EditorApplyCreator.Instance.EditorApplyDoFun(ctrl, new EventHandler(baogao_TabStripMouseDoubleClick));
            AddTabs(patient.InHospitalId.ToString(), ctrl, formName);
        }

        private void ShowHealthyForm()
        {
            TreeNode clickNode = this.trvInpatient.SelectedNode;
            string url = string.Empty;
            InpatientEntity data = (InpatientEntity)inpatientNode.Tag;

            // SetUrl leaves url empty when ZS_JKXXDZ_NEW is absent or "N", and the method then
            // returns without a message.
            SetUrl(data, ref url);
            if (string.IsNullOrEmpty(url))
                return;


            // Only an address that is configured but fails IsUrl produces a message.
            if (!IsUrl(url))
            {
                MessageBox.Show("配置的Url地址无效，请重新配置！");
                return;
            }
            // The address is opened by the shell and then logged under a fixed title through
            // IsUseUrl.
            Process.Start(url);
            OtherTool.IsUseUrl(url, "健康检查检验");
        }

        /// <summary>
        /// 调阅区域影像
        /// </summary>
        private void ShowVideoForm()
        {
            string ZS_JCBGDZ = SystemUtil.GetSystemParameter("ZS_JCBGDZ");
            // A null, empty or "N" value disables the feature without any message.
            if (string.IsNullOrEmpty(ZS_JCBGDZ) || ZS_JCBGDZ == "N")
                return;
            //URL传参
            InpatientEntity data = (InpatientEntity)inpatientNode.Tag;
            string passNO = data.CredentialsNumber;
            string hospitalFlowNo = data.MedicareCardNumber;
            // Encrypt turns both identifiers into hexadecimal text, which needs no URL escaping;
            // an empty identifier gives an empty value. The query string starts with "?", so the
            // base is expected to have no query of its own.
            string addUrl = ZS_JCBGDZ + "?IDCardNO=" + Encrypt(passNO) + "&InsuranceID=" + Encrypt(hospitalFlowNo);
            Process.Start(addUrl);
            OtherTool.IsUseUrl(addUrl, "调阅区域影像");
        }

        /// <summary>
        /// 调阅360view患者视图
        /// </summary>
        private void Show360ViewForm()
        {

            // The parameter is read three times. Null, empty and "N" all count as disabled and
            // lead to the message at the end.
            if (SystemUtil.GetSystemParameter("ZS_360HZSTURL") != "N" && SystemUtil.GetSystemParameter("ZS_360HZSTURL") != null && SystemUtil.GetSystemParameter("ZS_360HZSTURL") != "")
            {
                DataSet ds = new DataSet();
                DataSet jsnds = new DataSet();
                //URL传参
                InpatientEntity data = (InpatientEntity)inpatientNode.Tag;
                string ryid = data.InHospitalNumber.ToString();
                string classCode = data.InHospitalId.ToString();
                string YGBH = SystemUtil.LoginUser.UserId.ToString();

                // The login user's id is placed into the SQL text as a number.
                string sql = "select XKH000 from BM_YGBM00 where YGBH00=" + YGBH;

                ds = OracleDataAccess.ExecuteDataSet(sql);

                // Rows[0] assumes the user has a row in BM_YGBM00. Without one, the exception
                // reaches the catch in AddPaitentTabs.
                string keyid = ds.Tables[0].Rows[0][0].ToString();


                string result = "";
                var svc = new authoriytService.AuthorityServerService();

                if (SystemUtil.GetSystemParameter("XT_DJDLWSURL", "N") == "N")
                {
                    MessageBox.Show("单点登录服务参数没有配置参数名称为：XT_DJDLWSURL。");
                }
                // The service address is taken from XT_DJDLWSURL.
                svc.Url = SystemUtil.GetSystemParameter("XT_DJDLWSURL");


                // The service call receives the admission number, the admission id, the fixed
                // system code "EMR" and the user's key, and it returns JSON.
                result = svc.enUrl(ryid, classCode, "EMR", keyid);

                ReturnJson json = Newtonsoft.Json.JsonConvert.DeserializeObject<FrmMain.ReturnJson>(result);


                int code = json.code;
                // Removing "amp;" turns each "&amp;" in the returned path into a plain "&".
                // Example: "a=1&amp;b=2" becomes "a=1&b=2".
                string url = json.url.Replace("amp;", "");

                string message = json.message;

                // Code 1 means success, and the returned path is appended to ZS_360HZSTURL. Any
                // other code shows the service's message instead.
                if (code == 1)
                {
                    url = SystemUtil.GetSystemParameter("ZS_360HZSTURL") + url;
                    string strbs = OtherTool.GetBrowserPath("360患者视图");
                    // Mode "2" uses an embedded browser tab, which is read back from the selected
                    // tab as in OpenUrlByBrowserPath. Errors in that path are swallowed.
                    if (strbs == "2")
                    {
                        try
                        {
                            NbBlowserCon nbBlowser = new NbBlowserCon();
                            AddTabs(System.Convert.ToString(data.InHospitalId), nbBlowser, "360患者视图");
                            nbBlowser = (NbBlowserCon)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                            nbBlowser.Bind(url);
                        }
                        catch
                        {
                        }
                        finally
                        {
                            GC.Collect();
                        }
                    }
                    else
                    {
                        OtherTool.OpenUrl(url, strbs);
                    }


                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(message);
                }



            }
            else
            {
                MessageBox.Show("该功能未启用！请配置ZS_360HZSTURL参数开启");
            }


        }

        /// <summary>
        /// 科研管理
        /// </summary>
        public void ShowKYViewNode()
        {
            try
            {
                string resultKYUrl = "";
                // The address is built from the admission number shown in labelZYH plus the login
                // user and department. The label must therefore already show the current patient.
                resultKYUrl = OtherTool.SetKYUrl(this.labelZYH.Text, SystemUtil.LoginUser.UserId.ToString(), SystemUtil.LoginUser.UserName,
                    SystemUtil.CurrentDeptRight.DeptId.ToString(), SystemUtil.CurrentDeptRight.DeptName);
                // An empty or "N" result means the feature is not configured, and nothing opens.
                if (!string.IsNullOrEmpty(resultKYUrl) && resultKYUrl != "N")
                {
                    //URL传参
                    InpatientEntity data = (InpatientEntity)inpatientNode.Tag;
                    NbBlowserCon nbBlowser = new NbBlowserCon();
                    int tabWidth = 0, tabHeight = 0;
                    // The browser library is initialised with this process's module handle before
                    // any page is bound.
                    IntPtr hobj = YlzBrowserSDK.GetModuleHandle(Process.GetCurrentProcess().MainModule.ModuleName);
                    YlzBrowserSDK.BrowserInitialize(hobj);
                    nbBlowser.Dock = DockStyle.Fill;
                    // The page is sized to TabPatient's width and its height less 30 pixels before
                    // the tab is added.
                    tabWidth = TabPatient.Width;
                    tabHeight = TabPatient.Height - 30;
                    nbBlowser.Bind(resultKYUrl, tabWidth, tabHeight);
                    AddTabs(System.Convert.ToString(data.InHospitalId), nbBlowser, "科研管理");
                }
            }
            catch
            {
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 调阅麻醉单
        /// </summary>
        private void ShowAmaesthesiaSheet()
        {
            if (SystemUtil.GetSystemParameter("ZS_MZJLDURL") != "N" && SystemUtil.GetSystemParameter("ZS_MZJLDURL") != null && SystemUtil.GetSystemParameter("ZS_MZJLDURL") != "")
            {
                //URL传参
                InpatientEntity data = (InpatientEntity)inpatientNode.Tag;               
                // The file name is the admission id, an underscore, the patient name and ".pdf",
                // appended to the base. Example: a base ending in "/" and id 1024 gives
                // ".../1024_<name>.pdf".
                string url = SystemUtil.GetSystemParameter("ZS_MZJLDURL").ToString() + data.InHospitalId + "_" + data.Name + ".pdf";
                // Opened by the shell, then logged with IsUseUrl under the sheet's title.
                Process.Start(url);
                OtherTool.IsUseUrl(url, "麻醉记录单");
            }
            else
            {
                MessageBox.Show("该功能未启用！请配置ZS_MZJLDURL参数开启");
            }
        }

        /// <summary>
        /// 危急值闭环
        /// </summary>
        private void ShowCriticalClosed()
        {
            if (SystemUtil.GetSystemParameter("ZS_WJZBHURL") != "N" && SystemUtil.GetSystemParameter("ZS_WJZBHURL") != null && SystemUtil.GetSystemParameter("ZS_WJZBHURL") != "")
            {
                //URL传参
                InpatientEntity data = (InpatientEntity)inpatientNode.Tag;
                // "brid00=" is appended directly, so the configured base must already end where a
                // query parameter can follow. The value used is the patient Id, not the admission
                // id.
                string url = SystemUtil.GetSystemParameter("ZS_WJZBHURL").ToString() + "brid00=" + data.Id;
                Process.Start(url);
                OtherTool.IsUseUrl(url, "危急值闭环");
            }
            else
            {
                MessageBox.Show("该功能未启用！请配置ZS_WJZBHURL参数开启");
            }
        }

        /// <summary>
        /// Writes url through ref only when the parameter is configured. The caller detects the
        /// unconfigured case by passing in an empty string.
        /// </summary>
        private void SetUrl(InpatientEntity patient, ref string url)
        {
            string ZS_JKXXDZ = "";
            string Org = "";
            string User = "";
            string KEY = "";
            string PatientNo = "";

            // The expected format is base;org;user;key, separated by semicolons. Missing trailing
            // parts stay empty strings.
            string str = SystemUtil.GetSystemParameter("ZS_JKXXDZ_NEW");
            if (!string.IsNullOrEmpty(str) && str != "N")
            {
                string[] CHSParameter = str.Split(';');
                if (CHSParameter.Length > 0)
                {
                    ZS_JKXXDZ = CHSParameter[0];
                }
                if (CHSParameter.Length > 1)
                {
                    Org = CHSParameter[1];
                   
                }
                if (CHSParameter.Length > 2)
                {
                    User = CHSParameter[2];
                }
                if (CHSParameter.Length > 3)
                {
                    KEY = CHSParameter[3];
                }
                // PatientNo is the medicare card number, and id is the ID number.
                PatientNo = patient.MedicareCardNumber;
                string id = patient.CredentialsNumber;
                // When the ID number is null, the medicare id is used instead.
                if (id == null)
                {
                    id = patient.MedicareId;
                }
                // Every value passes through JK_Decrypt before it goes into the address. The base
                // must end where "org=" can follow.
                url = ZS_JKXXDZ + "org=" + JK_Decrypt(Org) + "&user=" + JK_Decrypt(User)
                    + "&key=" + JK_Decrypt(KEY) + "&ssid=" + JK_Decrypt(PatientNo) + "&idno=" + JK_Decrypt(id) + "&type=" + "jyjc";//身份证也要加密

            }

        }

        /// <summary>
        /// Turns text into a string of decimal digits using a fixed rearrangement. No key is
        /// involved.
        /// </summary>
        private string JK_Decrypt(string str)
        {
            // Null or empty input gives an empty string.
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            string strJms = "";
            string sResult = "";
            foreach (char c in str)
            {
                // Each character becomes its decimal code, padded to at least three digits. Codes
                // above 999 keep all their digits, so the length is not always a multiple of
                // three.
                strJms = strJms + ((int)c).ToString().PadLeft(3, '0');
            }
            // Adjacent digits are then swapped in pairs, and with an odd count the last digit
            // stays in place. Example: "AB" gives "065066", which becomes "600566"; "A" gives
            // "065", which becomes "605".
            for (int i = 0; i < strJms.Length; i++)
            {
                if (i % 2 == 1)
                {
                    sResult += strJms.Substring(i - 1, 1);
                }
                else
                {
                    if (i < strJms.Length - 1)
                    {
                        sResult += strJms.Substring(i + 1, 1);
                    }
                    else
                    {
                        sResult += strJms.Substring(i, 1);
                    }
                }
            }
            return sResult;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptStr">源字符串</param>
        /// <returns>加密后字符串</returns>
        public static string Encrypt(string encryptStr)
        {
            try
            {
                // Null or empty input returns an empty string, and so does any exception caught
                // below.
                if (string.IsNullOrEmpty(encryptStr))
                {
                    return "";
                }
                string sKey = "CHANGEME"; // 加密用的密钥
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptStr);
                // DES requires an 8-byte key and IV. sKey must therefore encode to exactly 8 UTF-8
                // bytes; otherwise setting Key throws and the method returns an empty string.
                DES.Key = Encoding.UTF8.GetBytes(sKey);
                DES.IV = Encoding.UTF8.GetBytes(sKey);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms,
                DES.CreateEncryptor(), CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded final block. With the provider's default
                // padding the output is a whole number of 8-byte blocks; for example, 18 input
                // bytes give 24 output bytes.
                cs.FlushFinalBlock();
                StringBuilder ret = new StringBuilder();
                foreach (byte b in ms.ToArray())
                {
                    // Each byte becomes two uppercase hex digits, so 24 bytes give a 48-character
                    // string.
                    ret.AppendFormat("{0:X2}", b);
                }
                return ret.ToString();
            }
            catch
            {
                return "";
            }
        }
        private bool IsSxjl(int zyid)
        {
            try
            {
                bool flag = false;
                // Matches this admission's orders whose item name contains 输血. Order categories
                // whose name contains 化验 are excluded, so laboratory items do not count.
                string sql = "select * from bq_yjyz00 where  ZLXMJC like '%输血%' and zyid00=" + zyid;
                sql += "  and  yzlb00 not in(select bm_zlxmlb.lbbh00 from bm_zlxmlb where bm_zlxmlb.lbmc00 like '%化验%')  ";
                DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
                // Any matching row makes the result true.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
                return flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// load病历文书
        /// </summary>
        /// <returns></returns>
        public Control LoadWs()
        {   ResidentControl.ResidentControl ctrl = null;
            TreeNode tn = this.trvInpatient.SelectedNode;
            // Throws when no patient node is set, instead of showing a message. AddPaitentTabs
            // checks selectTreeNode before calling, so it never reaches this throw.
            if (selectTreeNode == null)
            {
                throw new Exception("请从新选中病人结点");
            }
            if (selectTreeNode.Tag is InpatientEntity)
            {
                InpatientEntity patient = (InpatientEntity)selectTreeNode.Tag;
                // The patient node's parent is expected to hold the doctor group. A patient node
                // without a parent throws here.
                DoctorGroupEntity group = (DoctorGroupEntity)selectTreeNode.Parent.Tag;
                // The selected node must hold a writ. AddPaitentTabs and ShowFrmHZApplyData check
                // this before calling.
                MedicalRecordWritEntity entity = (MedicalRecordWritEntity)tn.Tag;
                // A writ deleted elsewhere is caught here. The tree is refreshed and null is
                // returned, with no tab opened.
                if (!writHandler.GetExistMedicalRecordByWritId(entity.WritId))
                {
                    MessageBox.Show("此文书已被删除！");
                    this.RefreshTrvInpatient(null,null);
                    return null;
                }
                // Drug adverse reaction writs open in their own browse control. In this branch
                // ctrl stays null, so the method returns null.
                if (entity.WritName.Contains("药品不良反应"))
                {
                    ResidentControl.ResidentControl ctrlEntry
                        = DrugBadCreator.Instance.GetForm_CtrHarmfulReaction(patient, "BROWSE", entity);
                    DrugBadCreator.Instance.Event_CtrHarmfulReaction_DoFun(ctrlEntry, new EventHandler(ctrlEntry_DoFun));
                    AddTabs(Convert.ToString(patient.InHospitalId), ctrlEntry, entity.WritName);
                }
                else
                {
                    Control ctrlEntry = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                    bool tempFLag = false;
                    // The lock check below applies only when the login user is the writ's final
                    // doctor or the item code starts with "5".
                    if (entity.FinalDoctorId == loginUser.UserId || entity.ItemCode.Substring(0, 1) == "5")//判断是否为病人创建者
                        tempFLag = true;

                    object dcsjpdwsgb = SystemUtil.GetSystemParameter("ZS_DCSJPDWSGB");
                    // ZS_DCSJPDWSGB is a number of minutes, and null or "0" turns the stale-lock
                    // check off. A non-numeric value makes Convert.ToInt32 below throw.
                    if (dcsjpdwsgb!=null&&dcsjpdwsgb.ToString() != "0"&&tempFLag)
                    {
                        DataSet wsdsSJCZ = writHandler.GetWritByItemCodeAndWritID(entity.InHospitalId, entity.ItemCode, entity.WritId);
                        double tempSJCZ = 0;
                        if (wsdsSJCZ.Tables[0].Rows.Count > 0)
                        {
                            if (wsdsSJCZ.Tables[0].Rows[0]["JSRQSJ"].ToString() != "")
                            {
                                // JSRQSJ holds the recorded open time. When it is blank the
                                // elapsed time stays 0, and the check is skipped.
                                DateTime writ_Load_Time = System.Convert.ToDateTime(wsdsSJCZ.Tables[0].Rows[0]["JSRQSJ"].ToString());
                                tempSJCZ = (Medical.Common.Util.SystemUtil.Now - writ_Load_Time).TotalSeconds;
                            }

                            // Example: with the parameter set to 30, the limit is 1800 seconds. A
                            // writ opened 40 minutes ago gives 2400 seconds, which passes the test
                            // and leads to the holder check.
                            if (tempSJCZ > 0 && tempSJCZ >= Convert.ToInt32(dcsjpdwsgb) * 60 )
                            {
                                int userid = 0;
                                // DQDKYS holds the id of the doctor who has the writ open. A
                                // non-numeric value skips the prompt.
                                if (int.TryParse(wsdsSJCZ.Tables[0].Rows[0]["DQDKYS"].ToString(), out userid))
                                {
                                    DoctorEntity doctor = dh.GetDoctorById(userid);
                                    // The same user on the same IP address is left alone. Anyone
                                    // else, or this user on another computer, gets the prompt.
                                    if (doctor.UserId == Medical.Common.Util.SystemUtil.LoginUser.UserId&&wsdsSJCZ.Tables[0].Rows[0]["DKIP00"].ToString() == Medical.Common.Util.OtherTool.GetIPAddress())
                                    {
                                    }
                                    else
                                    {
                                        if (MessageBox.Show("当前文书可能被"+doctor.Department.DeptName+"的"+doctor.UserName+"（电脑："+wsdsSJCZ.Tables[0].Rows[0]["DKIP00"] + "）非正常关闭，点“是”解除占用，但请再次确认该电脑上已关闭此文书，否则可能丢失！", "文书占用", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            // Yes clears the lock (0) for this admission, item and
                                            // writ. No leaves the lock in place, but the writ
                                            // still opens below.
                                            writHandler.UpdateLockMedicalRecord(0,entity.InHospitalId, entity.ItemCode, entity.WritId);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Button positions are set before the document is loaded into the editor.
                    SetLoadFormPoision(ctrlEntry);

                    ModuleLib.NsOfficeEditorCreator.Instance.GetNsOffice(ctrlEntry, patient, null, writHandler.GetMedicalRecordItem(entity.ItemCode), entity, "BROWSE", 0, "");
                    // The Tag becomes a writ-specific key; it is replaced below for merged course
                    // records.
                    ctrlEntry.Tag = "ctrlEntry" + entity.WritId;
                    // Editor events are wired back into this form: actions, tab title changes,
                    // opening another record, and closing the tab.
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorDoFun(ctrlEntry, new EventHandler(ctrlEntry_DoFun));
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorTabText(ctrlEntry, new EventHandler(ctrlEntry_ChangeTabText));
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorRecord(ctrlEntry, new EventHandler(ctrl_OpenMedicalRecord));
                    //病程点击关闭
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorClick(ctrlEntry, new EventHandler(ctrlEntry_CloseTabClick));
                    string formName = "";
                    // ReturnSFHBWS "0" means a standalone writ, titled with its own name. Any
                    // other value means the writ belongs to a merged record, titled by its kind.
                    if (ModuleLib.NsOfficeEditorCreator.Instance.ReturnSFHBWS(ctrlEntry) == "0")
                    {
                        formName = entity.WritName;
                        AddTabs(Convert.ToString(patient.InHospitalId), ctrlEntry, entity.WritName);
                    }
                    else
                    {
                        //分段病程录入显示
                        if (ModuleLib.NsOfficeEditorCreator.Instance.ReturnXMFL00(ctrlEntry) == "1" || ModuleLib.NsOfficeEditorCreator.Instance.ReturnXMFL00(ctrlEntry) == "2")
                        {
                            // Merged records get a Tag keyed by WSHBID, so all writs of one merged
                            // record share that key. For XMFL00 values 1 and 2 the value also
                            // appears in the title.
                            ctrlEntry.Tag = "ctrlEntryXSEWSHB" + entity.WSHBID;
                            formName = "新生儿病程记录" + ModuleLib.NsOfficeEditorCreator.Instance.ReturnXMFL00(ctrlEntry);
                            AddTabs(Convert.ToString(patient.InHospitalId), ctrlEntry, formName);
                        }
                        else if (ModuleLib.NsOfficeEditorCreator.Instance.ReturnXMFL00(ctrlEntry) == "3" || (tn.Parent != null && tn.Parent.Text.IndexOf("术后病程记录")>=0))
                        {
                            // Type 3, or a parent node whose text contains 术后病程记录, is titled with
                            // the merged record's own name, HBWSMC.
                            ctrlEntry.Tag = "ctrlEntrySHBCJL" + entity.WSHBID;
                            formName = entity.HBWSMC;
                            AddTabs(Convert.ToString(patient.InHospitalId), ctrlEntry, formName);
                        }
                        else
                        {

                            ctrlEntry.Tag = "ctrlEntryWSHB" + entity.WSHBID;
                            formName = "病程记录";
                            AddTabs(Convert.ToString(patient.InHospitalId), ctrlEntry, formName);
                        }

                    }


                    // The read-only check inspects the selected tab's first child control. When
                    // there is none, the new editor itself is returned.
                    if (tabcontrol.SelectedTab != null)
                    {
                        TabItem ti = tabcontrol.SelectedTab;
                        Control control = ti.AttachedControl.Controls.Count == 0 ? null : ti.AttachedControl.Controls[0];
                        //首先获取TABITEM的AttachedControl添加的FrmBlockSelect1界面
                        if (control == null)
                        {
                            return ctrlEntry; //界面未打开
                        }
                        //再获取FrmBlockSelect1界面添加的EMRControl界面
                        ctrl=ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(control);

                        // The inner EMR control decides whether the document is protected. Only
                        // then is "(只读)" added to the tab text.
                        if (ModuleLib.NsOfficeEditorCreator.Instance.SetIsProtectedMode(ctrl))
                        {
                            ti.Text = formName + "(只读)";
                        }
                    }
                }

            }
            else
            {
                throw new Exception("请重新选中病人结点!");
            }

            // Returns the inner EMR control, or null after the adverse reaction branch.
            return ctrl;
        }

        private void ctrlEntry_ChangeTabText(object sender, EventArgs e)
        {

            if (sender != null)
            {
                // The sender is the writ entity, not a control. The title rule matches LoadWs,
                // with merged records shown as "病程记录".
                MedicalRecordWritEntity entity = (MedicalRecordWritEntity)sender;
                if (entity.SFHBWS == "0")
                {
                    this.changeTabText(entity.WritName);
                }
                else
                {
                    this.changeTabText("病程记录");
                }
            }
        }




        /// <summary>
        /// 设置编辑书写界面操作相关按钮的位置
        /// </summary>
        /// <param name="writeEntry"></param>
        public void SetLoadFormPoision(Control writeEntry)
        {

            // Uses the parent's location when the form is hosted in one, and its own otherwise.
            // Example: Y of 0 and a panelEx1 height of 100 give 0 + 55 + 100 − 20 = 135.
            int tempY = (this.Parent ?? this).Location.Y + 55 + this.panelEx1.Height - 20;

            // The toolbar width bar1.Width is passed along with the computed vertical position.
            ModuleLib.NsOfficeEditorCreator.Instance.GetLoadFormPoision(writeEntry, bar1.Width, tempY);



        }

        private void ShowOperationApply()
        {
            TreeNode tn = trvInpatient.SelectedNode;
            // Only a top-level node opens the form. The patient comes from trvDocGroup's selected
            // node, not from inpatientNode, and a null selection throws.
            if (tn.Parent == null)
            {
                InpatientEntity entity = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
                ResidentControl.ResidentControl ctrlEntry = DoctorAdviCeMSCreator.Instance.GetForm_OperationApply(entity);
                AddTabs(Convert.ToString(entity.InHospitalId), ctrlEntry, "申请手术");
            }
        }

    }
}
