/*
 * Opens the selected inpatient's records, applications, report cards and external query pages
 * inside the main form. Most handlers follow the same path: read the InpatientEntity from
 * inpatientNode.Tag (or selectTreeNode.Tag), have a creator singleton build a ResidentControl,
 * wire one of the form's double-click or exit handlers into it, then pass it to AddTabs with the
 * InHospitalId as key and a Chinese title. When AddTabs returns false, the first-page handlers
 * hand the first control of the currently selected tab to a reset call with the same hospital id.
 * System parameters choose between control variants, or between an embedded browser tab and an
 * external URL. Many handlers act only when the tree's selected node is a root node, so
 * trvInpatient.SelectedNode must be non-null and inpatientNode must already hold an
 * InpatientEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Medical.Resident.ResidentControl;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Common.Handler;
using Medical.Common.DataHandle.Management;
using Medical.Common.Util;
using Medical.Entity.Resident;
using System.Diagnostics;
using Medical.Common.MessageShow;
using ModuleLib;
using System.Security.Cryptography;
using Medical.Resident;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region ShowFunNode
        /// <summary>
        /// 调入住院申请
        /// </summary>
        private void ctrlDCMS_Apply(object sender, EventArgs e)
        {
            // The sender is not a control here but the application id itself, converted to int; a
            // null sender gives 0, and a value that cannot be converted throws.
            int Apply = Convert.ToInt32(sender);
            string syqkid;
            string xssqjg;
            string xmmc;
            string jclbid;
            // All four fields start as empty strings so that the later empty check on syqkid also
            // covers the case where the query returns no rows.
            syqkid = "";
            xssqjg = "";
            xmmc = "";
            jclbid = "";
           // Only the first row of the first table is read; any further rows for the same id are
           // ignored.
           DataSet ds= EditorApplyCreator.Instance.Get_FrmNsOfficeEditorApplyDataSet(Apply.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // ZYSQID is later passed to int.Parse, so a non-empty, non-numeric value here
                // would throw FormatException when no saved entity exists.
                syqkid = row["ZYSQID"].ToString();
                xmmc = row["ZLXMJC"].ToString();
                xssqjg = row["YJDJH0"].ToString();
                jclbid = row["JCLBID"].ToString();
            }

            // Reached with an empty syqkid either when no row came back or when ZYSQID itself was
            // blank; both cases only show an information box and open nothing.
            if (syqkid == "")
            {
                MessageBox.Show("没有相关申请", "项目申请", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The control is created first and then bound to the inpatient and application id,
            // before either the saved entity or the fresh values are loaded into it.
            ResidentControl.ResidentControl nsf = EditorApplyCreator.Instance.GetForm_FrmNsOfficeEditorApply();
            TreeNode inpatientnode = inpatientNode;
            InpatientEntity inp = (InpatientEntity)(inpatientnode.Tag);
            EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(nsf, inp, syqkid);
            // A null result means nothing has been saved for this id yet, so the control is filled
            // from the inpatient, the id, the parsed syqkid and currentInpatient; otherwise the
            // saved YS_XMSQD0Entity is loaded as is.
            YS_XMSQD0Entity yszs = EditorApplyCreator.Instance.Get_FrmNsOfficeEditorApplyEntity(Apply);
            if (yszs == null)
            {
                EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(nsf, inp.InHospitalId, Apply.ToString(), int.Parse(syqkid), currentInpatient);
            }
            else
            {
                EditorApplyCreator.Instance.SetFrmNsOfficeEditorApply(nsf, yszs);
            }
            // The tab title is the item short name followed by "项目申请"; for example, an xmmc of
            // "CT" gives "CT项目申请".
            string ss = xmmc + "项目申请";
            // The double-click handler is wired before the tab is added, and the tab key is the
            // literal "other" rather than the hospital id.
            EditorApplyCreator.Instance.EditorApplyDoFun(nsf, baogao_TabStripMouseDoubleClick); AddTabs("other", nsf, ss);
        }
        /// <summary>
        /// 西医病案首页
        /// </summary>
        private void ShowFirstPage()
        {
            // Acts only when the selected node is a root node; double-clicks on child nodes fall
            // through with no effect.
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // ZS_XYSYSFZX picks the variant: "1" opens MWCtrlBASY_ZY1; null, empty or "0"
                // opens CtrlBASY_ZY; any other value throws CustomedException.
                string ZS_XYSYSFZX = SystemUtil.GetSystemParameter("ZS_XYSYSFZX");
                ResidentControl.ResidentControl ctrlBASY;
                if (ZS_XYSYSFZX != null && ZS_XYSYSFZX.ToLower() == "1")
                {
                    ctrlBASY = MedicalFirstPageCreator.Instance.GetForm_MWCtrlBASY_ZY1(inpatient.InHospitalId);
                    // A false result from AddTabs leads to the first control of the selected tab
                    // being reset to this inpatient instead of using the new control.
                    if (!AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlBASY, "西医病案首页"))
                    {
                        MedicalFirstPageCreator.Instance.Invoke_MWCtrlBASY_ZY1_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                    }
                }
                else if (string.IsNullOrEmpty(ZS_XYSYSFZX) || ZS_XYSYSFZX.ToLower() == "0")
                {
                    // Same open-or-reset pattern as the "1" branch, with the CtrlBASY_ZY control
                    // and its matching reset call.
                    ctrlBASY = MedicalFirstPageCreator.Instance.GetForm_CtrlBASY_ZY(inpatient.InHospitalId);
                    if (!AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlBASY, "西医病案首页"))
                    {
                        MedicalFirstPageCreator.Instance.Invoke_CtrlBASY_ZY_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                    }
                }
                else
                {
                    // The thrown exception is not caught here, so it reaches whoever invoked
                    // ShowFirstPage.
                    throw new CustomedException("系统参数[ZS_YLLX00]值错误！");
                }
            }
        }

        /// <summary>
        /// 取Firstpage.ini配置文件中的替换起始日值(全系统一处使用，漏改会出现错误数据)
        /// </summary>
        /// <param name="section">配置文件子项</param>
        /// <param name="defaultStr">配置文件子项的名称</param>
        /// <returns>结果值</returns>
        private string GetDefaultIni(string section, string defaultStr)
        {
            // The file is looked up in the application startup folder; firstpage_new.ini replaces
            // firstpage.ini only when ZS_XBASY is exactly "Y".
            string Path = Application.StartupPath + @"/firstpage.ini";
            if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
            {
                Path = Application.StartupPath + @"/firstpage_new.ini";
            }
            // A missing file yields an empty string, which ShowNewCHFirstPage treats as "use the
            // built-in default date".
            if (!OtherTool.ExistFile(Path))
            {
                return "";
            }
            string start = OtherTool.ReadValueFromIniFile(section, defaultStr, Path);
            // IndexOf(...) > 0 means a slash appears after the first character; tabs are removed
            // and everything from the first slash on is dropped, so "20130701\t//note" becomes
            // "20130701". A value that starts with a slash is returned unchanged.
            if (start.IndexOf('/') > 0)
            {
                return start.Replace("\t", "").Split('/')[0];//经常把注释也读进来，故单独处理
            }
            return start;
        }

        /// <summary>
        /// 传染病节点
        /// </summary>
        private void CrbDjNode_Click(object sender, EventArgs e)
        {

            // Unlike the other handlers, this one has no root-node check and uses inpatientNode
            // directly, passing both the entity and its hospital id as a string.
            InpatientEntity ientity = (InpatientEntity)inpatientNode.Tag;
            ResidentControl.ResidentControl ctrlCrbDj = ModuleLib.InfectiousCreator.Instance.GetForm_Infection(ientity, ientity.InHospitalId.ToString());
            AddTabs(ientity.InHospitalId.ToString(), ctrlCrbDj, "传染病登记");
        }

        /// <summary>
        /// 打开当前选择的文书节点所代表的文书
        /// </summary>
        private void ShowBrowserNode()
        {
            try
            {
                // selectTreeNode is the patient node; if it is null no patient has been chosen, so
                // the user is asked to select one again.
                if (selectTreeNode == null)
                {
                    MessageBox.Show("请从新选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                TreeNode node = this.trvInpatient.SelectedNode;
                // The patient comes from selectTreeNode, while the writ comes from the tree's
                // selected node; if that node's Tag is not a MedicalRecordWritEntity the cast
                // throws and the catch below reports it.
                if (selectTreeNode.Tag is InpatientEntity)
                {
                    InpatientEntity inpatient = (InpatientEntity)selectTreeNode.Tag;
                    MedicalRecordWritEntity medicalrecordwrit = (MedicalRecordWritEntity)node.Tag;
                    string writName = "";
                    string writID = "";
                    writName = medicalrecordwrit.WritName;
                    writID = medicalrecordwrit.WritId.ToString();

                    // A new editor control is created only when existTabsControl finds nothing for
                    // this writ id; otherwise the method does nothing further.
                    if (existTabsControl(writID) == null)
                    {
                        ResidentControl.ResidentControl ctrlEMROpenWrite = NsOfficeEditorCreator.Instance.GetForm_EMROpenWriteControl(medicalrecordwrit, inpatient);
                        // The control's Tag is set to the writ id string, the same value that was
                        // just looked up with existTabsControl.
                        ctrlEMROpenWrite.Tag = writID;
                        AddTabs(inpatient.InHospitalId.ToString(), ctrlEMROpenWrite, writName);

                    }
                }
                else
                {
                    MessageBox.Show("请选中病人结点", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad cast or an error while creating the editor, is
                // shown to the user and then logged.
                MessageBox.Show(ex.Message, "浏览护理文书", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");

            }
        }
        /// <summary>
        /// 中医病案首页
        /// </summary>
        private void ShowCHFirstPage()
        {
            // Opens only from a root node, like the western-medicine first page.
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl ctrlBASY;
                // ZS_SFQFBASY "0" or null opens CtrlBASY_ZY1 and "1" opens NewCtrlBASY_ZY1; any
                // other value, including an empty string, opens nothing and raises no error.
                if (SystemUtil.GetSystemParameter("ZS_SFQFBASY") == "0" || SystemUtil.GetSystemParameter("ZS_SFQFBASY") == null)
                {
                    ctrlBASY = MedicalFirstPageCreator.Instance.GetForm_CtrlBASY_ZY1(inpatient.InHospitalId);
                    // If AddTabs returns false, the first control of the selected tab is reset
                    // with the matching CtrlBASY_ZY1 reset call.
                    if (!AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlBASY, "中医病案首页"))
                    {
                        MedicalFirstPageCreator.Instance.Invoke_CtrlBASY_ZY1_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                    }
                }
                else if (SystemUtil.GetSystemParameter("ZS_SFQFBASY") == "1")
                {
                    // Same open-or-reset pattern, with the new control and its own reset call.
                    ctrlBASY = MedicalFirstPageCreator.Instance.GetForm_NewCtrlBASY_ZY1(inpatient.InHospitalId);
                    if (!AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlBASY, "中医病案首页"))
                    {
                        MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY1_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                    }
                }
            }
        }
        /// <summary>
        /// 中医病案首页(新)
        /// </summary>
        private void ShowNewCHFirstPage()
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // The date warning is considered only when ZS_XBASY is "Y" and OutDate is not
                // "20991231"; otherwise the new page opens with no check.
                if (SystemUtil.GetSystemParameter("ZS_XBASY") != null && SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
                {
                    //出院时间早于起始日期(从firstpage.ini读取，默认20130701)时，提示使用旧版
                    if (inpatient.OutDate != "20991231")
                    {
                        // A null or empty OutTime is replaced by "00:00:00" so that a date alone
                        // can still be turned into a DateTime.
                        DateTime outDate = Medical.Common.Handler.CommonHandler.GetDateTime(inpatient.OutDate, (inpatient.OutTime != null && inpatient.OutTime != "") ? inpatient.OutTime : "00:00:00");
                        // The cutoff comes from the EndDate key of the StartDateSet section; a
                        // blank value (after Trim) falls back to "20130701". Otherwise
                        // GetDefaultIni is called a second time and its untrimmed result is used.
                        DateTime stopStartDate = Medical.Common.Handler.CommonHandler.GetDateTime(GetDefaultIni("StartDateSet", "EndDate").Trim() == "" ? "20130701" : GetDefaultIni("StartDateSet", "EndDate"), "00:00:00");
                        // An earlier discharge only triggers a message; there is no return, so the
                        // new first page still opens afterwards.
                        if (outDate < stopStartDate)
                        {
                            MessageBox.Show("请使用旧病案首页！");
                        }
                    }
                }
                ResidentControl.ResidentControl ctrlBASY = MedicalFirstPageCreator.Instance.GetForm_NewCtrlBASY_ZY2(inpatient.InHospitalId);
                // ShowWsEvent is attached before AddTabs, so the handler is already in place when
                // the tab appears.
                MedicalFirstPageCreator.Instance.Event_Infection_TabStripDbzWsForm(ctrlBASY, ShowWsEvent);
                if (!AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlBASY, "中医病案首页(新)"))
                {
                    // When AddTabs returns false, the first control of the selected tab is reset
                    // with the NewCtrlBASY_ZY2 reset call.
                    MedicalFirstPageCreator.Instance.Invoke_NewCtrlBASY_ZY2_ResetInpatient(tabcontrol.SelectedTab.AttachedControl.Controls[0], inpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// 病情设定
        /// </summary>
        public void ShowIllnessStateInfo()
        {
            // Reads inpatientNode rather than the selected tree node, so no root-node check
            // applies here.
            TreeNode node = inpatientNode;
            // The exact-type comparison with GetType rejects subclasses of InpatientEntity, unlike
            // the plain casts used elsewhere; a null Tag also opens nothing.
            if (node.Tag != null &&
               node.Tag.GetType() == typeof(InpatientEntity))
            {
                InpatientEntity entity = (InpatientEntity)node.Tag;
                ResidentControl.ResidentControl icontrol = IllnessStateCreator.Instance.GetForm_CtrlIllnessState(entity.InHospitalId);
                // The AddTabs result is not acted on; no reset happens when it returns false.
                if (AddTabs(System.Convert.ToString(entity.InHospitalId), icontrol, "病情设定"))
                {
                }
            }
        }

        /// <summary>
        /// 查看疾病诊断
        /// </summary>
        public void ShowDiagnoses()
        {
            // Uses selectTreeNode; if that field is null, reading node.Tag throws
            // NullReferenceException.
            TreeNode node = selectTreeNode;
            if (node.Tag != null &&
               node.Tag.GetType() == typeof(InpatientEntity))
            {
                InpatientEntity entity = (InpatientEntity)node.Tag;
                // "0" is passed as the second argument to the diagnosis control factory.
                ResidentControl.ResidentControl icontrol = ResidentDiagnosesCreator.Instance.GetCtrlDiagnoses_ZYForm(entity, "0");
                // TabStrip_MouseDoubleClick is registered through CtrlDiagnoses_ZYRemoveClose
                // before the tab is added.
                ResidentDiagnosesCreator.Instance.CtrlDiagnoses_ZYRemoveClose(icontrol, TabStrip_MouseDoubleClick);
                if (AddTabs(System.Convert.ToString(entity.InHospitalId), icontrol, "疾病诊断"))
                {
                }
            }
        }


        /// <summary>
        /// 会诊申请
        /// </summary>
        private void ShowConsultationApply()
        {
            // Opens only from a root node.
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // The consultation-apply control receives the whole InpatientEntity, not just the
                // hospital id.
                ResidentControl.ResidentControl ctrlConsultationApply = ConsultationCreator.Instance.GetForm_CtrlConsultationApply(inpatient);
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlConsultationApply, "会诊申请");
            }
        }
        /// <summary>
        /// 科室间会诊治疗
        /// </summary>
        private void ShowCtrlCrossDeptCure()
        {
        }

        /// <summary>
        /// 会诊报告
        /// </summary>
        private void ShowConsultationReport()
        {
            // Opens only from a root node.
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // The consultation-report control is built from the full InpatientEntity, like the
                // apply control.
                ResidentControl.ResidentControl ctrlConsultationReport = ConsultationCreator.Instance.GetForm_CtrlConsultationReport(inpatient);
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlConsultationReport, "会诊报告");
            }
        }
        /// <summary>
        /// 死亡报告卡
        /// </summary>
        private void ShowDieReport()
        {
            // There is no node check here: the report card opens for inpatientNode whatever node
            // is selected.
            TreeNode node = trvInpatient.SelectedNode;
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            ResidentControl.ResidentControl uCDeathReport = CaseReportCardCreator.Instance.GetUCDeathReportForm(inpatient.InHospitalId);
            // baogao_TabStripMouseDoubleClick is set on the control before it is added as a tab.
            CaseReportCardCreator.Instance.SetUCDeathReportTabStripMouseDoubleClick(uCDeathReport, new EventHandler(baogao_TabStripMouseDoubleClick));
            AddTabs(System.Convert.ToString(inpatient.InHospitalId), uCDeathReport, "死亡报告卡");
        }
        /// <summary>
        /// 推断死亡证明书
        /// </summary>
        private void ShowDeathCertificate()
        {
            TreeNode node = trvInpatient.SelectedNode;
            // Opens either from a root node or from a child of a node whose text is exactly "报告卡".
            if (node.Parent == null || node.Parent.Text == "报告卡")
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl uCDeathCertificate = CaseReportCardCreator.Instance.GetUCDeathCertificateForm(inpatient.InHospitalId);
                // The same baogao_TabStripMouseDoubleClick handler is wired in as for the death
                // report card.
                CaseReportCardCreator.Instance.SetUCDeathCertificateTabStripMouseDoubleClick(uCDeathCertificate, new EventHandler(baogao_TabStripMouseDoubleClick));
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), uCDeathCertificate, "居民死亡医学证明（推断）书");
            }
        }
        /// <summary>
        /// 重症医学科质控指标统计表
        /// </summary>
        private void ShowQCTargetStatics()
        {
            // Uses the same node rule as the death certificate: a root node or a child of "报告卡".
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null || node.Parent.Text == "报告卡")
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // false is passed as the second argument when the statistics control is created.
                ResidentControl.ResidentControl uCQC = CaseReportCardCreator.Instance.GetQCTargetSticicsForm(inpatient.InHospitalId, false);
                CaseReportCardCreator.Instance.SetQCTargetSticicsFormTabStripMouseDoubleClick(uCQC, new EventHandler(baogao_TabStripMouseDoubleClick));
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), uCQC, "重症医学科质控指标统计表");
            }
        }
        /// <summary>
        /// 主治自查
        /// </summary>
        private void ShowSelfCheck()
        {
            // Opens only from a root node.
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // "2" is both passed to the constructor and stored in Tag; the inline note marks
                // it as a duty id from the public parameter table.
                CtrlSelfCheck ctrlSelfCheck = new CtrlSelfCheck(this, "2");
                ctrlSelfCheck.Tag = "2";//来自公共参数表的职能id
                // BindData receives a list holding only this one inpatient.
                ctrlSelfCheck.BindData(new List<InpatientEntity>() { inpatient});
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlSelfCheck, "医师自查");
            }
        }
        /// <summary>
        /// 科室质控员审核
        /// </summary>
        private void ShowDeptDirectionAudit()
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // The same control type as the physician self-check, but with duty id "3" in both
                // the constructor and Tag.
                CtrlSelfCheck ctrlSelfCheck = new CtrlSelfCheck(this, "3");
                ctrlSelfCheck.Tag = "3";//来自公共参数表的职能id
                // As with the self-check, the list passed to BindData holds only this one
                // inpatient.
                ctrlSelfCheck.BindData(new List<InpatientEntity>() { inpatient });
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), ctrlSelfCheck, "科室质控员审核");
            }
        }
        /// <summary>
        /// 肿瘤报告书写
        /// </summary>
        private void ShowTumour()
        {
            // No node check; the report opens for inpatientNode directly.
            TreeNode node = trvInpatient.SelectedNode;
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            // ZS_SFXGZLBGK defaults to "N"; "Y" or "X" selects FrmTumourReport, which receives the
            // double-click handler at creation. Any other value uses the older control, which gets
            // the handler afterwards.
            if (SystemUtil.GetSystemParameter("ZS_SFXGZLBGK","N")=="Y" || SystemUtil.GetSystemParameter("ZS_SFXGZLBGK", "N") == "X")
            {
                AddTabs(System.Convert.ToString(inp.InHospitalId), TumourReportWriteCreator.Instance.GetForm_FrmTumourReport(inp, new EventHandler(baogao_TabStripMouseDoubleClick)), "肿瘤报告书写");
            }
            else
            {
                ResidentControl.ResidentControl uCTumourReport = TumourReportWriteCreator.Instance.GetTumourReportForm(inp);
                TumourReportWriteCreator.Instance.SetTumourReportMouseDoubleClick(uCTumourReport, new EventHandler(baogao_TabStripMouseDoubleClick));
                AddTabs(System.Convert.ToString(inp.InHospitalId), uCTumourReport, "肿瘤报告书写");
            }
        }

        /// <summary>
        /// Opens the combined patient browse view for the inpatient, only when the selected node is
        /// a root node.
        /// </summary>
        private void ShowPatientPageviews()
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null)
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl Pageviews = PatientPageviewsCreator.Instance.GetForm_PatientPageviews(inpatient.InHospitalId);
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), Pageviews, "病人综合浏览");
            }

        }

        /// <summary>
        /// 病人诊疗信息链接
        /// </summary>
        private void ShowMedicalinformation()
        {

            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                // The patient Id (not the hospital id) is the value appended to the query URL.
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
                string patientid = inp.Id.ToString();
                // The link opens only when ZS_Medicalinfo is non-null, not "N" and not empty;
                // otherwise the method does nothing.
                if (SystemUtil.GetSystemParameter("ZS_Medicalinfo") != null)
                {
                    if (SystemUtil.GetSystemParameter("ZS_Medicalinfo") != "N" && SystemUtil.GetSystemParameter("ZS_Medicalinfo") != "")
                    {
                        try
                        {
                            // The URL is the parameter value followed directly by the patient Id,
                            // so a prefix "ABC" and Id 123 give "ABC123".
                            string strUrl = SystemUtil.GetSystemParameter("ZS_Medicalinfo") + patientid.ToString();

                            string strSectionName = "BrowserSetting.ini";
                            string strFilePath = Application.StartupPath + "\\" + strSectionName;
                            // GetBrowserPath returns a display mode for this title; "2" embeds the
                            // page in a tab, and any other value is passed on to OpenUrl.
                            string tmpisShowModel = OtherTool.GetBrowserPath("历史诊疗查询");
                            if (tmpisShowModel == "2")
                            {
                                Medical.Common.NbBlowserCon view = new Medical.Common.NbBlowserCon();
                                AddTabs(System.Convert.ToString(inp.InHospitalId), view, "历史诊疗查询");


                                // The view that gets bound is the first control of the selected
                                // tab after AddTabs, which is the existing view if one was already
                                // open, not necessarily the new instance.
                                view = (Medical.Common.NbBlowserCon)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                                view.Bind(strUrl);
                            }
                            else
                            {
                                OtherTool.OpenUrl(strUrl, tmpisShowModel);
                            }
                        }
                        catch (Exception e)
                        {
                            // Any exception is shown through CustomerMessageBox, along with the
                            // method name and the function title.
                            CustomerMessageBox.Show(e.ToString(), "病人诊疗浏览", e, "ShowMedicalinformation", "历史诊疗查询");
                        }
                        finally
                        {
                            // GC.Collect runs after every attempt that reaches the try block,
                            // whether it succeeded or failed.
                            GC.Collect();
                        }
                    }
                }
               
            }
        }

        /// <summary>
        /// 病人历史住院信息
        /// </summary>
        private void ShowInHospitalHistory()
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
                string patientid = inp.Id.ToString();
                try
                {
                    // The history browser opens as a modal dialog, so this call blocks until the
                    // user closes it.
                    Form src = ModuleLib.MedicalRecordBrowserCreator.Instance.GetForm_FrmHistoryBrowser(inp);
                    src.ShowDialog();
                }
                catch (Exception e)
                {
                    // Failures while creating or showing the dialog are reported through
                    // CustomerMessageBox rather than rethrown.
                    CustomerMessageBox.Show(e.ToString(), "病人历史住院信息", e, "ShowInHospitalHistory", "历史住院信息");
                }
            }

        }

        /// <summary>
        /// 血糖信息查询
        /// </summary>
        private void ShowBloodSugarInfo()
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
                string patientid = inp.Id.ToString();
                string zybianhao = inp.InHospitalNumber.ToString();
                string strUrl;
                // ZS_BLOODSUGARINFO defaults to "N"; any other value is used as a format string
                // where {0} is the patient Id and {1} the hospital number. For example, "Q{0}-{1}"
                // with Id 5 and number 7 gives "Q5-7".
                if (SystemUtil.GetSystemParameter("ZS_BLOODSUGARINFO", "N") != "N")
                {
                    // string.Format runs before the try block, so a malformed format value throws
                    // FormatException uncaught here.
                    strUrl = string.Format(SystemUtil.GetSystemParameter("ZS_BLOODSUGARINFO"), patientid, zybianhao);
                    try
                    {
                        // The URL is started through the shell, and IsUseUrl is called only if
                        // Process.Start did not throw.
                        System.Diagnostics.Process.Start(strUrl);
                        OtherTool.IsUseUrl(strUrl, "血糖信息查询");
                    }
                    catch (Exception e)
                    {
                        CustomerMessageBox.Show(e.ToString(), "血糖信息查询", e, "ShowBloodSugarInfo", "血糖信息查询");
                    }
                }
            }
        }


        /// <summary>
        /// 输血申请
        /// </summary>
        private void ShowCtrlBloodTransApply()
        {
            TreeNode node = trvInpatient.SelectedNode;
            string yslbmc = string.Empty;
            //下面这段代码是对登录的用户权限进行判断，不符合的进行过滤。
            List<string> ll = new List<string>();
            // Two queries are built: the login user's row joined with its category name, and the
            // category row whose id equals ZS_BISSYSLB; single quotes in both values are doubled.
            ll.Add("select b.yslbmc,a.* from BM_YGBM00 a,bm_yslb00 b  where a.yslb00=b.yslb00 and  a.YGBH00='" + Convert.ToString(SystemUtil.LoginUser.UserId).Replace("'", "''") + "'");
            ll.Add("select * from bm_yslb00 where yslb00='" + (ZS_BISSYSLB ?? "").Replace("'", "''") + "'");
            DataTable dt = OracleDataAccess.ExecuteDataSet(ll[0]).Tables[0];
            DataTable dt1 = OracleDataAccess.ExecuteDataSet(ll[1]).Tables[0];
            // yslbmc is only used to name the required level in the refusal message.
            if (dt1.Rows.Count > 0) yslbmc = dt1.Rows[0]["YSLBMC"].ToString();
            // The permission check runs before the root-node check, and only when the login user
            // has a row; without one, the check is skipped.
            if (dt.Rows.Count > 0)
            {
                int temp = -1;
                //处理数据库当中的值与其参数的值不统一的问题。
                try
                {
                    // A non-numeric ZS_BISSYSLB (such as "N") throws, so the field itself is set
                    // to "N" and stays that way for later calls, which disables the check. A null
                    // value converts to 0 without throwing.
                    temp = Convert.ToInt32(ZS_BISSYSLB);
                }
                catch
                {
                    ZS_BISSYSLB = "N";
                    temp = -1;
                }
                // Refuses when the required level number is greater than the user's YSLB00; for
                // example, required 3 with a user at 2 is refused, while a user at 3 or 4 passes.
                if (ZS_BISSYSLB != "N" && temp > Convert.ToInt32(dt.Rows[0]["YSLB00"].ToString()))
                {
                    MessageBox.Show(yslbmc + "及以上等级的医生才能发起输血申请!");
                    return;
                }
            }
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl ctrlBloodTransApply;
                // ZS_BISSYCS "Y" or empty opens the built-in control; any other value is treated
                // as an external URL template, used only for departments listed in ZS_BISSYCSKS.
                if (ZS_BISSYCS == "Y" || string.IsNullOrEmpty(ZS_BISSYCS))
                {
                    ctrlBloodTransApply = ConsultationCreator.Instance.GetForm_CtrlBloodTransApply(inp);
                    ConsultationCreator.Instance.Event_CtrlBloodTransApply_Exit(ctrlBloodTransApply, new EventHandler(baogao_TabStripMouseDoubleClick));
                    AddTabs(System.Convert.ToString(inp.InHospitalId), ctrlBloodTransApply, "输血申请");
                }
                else
                {
                    if (ZS_BISSYCSKS.Contains(SystemUtil.CurrentDeptRight.DeptId.ToString().Trim()))
                    {
                        string url = string.Empty;
                        string loginName = string.Empty;
                        string patientId = string.Empty;
                        string wardCode = string.Empty;
                        string loginCode = string.Empty;
                        string md5Login = string.Empty;
                        loginName = SystemUtil.LoginUser.CardNumber;
                        wardCode = inp.CurrentSickAreaId.ToString();
                        //登录编码：用户名、字母十数字：HIS
                        loginCode = loginName + "HIS";
                        // The login code is the card number with "HIS" appended, hashed by
                        // MD5Encrypt32.
                        md5Login = MD5Encrypt32(loginCode);
                        // patientId is MRN000 from the first matching zy_brxxb0 row; with no row
                        // it stays empty and is inserted as such.
                        DataTable dtPatientNo = OracleDataAccess.ExecuteDataSet("select * from zy_brxxb0 where zyid00='" + inp.InHospitalId + "'").Tables[0];
                        if (dtPatientNo.Rows.Count > 0)
                            patientId = dtPatientNo.Rows[0]["MRN000"].ToString();
                        //如果配置中包含":MacAddress"和":IpAddress"，替换为本机及病人信息。
                        if (ZS_BISSYCS.Contains(":MacAddress") && ZS_BISSYCS.Contains(":IpAddress"))
                        {
                            string empNo = SystemUtil.LoginUser.UserId.ToString();
                            string patNo = inp.InHospitalId.ToString();
                            string macAdress = OtherTool.GetMacAddress();
                            string ipAdress = OtherTool.GetIPAddress();
                            string hostName = OtherTool.GetHostName();
                            string deptNum = SystemUtil.CurrentDeptRight.DeptId.ToString();
                            string WardNum = inp.CurrentSickAreaId.ToString();
                            url = ZS_BISSYCS.Replace(":User", empNo).Replace(":MacAddress", macAdress).Replace(":IpAddress", ipAdress)
                                .Replace(":HostName", hostName).Replace(":PatNo", patNo).Replace(":DeptNum", deptNum).Replace(":WardNum", WardNum);
                        }
                        else
                        {
                            // Otherwise each value is inserted right after every "loginName=",
                            // "wordCode=", "patientId=" and "loginCode=" in the template; for
                            // example, "a?loginName=&wordCode=" with card C1 and ward 9 gives
                            // "a?loginName=C1&wordCode=9".
                            url = ZS_BISSYCS.ToString().Replace("loginName=", "loginName=" + loginName).Replace("wordCode=", "wordCode=" + wardCode).Replace("patientId=", "patientId=" + patientId).Replace("loginCode=", "loginCode=" + md5Login);
                        }
                        string bdmc = "输血申请";
                        // Same display-mode rule as the history query: "2" embeds in a tab, and
                        // any other mode is passed on to OpenUrl.
                        string tmpisShowModel = OtherTool.GetBrowserPath(bdmc);
                        if (tmpisShowModel == "2")
                        {
                            Medical.Common.NbBlowserCon view = new Medical.Common.NbBlowserCon();
                            AddTabs(System.Convert.ToString(inp.InHospitalId), view, bdmc);
                            // The view that gets bound is the first control of the selected tab,
                            // so an already open blood-transfusion tab is the one that receives
                            // the new URL.
                            view = (Medical.Common.NbBlowserCon)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                            view.Bind(url);
                        }
                        else
                        {
                            OtherTool.OpenUrl(url, tmpisShowModel);
                        }
                    }
                    else
                    {
                        // Departments not listed in ZS_BISSYCSKS fall back to the built-in
                        // control, wired exactly as in the "Y" branch.
                        ctrlBloodTransApply = ConsultationCreator.Instance.GetForm_CtrlBloodTransApply(inp);
                        ConsultationCreator.Instance.Event_CtrlBloodTransApply_Exit(ctrlBloodTransApply, new EventHandler(baogao_TabStripMouseDoubleClick));
                        AddTabs(System.Convert.ToString(inp.InHospitalId), ctrlBloodTransApply, "输血申请");
                    }
                }
            }
        }

        /// <summary>
        /// 会诊申请(新)
        /// </summary>
        private void ShowCtrlHZApply()
        {
            TreeNode node = trvInpatient.SelectedNode;
            // Opens either from a root node or from a child of the node titled "会诊管理".
            if (node.Parent == null || node.Parent.Text == "会诊管理") //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl CtrlHZApplyNew = ConsultationCreator.Instance.GetForm_CtrlHZApplyNew(inpatient, new EventHandler(baogao_TabStripMouseDoubleClick));
                // ctrlEntry_DoFun is attached through DoFun before the tab is added.
                ConsultationCreator.Instance.DoFun(CtrlHZApplyNew, ctrlEntry_DoFun);
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), CtrlHZApplyNew, "会诊申请");
            }
        }

        /// <summary>
        /// 特殊使用级抗菌药物会诊申请
        /// </summary>
        private void ShowCtrlTSSYYWApply()
        {
            TreeNode node = trvInpatient.SelectedNode;
            // Opens either from a root node or from a child of the node titled "抗菌药物会诊管理".
            if (node.Parent == null || node.Parent.Text == "抗菌药物会诊管理") //在父节点上双击
            {
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl CtrlTSSYYWApplyNew = ConsultationCreator.Instance.GetTSSYKJYWApply(inpatient, new EventHandler(baogao_TabStripMouseDoubleClick));
                AddTabs(System.Convert.ToString(inpatient.InHospitalId), CtrlTSSYYWApplyNew, "特殊使用级抗菌药物申请");
            }
        }

        /// <summary>
        /// Opens the hospital infection case report for the inpatient, only from a root node.
        /// </summary>
        private void ShowYngrBgNode(DevComponents.DotNetBar.TabControl tabcontrol)
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl CtrlKhjfYyJjkzMx = HospitalInfectionCreator.Instance.GetFrmYNGRBGForm(inp);
                AddTabs(System.Convert.ToString(inp.InHospitalId), CtrlKhjfYyJjkzMx, "医院感染病例报告");
            }

        }
        /// <summary>
        /// Opens the hospital infection registration for the inpatient from a root node, wiring
        /// denji_TabStripMouseDoubleClick rather than the report-card handler.
        /// </summary>
        private void ShowYngrDjNode()
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;

                ResidentControl.ResidentControl anresctrl = HospitalInfectionCreator.Instance.GetFrmYNGRDJForm(inp);
                HospitalInfectionCreator.Instance.SetFrmYNGRDJTabStripMouseDoubleClick(anresctrl, new EventHandler(denji_TabStripMouseDoubleClick));
                AddTabs(System.Convert.ToString(inp.InHospitalId), anresctrl, "院内感染登记");
            }
        }
        /// <summary>
        /// Opens the infectious-disease form from a root node through GetForm_FrmInfection, which
        /// takes only the entity, unlike CrbDjNode_Click.
        /// </summary>
        private void ShowCrbDjNode(DevComponents.DotNetBar.TabControl tabcontrol)
        {
            TreeNode node = trvInpatient.SelectedNode;
            if (node.Parent == null) //在父节点上双击
            {
                InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
                ResidentControl.ResidentControl ctrlCrbDj = InfectiousCreator.Instance.GetForm_FrmInfection(inp);
                AddTabs(System.Convert.ToString(inp.InHospitalId), ctrlCrbDj, "院内感染登记");
            }
        }

        #endregion
    }

}
