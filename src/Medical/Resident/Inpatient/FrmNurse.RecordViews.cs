/*
 * Opens patient record modules as tabs in the nurse form's tab control, one method per module.
 * Most methods first require the selected node of trvInpatient to be a root node. They take the
 * patient from the inpatientNode field, from the Tag of trvDocGroup's selected node, or from a
 * passed entity, and ask a ModuleLib creator for a ResidentControl. AddTabs adds that control.
 * When it returns false, the code treats the selected tab's first child control as the
 * already-open module and points it at the patient instead. System parameters read through
 * SystemUtil.GetSystemParameter choose between control variants. The field symbolType caches the
 * temperature-chart type read from an XML file.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Medical.Entity.Common;
using Medical.Common.Util;
using Medical.Resident.ResidentControl;
using Medical.Resident.PhysiqueCharacter;
using Medical.Common.Handler;
using Medical.Control.DictionarySelector;
using Medical.Common;
using ModuleLib;



namespace Medical.Resident.Inpatient
{
    public partial class FrmNurse : System.Windows.Forms.Form
    {
        #region 显示具体模块

        /// <summary>
        /// 检验报告
        /// </summary>
        private void ShowObservation()
        {
            // Only a root node of trvInpatient opens this module; any deeper selection returns
            // with no change. The patient itself comes from the inpatientNode field, not from the
            // selected node.
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

            // ZS_Observation picks the lab-report viewer. Null or "N" shows nothing. "C" opens the
            // observation query by patient Id. A value containing '|' is judged by its second
            // part. "Y", "M", "X" or "W" open the checkout editor. Any other value opens the other
            // observation query by in-hospital number.
            if (SystemUtil.GetSystemParameter("ZS_Observation") != null)
            {
                if (SystemUtil.GetSystemParameter("ZS_Observation") == "N")
                {
                    return;
                }
                if (SystemUtil.GetSystemParameter("ZS_Observation") == "C")
                {
                    // When the tab is reused, the open observation control is reset to this
                    // patient's Id rather than replaced.
                    ResidentControl.ResidentControl ctrlObservation = ModuleLib.ObservationQueryCreator.Instance.GetForm_CtrlObservation(inpatient.Id);
                    if (!AddTabs(ctrlObservation, "检验报告"))
                    {
                        ModuleLib.ObservationQueryCreator.Instance.Invoke_CtrlObservation_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.Id);
                    }
                }
                else
                {
                    // With a '|' in the value, only the part after the first '|' counts. "Y|M"
                    // splits into two parts with "M" second and opens the checkout editor, while
                    // "Y|X" opens nothing.
                    if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|').Length > 1)
                    {
                        if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|')[1].ToString() == "M")
                        {
                            ResidentControl.ResidentControl checkOut = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient);
                            if (!AddTabs(checkOut, "检验报告"))
                            {
                                // When the tab already exists, GetForm_CheckOut is called again
                                // with the open control in place of the patient.
                                checkOut = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                            }
                        }
                    }
                    else
                    {
                        // Only these four plain values open the checkout editor with its print
                        // option made visible. The print call runs whether the control is new or
                        // reused.
                        if (SystemUtil.GetSystemParameter("ZS_Observation") == "Y" || SystemUtil.GetSystemParameter("ZS_Observation") == "M" || SystemUtil.GetSystemParameter("ZS_Observation") == "X" || SystemUtil.GetSystemParameter("ZS_Observation") == "W")
                        {
                            ResidentControl.ResidentControl checkOut = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient);
                            if (!AddTabs(checkOut, "检验报告"))
                            {
                                checkOut = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                            }
                            ModuleLib.NsOfficeEditorCreator.Instance.SetCheckPrintVisible(checkOut);
                        }
                        else
                        {
                            // Every other plain value, such as "A", passes the in-hospital number
                            // as a string here rather than the patient Id.
                            ResidentControl.ResidentControl ctrlObservation = ModuleLib.ObservationQueryCreator.Instance.GetForm_CtrlObservationOther(inpatient.InHospitalNumber.ToString());
                            if (!AddTabs(ctrlObservation, "检验报告"))
                            {
                            }
                        }
                    }
                }
            }

        }



        /// <summary>
        /// 检查结果
        /// </summary>
        private void ShowExams()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

            // Only a null parameter or "n" in either case selects the plain CtrlExams; every other
            // value selects the other exams control. Both are created by InHospitalId but bound by
            // InHospitalNumber and Id.
            string ZS_CtrlExams = SystemUtil.GetSystemParameter("ZS_CtrlExams");
            if (ZS_CtrlExams != null && ZS_CtrlExams.ToLower() != "n")
            {
                ResidentControl.ResidentControl resi = ModuleLib.ExamsCreator.Instance.GetForm_OtherCtrlExams(inpatient.InHospitalId);
                if (!AddTabs(resi, "检查结果"))
                {
                    // The cast assumes the selected tab's first child is a ResidentControl.
                    resi = (ResidentControl.ResidentControl)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                // Binding runs whatever AddTabs returned, and it targets the control shown on
                // the tab.
                ModuleLib.ExamsCreator.Instance.Invoke_OtherCtrlExams_Bind(resi, inpatient.InHospitalNumber, inpatient.Id);
            }
            else
            {
                ResidentControl.ResidentControl ctrlExams = ModuleLib.ExamsCreator.Instance.GetForm_CtrlExams(inpatient.InHospitalId);
                if (!AddTabs(ctrlExams, "检查结果"))
                {
                    ctrlExams = (ResidentControl.ResidentControl)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                ModuleLib.ExamsCreator.Instance.Invoke_CtrlExams_Bind(ctrlExams, inpatient.InHospitalNumber, inpatient.Id);
            }
        }

        /// <summary>
        /// 体温单
        /// </summary>
        private void ShowAnimalHeatInfo()
        {
            try
            {
                // symbolType is a cached field. The XML file is read only while the field is
                // empty, so once a value is loaded, later calls skip the file. The path is
                // relative to the process's current directory.
                if (symbolType == "")
                {
                    if (File.Exists("animalheatConfig.xml"))
                    {
                        XmlDocument XmlDCommon = new XmlDocument();
                        XmlDCommon.Load("animalheatConfig.xml");
                        XmlNode XmlNd = XmlDCommon.SelectSingleNode("config/symboltype");
                        symbolType = XmlNd.InnerText;
                    }
                }
                // If the file is missing, symbolType stays empty and nothing opens. A non-numeric
                // value makes Convert.ToInt32 throw, and the catch shows that error as a message
                // box.
                if (symbolType != "")
                {
                    // Type 4 uses CtrlAnimalHeatReport1; every other number uses
                    // CtrlAnimalHeatReport.
                    if (Convert.ToInt32(symbolType) == 4)
                    {
                        TreeNode temp = this.trvInpatient.SelectedNode;
                        // The chart opens only when the selected node's parent is a root node, so
                        // the node sits on the second level of trvInpatient. The patient still
                        // comes from inpatientNode.
                        if (temp != null && temp.Parent.Parent == null)//采集体温单
                        {
                            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

                            // A new report control is built on every call. If AddTabs returns
                            // false, that control is dropped and the open chart is reset to this
                            // patient instead.
                            CtrlAnimalHeatReport1 ctrlAnimalHeatReport = new CtrlAnimalHeatReport1(inpatient.InHospitalId, false);
                            ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                            if (!AddTabs(ctrlAnimalHeatReport, "体温单"))
                            {
                                ctrlAnimalHeatReport = (CtrlAnimalHeatReport1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                                ctrlAnimalHeatReport.ResetInpatient(inpatient.InHospitalId);
                            }
                            ctrlAnimalHeatReport.Focus();
                        }
                    }
                    else
                    {
                        TreeNode temp = this.trvInpatient.SelectedNode;
                        if (temp != null && temp.Parent.Parent == null)//采集体温单
                        {
                            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

                            CtrlAnimalHeatReport ctrlAnimalHeatReport = new CtrlAnimalHeatReport(inpatient.InHospitalId, false);
                            ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                            if (!AddTabs(ctrlAnimalHeatReport, "体温单"))
                            {
                                ctrlAnimalHeatReport = (CtrlAnimalHeatReport)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                                ctrlAnimalHeatReport.ResetInpatient(inpatient.InHospitalId);
                            }
                            ctrlAnimalHeatReport.Focus();
                        }
                    }
                }
            }
            catch (Exception err1)
            {
                MessageBox.Show(err1.ToString());
            }
        }


        /// <summary>
        /// Makes the same chart-type choice as ShowAnimalHeatInfo, but uses the passed patient
        /// instead of the tree selection, so the node level is not checked. A null patient opens
        /// nothing. After the control is added or reused, the patient data is rebound: through
        /// RebindPatientData on the type 4 control and through RebindPatientDate on the other.
        /// </summary>
        private void ShowAnimalHeatInfo2(InpatientEntity tempInpatient)
        {
            try
            {
                if (symbolType == "")
                {
                    if (File.Exists("animalheatConfig.xml"))
                    {
                        XmlDocument XmlDCommon = new XmlDocument();
                        XmlDCommon.Load("animalheatConfig.xml");
                        XmlNode XmlNd = XmlDCommon.SelectSingleNode("config/symboltype");
                        symbolType = XmlNd.InnerText;
                    }
                }
                if (symbolType != "")
                {
                    if (Convert.ToInt32(symbolType) == 4)
                    {
                        TreeNode temp = this.trvInpatient.SelectedNode;
                        if (tempInpatient!=null)//采集体温单
                        {

                            CtrlAnimalHeatReport1 ctrlAnimalHeatReport = new CtrlAnimalHeatReport1(tempInpatient.InHospitalId, false);
                            ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                            if (!AddTabs(ctrlAnimalHeatReport, "体温单"))
                            {
                                ctrlAnimalHeatReport = (CtrlAnimalHeatReport1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                                ctrlAnimalHeatReport.ResetInpatient(tempInpatient.InHospitalId);
                            }
                            ctrlAnimalHeatReport.RebindPatientData(tempInpatient.InHospitalId);
                            ctrlAnimalHeatReport.Focus();
                        }
                    }
                    else
                    {
                        TreeNode temp = this.trvInpatient.SelectedNode;
                        if (tempInpatient != null)//采集体温单
                        {

                            CtrlAnimalHeatReport  ctrlAnimalHeatReport = new CtrlAnimalHeatReport(tempInpatient.InHospitalId, false);
                            ctrlAnimalHeatReport.Dock = DockStyle.Fill;
                            if (!AddTabs(ctrlAnimalHeatReport, "体温单"))
                            {
                                ctrlAnimalHeatReport = (CtrlAnimalHeatReport)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                                ctrlAnimalHeatReport.ResetInpatient(tempInpatient.InHospitalId);
                            }
                            ctrlAnimalHeatReport.RebindPatientDate(tempInpatient.InHospitalId);
                            ctrlAnimalHeatReport.Focus();
                        }
                    }
                }
            }
            catch (Exception err1)
            {
                MessageBox.Show(err1.ToString());
            }
        }



        /// <summary>
        /// 医嘱管理
        /// </summary>
        private void ShowDoctorAdviceInfo()
        {
            // Same root-node check as the other modules. The Apply handler is wired only onto the
            // newly created control, and this happens before AddTabs.
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;

            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            ResidentControl.ResidentControl controlDCMS = ModuleLib.DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(true, inpatient);
            ModuleLib.DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Apply(controlDCMS, new EventHandler(ctrlDCMS_Apply));
            if (!AddTabs(controlDCMS, "医嘱管理"))
            {
                // When the tab is reused, only the patient properties of the open doctor-advice
                // control are set again.
                ModuleLib.DoctorAdviCeMSCreator.Instance.Set_MainDoctorAdvice_Property(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient, inpatient.InHospitalId);
            }
        }

        /// <summary>
        /// Apply handler raised by the doctor-advice control. sender must be a string holding an
        /// integer order id; Convert.ToInt32 throws on anything else. The handler loads the order's
        /// apply data, fills a project-apply editor and opens it as a tab.
        /// </summary>
        private void ctrlDCMS_Apply(object sender, EventArgs e)
        {
            int _iOrderID = Convert.ToInt32((string)sender);

            string ZSXMLB0 = "";
            string ZLXMJC = "";
            string YJDJH0 = "";
            // Only the first row of the first table is read. ZYSQID goes into ZSXMLB0, and ZLXMJC
            // later becomes the prefix of the tab title.
            DataSet ds = ModuleLib.EditorApplyCreator.Instance.Get_FrmNsOfficeEditorApplyDataSet(_iOrderID.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                ZSXMLB0 = dr["ZYSQID"].ToString();
                ZLXMJC = dr["ZLXMJC"].ToString();
                YJDJH0 = dr["YJDJH0"].ToString();
            }
            // An empty ZYSQID stops here with a message, and so does a result with no rows. This
            // also keeps int.Parse below from receiving an empty string.
            if (ZSXMLB0 == "")
            {
                MessageBox.Show("没有相关申请", "项目申请", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ResidentControl.ResidentControl FrmNsOfficeEditorApply = ModuleLib.EditorApplyCreator.Instance.GetForm_FrmNsOfficeEditorApply();
            // The patient comes from inpatientNode at the moment the Apply event fires, not from
            // the order.
            TreeNode curNode = inpatientNode;
            InpatientEntity inpatient = (InpatientEntity)curNode.Tag;
            ModuleLib.EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(FrmNsOfficeEditorApply, inpatient, ZSXMLB0);

            // If no saved entity exists for this order, the editor is filled from the in-hospital
            // id, the order id, the parsed ZSXMLB0 and currentInpatient. Otherwise it is filled
            // from the saved entity.
            YS_XMSQD0Entity entity = ModuleLib.EditorApplyCreator.Instance.Get_FrmNsOfficeEditorApplyEntity(_iOrderID);
            if (entity == null)
            {
                ModuleLib.EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(FrmNsOfficeEditorApply, inpatient.InHospitalId, _iOrderID.ToString(), int.Parse(ZSXMLB0), currentInpatient);
            }
            else
            {
                ModuleLib.EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(FrmNsOfficeEditorApply, entity);
            }
            // Example: ZLXMJC "CT" gives the title "CT项目申请". EditorApplyDoFun runs before the
            // control is added to a tab, and the result of AddTabs is ignored.
            string titleStr = ZLXMJC + "项目申请";
            ModuleLib.EditorApplyCreator.Instance.EditorApplyDoFun(FrmNsOfficeEditorApply);
            AddTabs(FrmNsOfficeEditorApply, titleStr);

        }

        /// <summary>
        /// 住院病案
        /// </summary>
        private void ShowFirstPage()
        {
            if (((TreeNode)this.trvInpatient.SelectedNode).Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

                // ZS_YLLX00 must be "1" or "0"; any other value, null included, throws
                // CustomedException. In either case, ZS_XYSYSFZX "1" in any case opens the MW
                // western first page. Null, empty or "0" opens CtrlBASY_ZY, and any other value
                // opens nothing.
                string ZS_YLLX00 = SystemUtil.GetSystemParameter("ZS_YLLX00");
                string ZS_XYSYSFZX = SystemUtil.GetSystemParameter("ZS_XYSYSFZX");

                if (ZS_YLLX00 == "1")
                {

                    // The is-String test is false for null, so a null value falls through to the
                    // IsNullOrEmpty branch.
                    if (ZS_XYSYSFZX is String && (ZS_XYSYSFZX).ToLower() == "1")
                    {
                        ResidentControl.ResidentControl ctrlBASY_ZY1 = ModuleLib.MedicalFirstPageCreator.Instance.GetForm_MWCtrlBASY_ZY1(inpatient.InHospitalId);
                        if (!AddTabs(ctrlBASY_ZY1, "西医病案首页"))
                        {
                            ModuleLib.MedicalFirstPageCreator.Instance.Invoke_MWCtrlBASY_ZY1_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                        }
                    }
                    else if (String.IsNullOrEmpty(ZS_XYSYSFZX) || String.Equals(ZS_XYSYSFZX.ToLower(), "0"))
                    {
                        ResidentControl.ResidentControl ctrlBASY_ZY = ModuleLib.MedicalFirstPageCreator.Instance.GetForm_CtrlBASY_ZY(inpatient.InHospitalId);
                        // Under ZS_YLLX00 "1" this control gets the title "病案首页"; under "0" the
                        // same control gets "西医病案首页".
                        if (!AddTabs(ctrlBASY_ZY, "病案首页"))
                        {
                            ModuleLib.MedicalFirstPageCreator.Instance.Invoke_CtrlBASY_ZY_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                        }
                    }

                }
                else if (ZS_YLLX00 == "0")
                {
                    if (ZS_XYSYSFZX is String && (ZS_XYSYSFZX).ToLower() == "1")
                    {
                        ResidentControl.ResidentControl ctrlBASY_ZY1 = ModuleLib.MedicalFirstPageCreator.Instance.GetForm_MWCtrlBASY_ZY1(inpatient.InHospitalId);
                        if (!AddTabs(ctrlBASY_ZY1, "西医病案首页"))
                        {
                            ModuleLib.MedicalFirstPageCreator.Instance.Invoke_MWCtrlBASY_ZY1_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                        }
                    }
                    else if (String.IsNullOrEmpty(ZS_XYSYSFZX) || String.Equals(ZS_XYSYSFZX.ToLower(), "0"))
                    {
                        ResidentControl.ResidentControl ctrlBASY_ZY = ModuleLib.MedicalFirstPageCreator.Instance.GetForm_CtrlBASY_ZY(inpatient.InHospitalId);
                        if (!AddTabs(ctrlBASY_ZY, "西医病案首页"))
                        {
                            ModuleLib.MedicalFirstPageCreator.Instance.Invoke_CtrlBASY_ZY_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                        }
                    }
                }
                else
                {
                    throw new CustomedException("系统参数[ZS_YLLX00]值错误！");
                }
            }
        }

        /// <summary>
        /// Opens the Chinese-medicine first page for a root node. Before the control is added, it
        /// is hidden and both of its panels are made read-only. When the tab is reused, only
        /// ResetInpatient runs on the open control; the hide and read-only calls affect only the
        /// new control.
        /// </summary>
        private void ShowCHFirstPage()
        {
            if (((TreeNode)this.trvInpatient.SelectedNode).Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;

                ResidentControl.ResidentControl ctrlBASY_ZY1 = ModuleLib.MedicalFirstPageCreator.Instance.GetForm_CtrlBASY_ZY1(inpatient.InHospitalId);
                ModuleLib.MedicalFirstPageCreator.Instance.Set_MWCtrlBASY_ZY1_Visible(ctrlBASY_ZY1, false);
                ModuleLib.MedicalFirstPageCreator.Instance.Invoke_MWCtrlBASY_ZY1_Panel1_ReadOnly(ctrlBASY_ZY1);
                ModuleLib.MedicalFirstPageCreator.Instance.Invoke_MWCtrlBASY_ZY1_Panel2_ReadOnly(ctrlBASY_ZY1);
                if (!AddTabs(ctrlBASY_ZY1, "中医病案首页"))
                {
                    ModuleLib.MedicalFirstPageCreator.Instance.Invoke_CtrlBASY_ZY1_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                }
            }
        }

        private void ShowNewCHFirstPage()
        {
            if (((TreeNode)this.trvInpatient.SelectedNode).Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                #region 是否是新病案
                // This check applies only when ZS_XBASY is "Y" and OutDate is not the literal
                // "20991231". In that case, an out date earlier than the new first-page start date
                // shows a message and stops here.
                if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
                {
                    if (inpatient.OutDate != "20991231")
                    {
                        // A null or empty OutTime counts as midnight.
                        DateTime outDate = CommonHandler.GetDateTime(inpatient.OutDate, (inpatient.OutTime == null || inpatient.OutTime == "") ? "00:00:00" : inpatient.OutTime);
                        // The start date is the EndDate key of the StartDateSet section, read
                        // through GetDefaultIni. A built-in fallback is used when that read
                        // returns blank, which includes the case of a missing ini file.
                        DateTime newFirstPageStartDate = CommonHandler.GetDateTime((GetDefaultIni("StartDateSet", "EndDate").Trim() == "" ? "20130701" : GetDefaultIni("StartDateSet", "EndDate")), "00:00:00");//病案新增字段的启用日期
                        if (outDate < newFirstPageStartDate)
                        {
                            MessageBox.Show("请使用旧病案首页！");
                            return;
                        }
                    }
                }
                #endregion
                ResidentControl.ResidentControl newCtrlBASY_ZY2 = ModuleLib.MedicalFirstPageCreator.Instance.GetForm_NewCtrlBASY_ZY2(inpatient.InHospitalId);
                ModuleLib.MedicalFirstPageCreator.Instance.Set_NewCtrlBASY_ZY2_Visible(newCtrlBASY_ZY2, false);
                ModuleLib.MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY2_Panel1_ReadOnly(newCtrlBASY_ZY2);
                ModuleLib.MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY2_Panel2_ReadOnly(newCtrlBASY_ZY2);
                // When the tab is reused, both panels of the open control are made read-only again
                // before ResetInpatient switches its patient.
                if (!AddTabs(newCtrlBASY_ZY2, "中医病案首页(新)"))
                {
                    ModuleLib.MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY2_Panel1_ReadOnly(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    ModuleLib.MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY2_Panel2_ReadOnly(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    ModuleLib.MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY2_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// Recursively locks a control tree by descending into any control that has children.
        /// SelectBox, MultiSelectBox and DataGridViewX are the exceptions: they are handled as
        /// leaves even when they have children, so each is disabled as a whole.
        /// </summary>
        private void SetReadonly(System.Windows.Forms.Control col)
        {
            if (col.Controls.Count > 0 && col.GetType().ToString() != "Medical.Control.DictionarySelector.SelectBox" 
                && col.GetType().ToString() != "Medical.Control.DictionarySelector.MultiSelectBox" 
                && col.GetType().ToString()!="DevComponents.DotNetBar.Controls.DataGridViewX")
            {
                foreach (System.Windows.Forms.Control item in col.Controls)
                {
                    SetReadonly(item);
                }
            }
            else
            {
                // Types are matched by exact full name, so subclasses of these types are not
                // touched. TextBoxX is made read-only and disabled. A plain TextBox is only made
                // read-only and stays enabled. Every other listed type is only disabled.
                if (col.GetType().ToString() == "DevComponents.DotNetBar.Controls.TextBoxX")
                {
                    (col as TextBoxX).ReadOnly = true;
                    (col as TextBoxX).Enabled = false;
                }
                if (col.GetType().ToString() == "DevComponents.DotNetBar.Controls.ComboBoxEx")
                {
                    (col as ComboBoxEx).Enabled = false;
                }
                if (col.GetType().ToString() == "Medical.Control.DictionarySelector.SelectBox")
                {
                    (col as SelectBox).Enabled = false;
                }
                if (col.GetType().ToString() == "Medical.Control.DictionarySelector.MultiSelectBox")
                {
                    (col as MultiSelectBox).Enabled = false;
                }
                if (col.GetType().ToString() == "DevComponents.DotNetBar.Controls.DataGridViewX")
                {
                    (col as DataGridViewX).Enabled = false;
                }
                if (col.GetType().ToString() == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                {
                    (col as DevComponents.Editors.DateTimeAdv.DateTimeInput).Enabled = false;
                }
                if (col.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    (col as System.Windows.Forms.TextBox).ReadOnly = true ;
                }
            }

        }

        /// <summary>
        /// Reads a value from firstpage.ini in the startup folder, or from firstpage_new.ini when
        /// ZS_XBASY is "Y". section and defaultStr are passed to ReadValueFromIniFile together with
        /// the file path. If the file is missing, the method returns an empty string.
        /// </summary>
        private string GetDefaultIni(string section, string defaultStr)
        {
            string iniFile = System.Windows.Forms.Application.StartupPath + "/firstpage.ini";
            if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
            {
                iniFile = System.Windows.Forms.Application.StartupPath + "/firstpage_new.ini";
            }
            //1、如果不存在病案首页文件。
            if (!OtherTool.ExistFile(iniFile))
            {
                return "";
            }
            //如果截取的串有注释 /
            string value = OtherTool.ReadValueFromIniFile(section, defaultStr, iniFile);
            // Text after a '/' is treated as a comment. For example, "abc\t/note" loses its tab
            // and becomes "abc". Tabs are stripped only when a '/' is present. A '/' at position 0
            // makes IndexOf return 0, so that value is returned whole.
            if (value.IndexOf('/') > 0)
            {
                return value.Replace("\t", "").Split('/')[0];
            }
            return value;
        }

        /// <summary>
        /// 病情设定
        /// </summary>
        public void ShowIllnessStateInfo()
        {
            // Unlike the trvInpatient modules, this reads trvDocGroup's selection. It acts only
            // when the Tag's type is exactly InpatientEntity, so a subclass or a null Tag opens
            // nothing.
            TreeNode tn = trvDocGroup.SelectedNode;//获取选中的树节点
            if (tn.Tag != null && tn.Tag.GetType() == typeof(InpatientEntity))
            {
                InpatientEntity inpatient = (InpatientEntity)tn.Tag;
                ResidentControl.ResidentControl ctrlIllnessState = ModuleLib.IllnessStateCreator.Instance.GetForm_CtrlIllnessState(inpatient.InHospitalId);
                if (!AddTabs(ctrlIllnessState, "病情设定"))
                {
                    ModuleLib.IllnessStateCreator.Instance.Invoke_CtrlIllnessState_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// 疾病诊断
        /// </summary>
        public void ShowDiagnoses()
        {
            TreeNode tn = trvDocGroup.SelectedNode;//获取选中的树节点
            if (tn.Tag != null && tn.Tag.GetType() == typeof(InpatientEntity))
            {
                InpatientEntity inpatient = (InpatientEntity)tn.Tag;
                // The "0" and "Nurse" arguments are passed to the diagnoses form unchanged. The
                // tab double-click handler is passed in before AddTabs. When the tab is reused,
                // the open control is reset by InHospitalId and Id.
                ResidentControl.ResidentControl ctrlDiagnoses_ZY = ModuleLib.ResidentDiagnosesCreator.Instance.GetCtrlDiagnoses_ZYForm(inpatient, "0", "Nurse");
                ModuleLib.ResidentDiagnosesCreator.Instance.CtrlDiagnoses_ZYRemoveClose(ctrlDiagnoses_ZY, new EventHandler<MouseEventArgs>(TabStrip_MouseDoubleClick));
                if (!AddTabs(ctrlDiagnoses_ZY, "疾病诊断"))
                {
                    ModuleLib.ResidentDiagnosesCreator.Instance.CtrlDiagnoses_ZYResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId, inpatient.Id);
                }
            }
        }

        /// <summary>
        /// 会诊申请
        /// </summary>
        private void ShowConsultationApply()
        {
            // The root check uses trvInpatient, while the patient is cast from the Tag of
            // trvDocGroup's selected node. The result of AddTabs is ignored, and this method does
            // no reset on an already open tab.
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
            ResidentControl.ResidentControl ctrlConsultationApply = ModuleLib.ConsultationCreator.Instance.GetForm_CtrlConsultationApply(inpatient);
            AddTabs(ctrlConsultationApply, "会诊申请");
        }

        /// <summary>
        /// 会诊报告
        /// </summary>
        private void ShowConsultationReport()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;

            ResidentControl.ResidentControl ctrlConsultationApply = ModuleLib.ConsultationCreator.Instance.GetForm_CtrlConsultationReport(inpatient);
            AddTabs(ctrlConsultationApply, "会诊报告");
        }

        /// <summary>
        /// 死亡报告书写
        /// </summary>
        private void ShowDieReport()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;

            ResidentControl.ResidentControl ctrlDieReportWrite = ModuleLib.DieReportWriteCreator.Instance.GetForm_DieReportWrite(inpatient);
            AddTabs(ctrlDieReportWrite, "死亡报告书写");
        }

        /// <summary>
        /// 肿瘤报告书写
        /// </summary>
        private void ShowTumour()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;

            ResidentControl.ResidentControl ctrlTumourReportWrite = ModuleLib.TumourReportWriteCreator.Instance.GetTumourReportForm(inpatient);
            AddTabs(ctrlTumourReportWrite, "肿瘤报告书写");
        }

        /// <summary>
        /// 病人综合浏览
        /// </summary>
        private void ShowPatientPageviews()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
            ResidentControl.ResidentControl ctrlPatientPageviews = ModuleLib.PatientPageviewsCreator.Instance.GetForm_PatientPageviews(inpatient.InHospitalId);
            AddTabs(ctrlPatientPageviews, "病人综合浏览");
        }

        /// <summary>
        /// 医学信息浏览
        /// </summary>
        private void ShowMedicalinformation()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
            int id = inpatient.Id;
            // Any ZS_Medicalinfo value other than null, empty or "N" is used as a prefix with the
            // patient Id appended, and the result is started through Process.Start. Example:
            // prefix "x?id=" with Id 12 starts "x?id=12".
            if (SystemUtil.GetSystemParameter("ZS_Medicalinfo") != null)
            {
                if (SystemUtil.GetSystemParameter("ZS_Medicalinfo") != "N" && SystemUtil.GetSystemParameter("ZS_Medicalinfo") != "")
                {
                    Process.Start(SystemUtil.GetSystemParameter("ZS_Medicalinfo") + id);
                }
            }
        }


        /// <summary>
        /// 输血申请
        /// </summary>
        private void ShowCtrlBloodTransApply()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;

            // The blood-transfusion apply form comes from ConsultationCreator; this module has no
            // creator of its own.
            ResidentControl.ResidentControl ctrlCtrlBloodTransApply = ModuleLib.ConsultationCreator.Instance.GetForm_CtrlBloodTransApply(inpatient);
            AddTabs(ctrlCtrlBloodTransApply, "输血申请");
        }


        /// <summary>
        /// 显示医院感染病例报告界面
        /// </summary>
        /// <param name="tabcontrol"></param>
        private void ShowYngrBgNode(DevComponents.DotNetBar.TabControl tabcontrol)
        {
            // The tabcontrol parameter has the same name as the form's field, so inside this
            // method the parameter shadows that field.
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
            ResidentControl.ResidentControl frmYNGRBG = ModuleLib.HospitalInfectionCreator.Instance.GetFrmYNGRBGForm(inpatient);
            AddTabs(frmYNGRBG, "医院感染病例报告");
        }
        /// <summary>
        /// 院内感染登记双击方法
        /// </summary>
        private void ShowYngrDjNode()
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
            ResidentControl.ResidentControl frmYNGRBG = ModuleLib.HospitalInfectionCreator.Instance.GetFrmYNGRDJForm(inpatient);
            // The registration form's tab-strip double-click is routed to
            // denji_TabStripMouseDoubleClick.
            ModuleLib.HospitalInfectionCreator.Instance.SetFrmYNGRDJTabStripMouseDoubleClick(frmYNGRBG, new EventHandler(denji_TabStripMouseDoubleClick));
            AddTabs(frmYNGRBG, "院内感染登记");
        }
        /// <summary>
        /// Forwards the double-click to TabPatient_TabStripMouseDoubleClick with a null sender and
        /// null event args, so that handler gets no information about which tab was clicked.
        /// </summary>
        private void denji_TabStripMouseDoubleClick(object sender, EventArgs e)
        {
            TabPatient_TabStripMouseDoubleClick(null, null);
        }
        /// <summary>
        /// 接报登记
        /// </summary>
        /// <param name="tabcontrol"></param>
        private void ShowCrbDjNode(DevComponents.DotNetBar.TabControl tabcontrol)
        {
            TreeNode temp = this.trvInpatient.SelectedNode;
            if (temp.Parent != null)
                return;
            InpatientEntity inpatient = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
            // The infection list comes from InfectiousCreator, not from the
            // HospitalInfectionCreator used by the two infection forms above.
            ResidentControl.ResidentControl infList = ModuleLib.InfectiousCreator.Instance.GetForm_FrmInfection(inpatient);
            // This tab uses the same title as the infection registration tab. AddTabs tells
            // tabs apart by control name, not by title.
            AddTabs(infList, "院内感染登记");
        }
        #endregion
    }
}
