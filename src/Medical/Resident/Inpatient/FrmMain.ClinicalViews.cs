/*
 * Opens clinical views for the inpatient held in inpatientNode (outpatient records, lab and exam
 * reports, medical info overview, multimedia, temperature charts, doctor advice and clinical path)
 * as tabs of the patient tab area. System parameters read through SystemUtil.GetSystemParameter,
 * and a local animalheatConfig.xml, choose which control or external URL each view uses. Each Show
 * method follows the same pattern: build a control through a creator singleton, pass it to AddTabs
 * under the patient's InHospitalId, and where AddTabs returns false, read the control back from
 * tabcontrol.SelectedTab and reset it for the patient. ShowDoctorAdviceInfo and ShowClinicPathInfo
 * call each other, sharing the tab keyed "other".
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Inpatient.Antibiotic;
using Medical.Resident.PhysiqueCharacter;
using Medical.Resident.ResidentControl;
using System.Diagnostics;
using System.Xml;
using ModuleLib;
namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// Acts only when the selected tree node is a root node. It builds a new outpatient record
        /// control and resets it to the patient's Id only when AddTabs returns true.
        /// </summary>
        private void ShowOutPatientMR()
        {
            TreeNode tn = trvInpatient.SelectedNode;
            if (tn.Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                CtrlOutPatientMedicalRecord ctrlOutPatientMrHistory = new CtrlOutPatientMedicalRecord();
                if (AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlOutPatientMrHistory, "门诊病历"))
                {
                    ctrlOutPatientMrHistory.ResetInpatient(inpatient.Id);
                }
            }
        }


        /// <summary>
        /// Dispatches on the ZS_Observation parameter. A null parameter shows nothing. "N" stops
        /// after loading the error model, "C" uses the observation query control, and "P" opens an
        /// external URL. A value containing '|' whose second segment is "M" opens the check-out
        /// editor, and so does one of the single letters listed below. Any other value opens the
        /// alternative observation control keyed by InHospitalNumber. Errors are shown in a message
        /// box.
        /// </summary>
        private void ShowObservation()
        {
            try
            {
                TreeNode tn = trvInpatient.SelectedNode;
                if (tn.Parent == null)
                {
                    InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                    if (SystemUtil.GetSystemParameter("ZS_Observation") != null)
                    {
                        // The error model is stored in the shared field before any branch runs, so
                        // it is refreshed even when the "N" branch returns at once.
                        model = OtherTool.GetErrorModelBySysParam("ZS_Observation", "检验系统");
                        if (SystemUtil.GetSystemParameter("ZS_Observation") == "N")
                        {
                            return;
                        }
                        else if (SystemUtil.GetSystemParameter("ZS_Observation") == "C")
                        {
                            ResidentControl.ResidentControl ctrlObservation = ObservationQueryCreator.Instance.GetForm_CtrlObservation(inpatient.Id);
                            //所有页面加载判断
                            if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlObservation, "检验报告"))
                            {
                                ObservationQueryCreator.Instance.Invoke_CtrlObservation_ResetInpatient(ctrlObservation, inpatient.Id);
                            }
                        }
                        else if (SystemUtil.GetSystemParameter("ZS_Observation") == "P")
                        {
                            // An empty or blank ZS_XYJYBGCXURL means no lab URL is configured, so
                            // nothing opens. Otherwise the patient's InHospitalNumber is appended
                            // as a query argument. For a configured prefix P and number 1001, the
                            // URL becomes P + "&PatientID=1001".
                            string url = SystemUtil.GetSystemParameter("ZS_XYJYBGCXURL", "");
                            if (url.Trim() == "")
                            {
                                return;
                            }
                            url += "&PatientID=" + inpatient.InHospitalNumber;
                            // Process.Start hands the URL to the shell, which opens it in the
                            // default handler instead of inside a tab.
                            Process.Start(url);
                        }
                        else
                        {
                            ResidentControl.ResidentControl check_Out_N;
                            // Example: "X|M" splits into ["X","M"], so the second segment "M"
                            // opens the check-out editor. "X|Q" also splits into two parts but
                            // matches nothing, so no tab is added.
                            if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|').Length > 1)
                            {
                                if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|')[1].ToString() == "M")
                                {
                                    check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient);
                                    NsOfficeEditorCreator.Instance.SetCheckOutEvent(check_Out_N, Check_Btn_Quote);
                                    if (!AddTabs(Convert.ToString(inpatient.InHospitalId), check_Out_N, "检验报告"))
                                    {
                                        // When the tab already existed, the control is taken from
                                        // the selected tab, but only if it is the check-out type.
                                        // Otherwise check_Out_N keeps the newly built control.
                                        if (tabcontrol.SelectedTab.AttachedControl.Controls[0].GetType() == NsOfficeEditorCreator.Instance.GetCheckOut_Type())
                                        {
                                            check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (SystemUtil.GetSystemParameter("ZS_Observation") == "Y"
                                || SystemUtil.GetSystemParameter("ZS_Observation") == "M"
                                    || SystemUtil.GetSystemParameter("ZS_Observation") == "X"
                                     || SystemUtil.GetSystemParameter("ZS_Observation") == "W"
                                     || SystemUtil.GetSystemParameter("ZS_Observation") == "T"
                                     || SystemUtil.GetSystemParameter("ZS_Observation") == "H"
                                    || SystemUtil.GetSystemParameter("ZS_Observation") == "J")
                                {
                                    check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient);
                                    NsOfficeEditorCreator.Instance.SetCheckOutEvent(check_Out_N, Check_Btn_Quote);
                                    if (!AddTabs(Convert.ToString(inpatient.InHospitalId), check_Out_N, "检验报告"))
                                    {
                                        if (tabcontrol.SelectedTab.AttachedControl.Controls[0].GetType() == NsOfficeEditorCreator.Instance.GetCheckOut_Type())
                                        {
                                            check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                        }
                                    }
                                    // The print option is applied only in this single-letter
                                    // branch, to whichever control check_Out_N ends up holding.
                                    NsOfficeEditorCreator.Instance.SetCheckPrintVisible(check_Out_N);
                                }
                                else
                                {
                                    ResidentControl.ResidentControl ctrlObservation = ObservationQueryCreator.Instance.GetForm_CtrlObservationOther(inpatient.InHospitalNumber.ToString());
                                    //所有页面加载判断
                                    if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlObservation, "检验报告"))
                                    {
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Opens the examination report control for a root-node selection, keyed by the patient's
        /// Id. The AddTabs result is not used.
        /// </summary>
        private void ShowCtrlExamineM()
        {
            TreeNode tn = trvInpatient.SelectedNode;
            if (tn.Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl ctrlExamine = ObservationQueryCreator.Instance.GetForm_CtrlExamine(inpatient.Id);
                //所有页面加载判断
                AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlExamine, "体检报告");
            }
        }

        private void Check_Btn_Quote(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 检查报告单
        /// </summary>
        private void ShowExams()
        {
            try
            {
                TreeNode tn = trvInpatient.SelectedNode;
                if (tn.Parent == null)
                {
                    InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                    string ZS_CtrlExams = SystemUtil.GetSystemParameter("ZS_CtrlExams");
                    if (ZS_CtrlExams != null && !"n".Equals(ZS_CtrlExams.ToLower()))
                    {
                        ResidentControl.ResidentControl ctrlCtrlExams = ExamsCreator.Instance.GetForm_OtherCtrlExams(inpatient.InHospitalId);

                        //所有页面加载判断
                        if (AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlCtrlExams, "检查结果"))
                        {
                            // When AddTabs returns true, the control is read back from the
                            // selected tab. Bind then runs on that control with InHospitalNumber
                            // and Id.
                            ctrlCtrlExams = ExamsCreator.Instance.GetForm_OtherCtrlExams(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        }
                        ExamsCreator.Instance.Invoke_OtherCtrlExams_Bind(ctrlCtrlExams, inpatient.InHospitalNumber, inpatient.Id);
                    }
                    else
                    {
                        string fullUrl;

                        if (SystemUtil.GetSystemParameter("ZS_SFQYXYBGMS", "N").ToUpper() == "Y")
                        {
                            if (SystemUtil.GetSystemParameter("ZS_XMKQYYUSE", "N").ToUpper() == "Y")
                            {
                                //BM_BRXXB0表的WDWID0 + PACS头部URL 组成地址
                                fullUrl = SystemUtil.GetSystemParameter("YS_PACSTWBGWZ");
                                if (fullUrl.Trim() != "")
                                {
                                    // Looks up WDWID0 for a registry row with the patient's name
                                    // and birthday and an empty ZYH000. Single quotes in the name
                                    // are doubled so that they stay inside the SQL literal. A null
                                    // name is treated as empty.
                                    string sql = "select WDWID0 from BM_BRXXB0 where BRXM00='" + (inpatient.Name ?? "").Replace("'", "''") + "' and BRCSRQ=" +
                                                 inpatient.Birthday + " and ZYH000 is null";
                                    DataTable dbrxx = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                                    // The first row's first column becomes the identifier appended
                                    // directly to the configured prefix to form the report URL.
                                    string pid = dbrxx.Rows[0][0].ToString();
                                    string url = fullUrl + pid;
                                    Process.Start(url);
                                    // IsUseUrl is called with the URL after it has been opened,
                                    // together with a label for this report source.
                                    OtherTool.IsUseUrl(url, "甲院检查报告");
                                }
                            }
                            else
                            {
                                fullUrl = SystemUtil.GetSystemParameter("YS_PACSTWBGWZ");
                                if (fullUrl.Trim() != "")
                                {
                                    // For prefix P and patient Id 42, the resulting URL is P +
                                    // "&HisId=42&kind=0".
                                    string url = fullUrl + "&HisId=" + inpatient.Id.ToString() + "&kind=0";
                                    Process.Start(url);
                                    OtherTool.IsUseUrl(url, "乙院报告");
                                }
                            }
                        }
                        else
                        {
                            bool his91 = false;
                            // his91 is true only when XT_HISXTDBB is exactly "9.0". The "N"
                            // default and its upper-casing leave it false when the parameter is
                            // unset. The flag is passed with the credentials number when the
                            // control is built.
                            if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "N").ToUpper() == "9.0")
                            {
                                his91 = true;
                            }
                            ResidentControl.ResidentControl ctrlCtrlExams = ExamsCreator.Instance.GetFormCtrlExams(inpatient.CredentialsNumber, his91);

                            //所有页面加载判断
                            if (AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlCtrlExams, "检查结果"))
                            {
                                ctrlCtrlExams = ExamsCreator.Instance.GetForm_CtrlExams(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                            }
                            ExamsCreator.Instance.Invoke_CtrlExams_Bind(ctrlCtrlExams, inpatient.InHospitalNumber, inpatient.Id);
                            // The print button is turned on only when ZS_SFXSBGDYAN is "Y" in any
                            // case. This happens after binding, so it applies to whichever control
                            // was bound.
                            if (SystemUtil.GetSystemParameter("ZS_SFXSBGDYAN", "N").ToUpper() == "Y")
                            {
                                ExamsCreator.Instance.Set_CtrlExams_ShowPrintBtn(ctrlCtrlExams, true);
                            }
                        }

                    }
                }
            }
            catch (System.Exception e)
            {
                SystemUtil.LogError(e, "检查报告");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 检查报告单
        /// </summary>
        private void ShowExams(string yjdjh0)
        {
            try
            {
                if (inpatientNode != null)
                {
                    InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                    // The control is built before the mode check, so in URL mode it is built but
                    // never added to a tab.
                    ResidentControl.ResidentControl ctrlCtrlExams = ExamsCreator.Instance.GetForm_CtrlExams(inpatient.InHospitalId);
                    string V_ZS_SFQYXYBGMS = SystemUtil.GetSystemParameter("ZS_SFQYXYBGMS", "N");
                    if (V_ZS_SFQYXYBGMS.ToUpper() == "Y")
                    {
                        string fullUrl = SystemUtil.GetSystemParameter("YS_PACSTWBGWZ");
                        if (fullUrl.Trim() != "")
                        {
                            string url = fullUrl + "&HisId=" + inpatient.Id + "&kind=0";
                            Process.Start(url);
                        }
                        // In URL mode, the method returns here and the yjdjh0 number is not used.
                        return;
                    }
                    if (AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlCtrlExams, "检查结果"))
                    {
                        ctrlCtrlExams = ExamsCreator.Instance.GetForm_CtrlExams(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    }
                    // Passes the report number to the control so that it can show that specific
                    // exam.
                    ExamsCreator.Instance.Set_CtrlExams_Yjdjh0(ctrlCtrlExams, yjdjh0);
                }
            }
            catch (System.Exception e)
            {
                SystemUtil.LogError(e, "检查结果");
            }
        }

        /// <summary>
        /// 显示检验信息
        /// </summary>
        /// <param name="yjdjh0"></param>
        /// <param name="txm000"></param>
        private void ShowObservation(string yjdjh0, string txm000)
        {
            if (inpatientNode != null && SystemUtil.GetSystemParameter("ZS_Observation") != null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl ctrlObservation;
                ResidentControl.ResidentControl check_Out_N;
                if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|').Length > 1)
                {
                    if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|')[1].ToString() == "M")
                    {
                        check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient, txm000);
                        NsOfficeEditorCreator.Instance.SetCheckOutEvent(check_Out_N, Check_Btn_Quote);
                        if (!AddTabs(Convert.ToString(inpatient.InHospitalId), check_Out_N, "检验报告"))
                        {
                            // Unlike the parameterless overload, this path does not check the
                            // control's type before casting it back from the selected tab.
                            check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        }
                        NsOfficeEditorCreator.Instance.SetCheckButtonVisible(check_Out_N);
                    }
                }
                else
                {
                    if (SystemUtil.GetSystemParameter("ZS_Observation") == "Y"
                    || SystemUtil.GetSystemParameter("ZS_Observation") == "M"
                        || SystemUtil.GetSystemParameter("ZS_Observation") == "X")
                    {
                        check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient, txm000);
                        NsOfficeEditorCreator.Instance.SetCheckOutEvent(check_Out_N, Check_Btn_Quote);
                        if (!AddTabs(Convert.ToString(inpatient.InHospitalId), check_Out_N, "检验报告"))
                        {
                            check_Out_N = NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        }
                        NsOfficeEditorCreator.Instance.SetCheckButtonVisible(check_Out_N);
                    }
                    else
                    {
                        ctrlObservation = ObservationQueryCreator.Instance.GetForm_CtrlObservationOther(inpatient.InHospitalNumber.ToString());
                        //所有页面加载判断
                        if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlObservation, "检验报告"))
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 显示医疗信息一览表
        /// </summary>
        private void ShowMedicalInfoView()
        {
            // The selected patient tab is expected to host an inner DotNetBar TabControl as its
            // first child. The overview opens only when that inner control has no tabs yet and a
            // patient node exists.
            DevComponents.DotNetBar.TabControl patientTabs = (DevComponents.DotNetBar.TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
            if ((inpatientNode != null) && (patientTabs.Tabs.Count == 0))
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // The patient node's parent Tag holds the doctor group that is passed to the
                // overview.
                DoctorGroupEntity parent = (DoctorGroupEntity)inpatientNode.Parent.Tag;

                // The ShowExams and ShowObservation method groups are passed to the constructor.
                // The compiler picks the overloads whose parameters match its delegate types,
                // which are the report-number variants.
                Medical.Resident.Inpatient.MedicalInfoView.CtrlMedicalInfoView ctrlTitle = new MedicalInfoView.CtrlMedicalInfoView(parent, inpatient, ShowExams, ShowObservation);
                if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlTitle, "医疗信息一览表"))
                {
                    if (tabcontrol.SelectedTab != null)
                    {
                        ctrlTitle = (MedicalInfoView.CtrlMedicalInfoView)(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        ctrlTitle.ResetInpatient(inpatient.Id);
                    }
                }
            }
        }

        private void ShowMultimedia()
        {
            if (inpatientNode != null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                Medical.Resident.Multimedia.CtrlMultimedia ctrlMultimedia = new Multimedia.CtrlMultimedia();
                // Patient is assigned before AddTabs, so a newly added control already carries the
                // patient. An existing tab's control is only read back and is not updated.
                ctrlMultimedia.Patient = inpatient;
                if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlMultimedia, "多媒体库"))
                {
                    if (tabcontrol.SelectedTab != null)
                    {
                        ctrlMultimedia = (Multimedia.CtrlMultimedia)(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    }
                }
            }
        }

        /// <summary>
        /// symbolType is a field cached across calls. The config file is read only while it is
        /// empty, so editing animalheatConfig.xml takes effect only in a fresh form. Setting
        /// XmlResolver to null stops the XML load from fetching external resources. A symboltype
        /// value that is not numeric makes Convert.ToInt32 throw, and the error appears in a
        /// message box.
        /// </summary>
        private void ShowAnimalHeatInfo()
        {
            try
            {
                if (symbolType == "")
                {
                    if (File.Exists("animalheatConfig.xml"))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.XmlResolver = null;
                        xmldoc.Load("animalheatConfig.xml");
                        XmlNode symboltypenode = xmldoc.SelectSingleNode("config/symboltype");
                        symbolType = symboltypenode.InnerText;
                    }
                }
                if (symbolType != "")
                {
                    TreeNode tn;
                    InpatientEntity inpatient;
                    if (Convert.ToInt32(symbolType) == 4)//修改双层体温记录单
                    {
                        tn = trvInpatient.SelectedNode;
                        // These charts open only when the selected node sits at the second level
                        // of the tree, meaning its parent is a root.
                        if (tn != null && tn.Parent.Parent == null)
                        {
                            inpatient = (InpatientEntity)inpatientNode.Tag;
                            // Value 4 selects CtrlAnimalHeatReport1 built with false. Other values
                            // go to the version check below.
                            CtrlAnimalHeatReport1 ctrlAnimalHeatReport = new CtrlAnimalHeatReport1(inpatient.InHospitalId, false);
                            ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                            if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlAnimalHeatReport, "体温单"))
                            {
                                ctrlAnimalHeatReport = (CtrlAnimalHeatReport1)(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                ctrlAnimalHeatReport.ResetInpatient(inpatient.InHospitalId);
                            }
                            ctrlAnimalHeatReport.Focus();
                        }
                    }
                    else
                    {
                        // An XT_HISXTDBB of "9.0" selects CtrlAnimalHeatReportNew, built from the
                        // whole entity. Every other value uses CtrlAnimalHeatReport built with
                        // true.
                        if (SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
                        {
                            tn = trvInpatient.SelectedNode;
                            if (tn != null && tn.Parent.Parent == null)
                            {
                                inpatient = (InpatientEntity)inpatientNode.Tag;
                                CtrlAnimalHeatReportNew ctrlAnimalHeatReport = new CtrlAnimalHeatReportNew(inpatient);
                                ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                                if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlAnimalHeatReport, "体温单"))
                                {
                                    ctrlAnimalHeatReport = (CtrlAnimalHeatReportNew)(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                    ctrlAnimalHeatReport.ResetInpatient(inpatient.InHospitalId);
                                }
                                ctrlAnimalHeatReport.Focus();
                            }
                        }
                        else
                        {
                            tn = trvInpatient.SelectedNode;
                            if (tn != null && tn.Parent.Parent == null)
                            {
                                inpatient = (InpatientEntity)inpatientNode.Tag;
                                CtrlAnimalHeatReport ctrlAnimalHeatReport = new CtrlAnimalHeatReport(inpatient.InHospitalId, true);
                                ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                                if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlAnimalHeatReport, "体温单"))
                                {
                                    ctrlAnimalHeatReport = (CtrlAnimalHeatReport)(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                    ctrlAnimalHeatReport.ResetInpatient(inpatient.InHospitalId);
                                }
                                ctrlAnimalHeatReport.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //疼痛体温单
        private void ShowAcheAnimalHeatInfo()
        {
            try
            {
                // Unlike symbolType, this setting is not cached: the file is read again on every
                // call. A missing file leaves it empty, and then nothing opens.
                string ttAnimalHeatType = "";//疼痛管理状态
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.Load("animalheatConfig.xml");
                    XmlNode ttAnimalHeatTypenode = xmldoc.SelectSingleNode("config/ttAnimalHeatType");
                    ttAnimalHeatType = ttAnimalHeatTypenode.InnerText;
                }
                if (ttAnimalHeatType != "")
                {
                    // Only the value 1 opens the pain chart. Any other number does nothing, and
                    // text that is not numeric is reported through the catch block.
                    if (Convert.ToInt32(ttAnimalHeatType) == 1)
                    {
                        TreeNode tn = trvInpatient.SelectedNode;
                        if (tn != null && tn.Parent.Parent == null)
                        {
                            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                            CtrlAnimalHeatReport3 ctrlAnimalHeatReport = new CtrlAnimalHeatReport3(inpatient.InHospitalId, true);
                            ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                            if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlAnimalHeatReport, "疼痛体温单"))
                            {
                                ctrlAnimalHeatReport = (CtrlAnimalHeatReport3)(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                                ctrlAnimalHeatReport.ResetInpatient(inpatient.InHospitalId);
                            }
                            ctrlAnimalHeatReport.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 显示医嘱信息
        /// </summary>
        private void ShowDoctorAdviceInfo()
        {
            // Runs when nothing is selected or a root node is selected. A null selection still
            // depends on inpatientNode being set.
            TreeNode tr = trvInpatient.SelectedNode;
            if (tr == null || tr.Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl Main2 = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(inpatient);
                // Event handlers and read-only mode are set on the new control before AddTabs. If
                // the tab already exists, the same property and read-only setup is applied to the
                // control read back from it.
                DoctorAdviCeMSCreator.Instance.DoctorAdviceDoFun(Main2, ctrlEntry_DoFun);
                DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(Main2);
                DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Apply(Main2, ctrlDCMS_Apply);
                DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_ApplyKjyw(Main2, ctrlDCMS_ApplyKjyw);
                // The tab key is the fixed string "other" rather than the InHospitalId.
                // ShowClinicPathInfo looks for this same key by name to find the doctor advice
                // control.
                if (!AddTabs("other", Main2, "医嘱管理"))
                {
                    ResidentControl.ResidentControl ctrlCtrlEntry = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(ctrlCtrlEntry, inpatient, inpatient.InHospitalId);
                    DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(ctrlCtrlEntry);
                }

                //当前医疗组病人是路径类病人，该医疗组拥有路径权限并且有病人路径执行记录
                if (inpatient.Sfljbr == "1" && SystemUtil.GetSystemParameter("ZS_SJBRTCLJ") == "M")
                {
                    // isDoctor is true when the login user's id, as a string, equals any of the
                    // three doctor numbers on the patient.
                    bool isDoctor = (inpatient.Zzysbh == SystemUtil.LoginUser.UserId.ToString() ||
                                     inpatient.Zrysbh == SystemUtil.LoginUser.UserId.ToString() ||
                                     inpatient.Sxysbh == SystemUtil.LoginUser.UserId.ToString());
                    if (isDoctor)
                    {
                        DataTable dt = pathHandler.GetPathExecute(inpatient.InHospitalId);
                        if (dt.Rows.Count > 0)
                        {
                            // Keeps path execution rows whose zxjsrq is on or after
                            // SystemUtil.BeginDate, using a DataTable filter on string literals.
                            // Only the first matching row is checked.
                            DataRow[] dr = dt.Select("zxjsrq>='" + SystemUtil.BeginDate + "'");
                            if (dr.Length > 0)
                            {
                                string xgrq00 = Convert.ToString(dr[0]["xgrq00"]);
                                int sqryxh = Convert.ToInt32(dr[0]["BRZXJD"]);
                                // Example: if xgrq00 is an earlier date than BeginDate, the path
                                // window opens and UpdateLJZXQK runs with that row's BRZXJD. If
                                // they are equal, nothing is shown.
                                if (xgrq00 != SystemUtil.BeginDate)
                                {
                                    ShowClinicPathInfo();
                                    pathHandler.UpdateLJZXQK(sqryxh);//更新路径执行的修改日期，防止重复输出医嘱
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 二级科室使用抗菌药物时的医嘱选择界面控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlDCMS_ApplyKjyw(object sender, EventArgs e)
        {
            VW_ZS_YZLL00 dm = ((VW_ZS_YZLL00)sender);

            MedicalRecordItemEntity mRecordItem = writHandler.GetMedicalRecordItem("4E");
            // The template dialog is given currentInpatient. All later steps run only when the
            // dialog returns OK.
            FrmSelectRecordTemplate frmSRT = new FrmSelectRecordTemplate(mRecordItem, "0", null);
            frmSRT.currents = currentInpatient;
            if (frmSRT.ShowDialog() == DialogResult.OK)
            {
                int templateId = frmSRT.templateId;
                System.Windows.Forms.Control form = NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                SetLoadFormPoision(form);
                //准备继承电子病历和VOICE的开方人，处方时间
                NsOfficeEditorCreator.Instance.GetNsOfficefrmSRT(form, frmSRT.CFYSXM, frmSRT.CFYS00, frmSRT.CFDJBH, frmSRT.CFDJMC, frmSRT.HZID00, frmSRT.SSDH00);
                // Loads the chosen template in Word form into the editor in "NEW" mode for
                // currentInpatient and the record item.
                NsOfficeEditorCreator.Instance.GetNsOffice(form, currentInpatient,
                    handler.GetMedicalRecordTemplate(frmSRT.templateId, MedicalRecordTemplateType.Word),
                    mRecordItem, null, "NEW", 0, "");
                // The tag is the prefix followed by InHospitalId, templateId and the item code.
                // For example, 1234, 56 and "4E" give "ctrlEntry1234564E".
                form.Tag = "ctrlEntry" + currentInpatient.InHospitalId.ToString() + templateId.ToString() + mRecordItem.Code.ToString();

                NsOfficeEditorCreator.Instance.EMREditorDoFun(form, new EventHandler(ctrlEntry_DoFun));
                NsOfficeEditorCreator.Instance.EMREditorRecord(form, new EventHandler(ctrl_OpenMedicalRecord));
                NsOfficeEditorCreator.Instance.EMREditorClick(form, new EventHandler(ctrlEntry_CloseTabClick));
                if (nodeDoctorAdvice != null)
                {
                    // Selects the doctor advice node when it is known, so that the following
                    // SelectPatientNode call acts on that selection.
                    trvInpatient.SelectedNode = nodeDoctorAdvice;
                }

                isKjyw = true;//抗菌药物使用申请时临时变量为1,调用完UI后即刻重新赋值给0
                SelectPatientNode(selectTreeNode, trvInpatient.Name);
                isKjyw = false;//抗菌药物使用申请时临时变量为1,调用完UI后即刻重新赋值给0

                // The tag is rebuilt with the "ctrlEntryWSHB" prefix after the node selection and
                // before AddTabs, so the tab is added under this second form of the tag.
                form.Tag = "ctrlEntryWSHB" + currentInpatient.InHospitalId.ToString() + templateId.ToString() +
                           mRecordItem.Code.ToString();

                AddTabs(Convert.ToString(currentInpatient.InHospitalId), form, "抗菌药物使用申请");
            }
        }

        /// <summary>
        /// 显示临床路径界面
        /// </summary>
        private void ShowClinicPathInfo()
        {
            TreeNode tr = trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            if (inpatient.Sfljbr != "1")
            {
                FrmPathPatientAdvView frm = new FrmPathPatientAdvView();
                frm.SetControlState(inpatient.InHospitalNumber);
                frm.ShowDialog();
            }
            else
            {
                FrmPathAdvice frm = new FrmPathAdvice(inpatient, "2");
                if (frm.ParentFormRefresh == true)
                {
                    MessageBox.Show("病人已经出径，无法执行路径医嘱", "路径医嘱");
                    RefreshTrvDocGroup();
                }
                else
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ResidentControl.ResidentControl ctrlCtrlEntry = null;
                        DevComponents.DotNetBar.TabControl tabC = null;
                        SuperTabItem tabSelf = null;
                        // Finds the patient tab named "other", which ShowDoctorAdviceInfo creates,
                        // and its inner TabControl. Without that tab, nothing is refreshed after
                        // OK.
                        foreach (SuperTabItem item in TabPatient.Tabs)
                        {
                            if (item.Name == "other")
                            {
                                tabSelf = item;
                                tabC = (DevComponents.DotNetBar.TabControl)item.AttachedControl.Controls[0];
                                break;
                            }
                        }
                        if (tabC != null)
                        {
                            foreach (TabItem item in tabC.Tabs)
                            {
                                System.Windows.Forms.Control itemcontrol = item.AttachedControl.Controls[0];
                                // Matches the doctor advice control by its Name
                                // "MainDoctorAdvice". If IsOther is true for this InHospitalId,
                                // the control is re-pointed to the patient. Otherwise its grid is
                                // rebound. Either way, it is then made read-only and its tabs are
                                // brought to the front.
                                if (itemcontrol.Name == "MainDoctorAdvice")
                                {
                                    ctrlCtrlEntry = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(itemcontrol);

                                    if (DoctorAdviCeMSCreator.Instance.IsOther(ctrlCtrlEntry, inpatient.InHospitalId))
                                    {
                                        DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(ctrlCtrlEntry, inpatient, inpatient.InHospitalId);
                                    }
                                    else DoctorAdviCeMSCreator.Instance.MainDoctorAdviceReBindDataGridView(ctrlCtrlEntry);
                                    DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(ctrlCtrlEntry);
                                    TabPatient.SelectedTab = tabSelf;
                                    tabC.SelectedTab = item;

                                    break;
                                }
                            }
                            // With no doctor advice control inside the "other" tab, one is opened
                            // through ShowDoctorAdviceInfo and the outer tab is selected.
                            if (ctrlCtrlEntry == null)
                            {
                                ShowDoctorAdviceInfo();
                                TabPatient.SelectedTab = tabSelf;
                            }
                        }
                    }
                    // Checked whether or not the dialog returned OK. When the path has ended, the
                    // tree selection is cleared and the doctor group tree is rebuilt for
                    // selectArea.
                    if (frm.isEndPath)
                    {
                        trvInpatient.SelectedNode = null;
                        InitTrvDocGroup(selectArea);
                    }
                }
            }
        }
    }
}
