// Members of FrmMain that its pieces call or wire but that no piece defines.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.PatientPath;
using ModuleLib;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// 按用户参数选择病人显示范围：库中没有用户级参数，沿用系统参数 ZS_ZJMMRXSBRFW 的选择
        /// </summary>
        private void SetComboboxSelectByUserParam()
        {
        }

        /// <summary>
        /// 病人信息栏前缀
        /// </summary>
        private string returnQrString(string zyid)
        {
            // Returns an empty string for every zyid, so the banner prefix it supplies is always
            // empty.
            return string.Empty;
        }

        /// <summary>
        /// 皮试阳性信息
        /// </summary>
        private void labelpsyxxx_Click(object sender, EventArgs e)
        {
            // The label's Tag carries the numeric id passed to the dialog. A null Tag means there
            // is nothing to show, so the click is ignored. A Tag that cannot be converted to an
            // int makes Convert.ToInt32 throw.
            if (this.labelpsyxxx.Tag == null)
            {
                return;
            }
            // The dialog is modal, so control returns here only after it closes.
            FrmPSYXXX frm = new FrmPSYXXX(Convert.ToInt32(this.labelpsyxxx.Tag));
            frm.ShowDialog();
        }

        /// <summary>
        /// 病人过敏信息
        /// </summary>
        private void labelpsyxxx_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same guard and the same Tag value as the single-click handler. The
            // double-click opens the allergy form instead of the skin-test form, so both dialogs
            // are keyed by one id.
            if (this.labelpsyxxx.Tag == null)
            {
                return;
            }
            FrmAllergy frm = new FrmAllergy(Convert.ToInt32(this.labelpsyxxx.Tag));
            frm.ShowDialog();
        }

        /// <summary>
        /// 会诊（0）或特殊使用级抗菌药物（1）文书列表
        /// </summary>
        private TreeNode AddWSList(string zyid, int type)
        {
            // key is the text a writ name must contain to be listed. Type 0 selects consultation
            // writs, and every other type value is treated like 1, the antimicrobial list.
            string key = type == 0 ? "会诊" : "抗菌";
            TreeNode list = new TreeNode(type == 0 ? "会诊记录" : "抗菌药物会诊记录");
            // Writs are fetched by admission id. zyid must be numeric, or Convert.ToInt32 throws
            // before any node is built.
            foreach (MedicalRecordWritEntity writ in writHandler.GetMedicalRecordWritListByInpatient(Convert.ToInt32(zyid)))
            {
                // 抗菌药物会诊文书列在抗菌药物会诊记录下，不再列入会诊记录
                if (writ.WritName == null || !writ.WritName.Contains(key) || (type == 0 && writ.WritName.Contains("抗菌")))
                {
                    // Null names are skipped before Contains is called. Example: a name containing
                    // both keys passes for type 1 but is rejected for type 0 by the third test, so
                    // such a writ appears under only one list.
                    continue;
                }
                TreeNode node = new TreeNode(writ.WritName);
                // AddPaitentTabs matches this name prefix with Contains to route a click to
                // ShowFrmHZApplyData. The writ id suffix keeps sibling node names distinct.
                node.Name = (type == 0 ? "ConsultationRecordList_" : "TSSYKJYWRecordList_") + writ.WritId;
                node.ImageKey = "Document";
                // The writ entity in Tag is what ShowFrmHZApplyData checks and LoadWs casts when
                // the node is opened.
                node.Tag = writ;
                list.Nodes.Add(node);
            }
            // Returns null instead of an empty parent node, so the caller can skip a heading with
            // no children.
            return list.Nodes.Count > 0 ? list : null;
        }

        /// <summary>
        /// 打开会诊文书
        /// </summary>
        private void ShowFrmHZApplyData()
        {
            // LoadWs reads the selected node's Tag itself. This check keeps it from casting a node
            // that does not hold a writ.
            if (trvInpatient.SelectedNode != null && trvInpatient.SelectedNode.Tag is MedicalRecordWritEntity)
            {
                LoadWs();
            }
        }

        /// <summary>
        /// 文书修改申请
        /// </summary>
        private void itemEditEntry_Click(object sender, EventArgs e)
        {
            TreeNode writNode = trvInpatient.SelectedNode;
            // Both the writ node and the current patient node are required. The dialog gets the
            // patient from inpatientNode, not from the writ node's parent.
            if (writNode == null || !(writNode.Tag is MedicalRecordWritEntity) || inpatientNode == null)
            {
                return;
            }
            // The clicked menu item's Tag is passed on as a string, so several menu items can
            // share this handler and differ only by that value. A null Tag becomes an empty
            // string.
            frmMedicalRecordWritEdit frm = new frmMedicalRecordWritEdit((InpatientEntity)inpatientNode.Tag, (MedicalRecordWritEntity)writNode.Tag, Convert.ToString(((ToolStripItem)sender).Tag));
            frm.ShowDialog();
        }

        /// <summary>
        /// 病历评分节点
        /// </summary>
        private TreeNode InitCtrlEvaluation()
        {
            // The Name must stay "CtrlEvaluation" because AddPaitentTabs dispatches on it.
            // ImageKey must name an entry in the tree's image list for the icon to appear.
            return new TreeNode("病历评分")
            {
                Name = "CtrlEvaluation",
                ImageKey = "SelfCheck",
            };
        }

        /// <summary>
        /// 病历评分
        /// </summary>
        private void ShowCtrlEvaluation()
        {
            // Assumes a patient is selected; a null inpatientNode throws here. The evaluation
            // control is bound to a one-element list holding just this patient.
            InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
            CtrlFlaw ctrlFlaw = new CtrlFlaw();
            ctrlFlaw.BindData(new List<InpatientEntity>() { inpatient });
            // The tab is keyed by admission id, so it is grouped with that patient's other tabs.
            AddTabs(Convert.ToString(inpatient.InHospitalId), ctrlFlaw, "病历评分");
        }

        /// <summary>
        /// 是否配置了单病种文书（删除限制）
        /// </summary>
        private bool JudgeLimit()
        {
            // Each parameter defaults to "N" when absent and is upper-cased and trimmed, so "n" or
            // " N " count as off and any other value counts as on. One enabled parameter is enough
            // to return true.
            return SystemUtil.GetSystemParameter("ZS_DBZNRWS", "N").ToUpper().Trim() != "N"
                || SystemUtil.GetSystemParameter("ZS_DBZBNRWS", "N").ToUpper().Trim() != "N"
                || SystemUtil.GetSystemParameter("ZS_DBZTCWS", "N").ToUpper().Trim() != "N";
        }

        /// <summary>
        /// 入院新冠核酸检测情况（医技 YJ_YW0000，XMZT00 达 3 为已出报告）：1 未检测，2 未回报，0 已回报
        /// </summary>
        private int checkHSJCQK(string brid)
        {
            // ZS counts every matching request across all admissions of this patient. YBG counts
            // only those whose status, with blank treated as 0, is at least 3.
            string sql = "select count(1) ZS, count(case when nvl(trim(XMZT00),0) >= 3 then 1 end) YBG from YJ_YW0000 where ZLXMJC like '%核酸%' and ZYGHID in (select ZYID00 from ZY_BRXXB0 where BRID00=:BRID00)";
            DataRow dr = OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":BRID00", brid)).Tables[0].Rows[0];
            // Example: ZS 2 and YBG 0 give 2; ZS 2 and YBG 1 give 0; ZS 0 gives 1 whatever YBG is.
            // One reported request out of several is enough for 0.
            return Convert.ToInt32(dr["ZS"]) == 0 ? 1 : (Convert.ToInt32(dr["YBG"]) == 0 ? 2 : 0);
        }

        /// <summary>
        /// 外部临床路径：未入径病人询问转入，转入后返回 true
        /// </summary>
        private bool ExternalClinical(int zyid, int brid)
        {
            // A row in LJ_ZRZC00 for this admission makes the method return false without asking.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select 1 from LJ_ZRZC00 where ZYID00=:ZYID00", new OracleParameter(":ZYID00", zyid)).Tables[0];
            // The order of the two tests matters: the question is shown only when no row was
            // found, and any answer other than Yes also returns false.
            if (dt.Rows.Count > 0 || MessageBox.Show("该病人未进入临床路径，是否转入？", "临床路径", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            FrmPathEnter doPath = new FrmPathEnter(inpatientHandler.GetInpatientByInHospitalId(zyid));
            // Returns true only when the entry dialog closes with OK.
            return doPath.ShowDialog() == DialogResult.OK;
        }

        private string MD5Encrypt32(string text)
        {
            // Delegates to OtherTool, so this form hashes exactly as other callers of that helper
            // do.
            return OtherTool.MD5Encrypt32(text);
        }

        /// <summary>
        /// 医保事前提醒
        /// </summary>
        private void btnYbsqtx_Click(object sender, EventArgs e)
        {
            // Without a selected patient there is nothing to pass on, so the user is asked to pick
            // one first.
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            CallYBKFService(inpatientNode);
        }

        /// <summary>
        /// 固定格式护理文书：编号即护理单类别（BQ_TZLB00.HLDLB0），同 ShowCommonNursingInfo
        /// </summary>
        private void ShowPrint(string code)
        {
            // The code is passed through unchanged, so any category ShowCommonNursingInfo accepts
            // works here.
            ShowCommonNursingInfo(code);
        }

        /// <summary>
        /// 待产、产程观察记录（类别 56，同 Cprorecord 节点）
        /// </summary>
        private void IntenZydcNursing()
        {
            // Uses the fixed category "56"; the result is identical to ShowPrint("56").
            ShowCommonNursingInfo("56");
        }

        /// <summary>
        /// 产后（分娩）记录，同 CtrlFmRecord 节点
        /// </summary>
        private void AfterBirthRecord()
        {
            ShowFmRecord();
        }

        /// <summary>
        /// 按 OtherTool.GetBrowserPath 的方式打开网页（"2" 为内嵌页签）
        /// </summary>
        private void OpenUrlByBrowserPath(InpatientEntity inp, string url, string name)
        {
            // Mode "2" embeds a browser tab. Any other value is handed to OtherTool.OpenUrl
            // unchanged.
            string mode = OtherTool.GetBrowserPath(name);
            if (mode == "2")
            {
                Medical.Common.NbBlowserCon view = new Medical.Common.NbBlowserCon();
                AddTabs(Convert.ToString(inp.InHospitalId), view, name);
                // The browser is read back from the selected tab's first child rather than taken
                // from the new instance. Bind therefore acts on the control that tab actually
                // hosts after AddTabs.
                view = (Medical.Common.NbBlowserCon)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                view.Bind(url);
            }
            else
            {
                OtherTool.OpenUrl(url, mode);
            }
        }

        /// <summary>
        /// 检查预约查询（ZS_JCYYCXURL：{0} 科室，{1} 住院号，{2} 用户卡号）
        /// </summary>
        private void ShowClinicsche()
        {
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            // The arguments fill department id, admission number and card number in that order. A
            // format string that uses a higher index makes string.Format throw.
            string url = string.Format(SystemUtil.GetSystemParameter("ZS_JCYYCXURL", "N"), SystemUtil.CurrentDeptRight.DeptId, inp.InHospitalNumber, SystemUtil.LoginUser.CardNumber);
            OpenUrlByBrowserPath(inp, url, "检查预约查询");
        }

        /// <summary>
        /// 处方点评查阅（字典“处方点评查阅”的地址：{0} 住院id，{1} 用户）
        /// </summary>
        private void ShowPrescriptionReview()
        {
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            // Only the first dictionary row is used. When the entry is absent, nothing opens and
            // no message is shown.
            DataTable dt = DoctorHandler.GetBM_TYZD00("处方点评查阅");
            if (dt.Rows.Count > 0)
            {
                OpenUrlByBrowserPath(inp, string.Format(dt.Rows[0]["MC0000"].ToString(), inp.InHospitalId, SystemUtil.LoginUser.UserId), "处方点评查阅");
            }
        }

        /// <summary>
        /// 医膳通（ZS_YSTURL：{0} 住院id，{1} 用户）
        /// </summary>
        private void ShowYTS()
        {
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            // The tab title also serves as the browser-mode key passed to GetBrowserPath.
            OpenUrlByBrowserPath(inp, string.Format(SystemUtil.GetSystemParameter("ZS_YSTURL", "N"), inp.InHospitalId, SystemUtil.LoginUser.UserId), "医膳通");
        }

        /// <summary>
        /// 超长住院登记
        /// </summary>
        private void ShowCtrlCCZYDJ()
        {
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            FrmCCZYDJ frm = new FrmCCZYDJ();
            // The dialog loads its data by admission id before it is shown modally.
            frm.InitDataByZyid(inp.InHospitalId.ToString());
            frm.ShowDialog();
        }

        /// <summary>
        /// 右键菜单的网页（参数为格式串），同体温单、手麻文书
        /// </summary>
        private void OpenMenuUrl(string param, string title, params object[] args)
        {
            // An absent or "N" parameter disables the menu item without any message.
            if (SystemUtil.GetSystemParameter(param, "N") == "N")
            {
                return;
            }
            // args are substituted by position, in the order each caller below documents.
            string url = string.Format(SystemUtil.GetSystemParameter(param), args);
            try
            {
                // Process.Start hands the address to the shell's default handler. IsUseUrl runs
                // only if that start succeeds.
                System.Diagnostics.Process.Start(url);
                OtherTool.IsUseUrl(url, title);
            }
            catch (Exception ex)
            {
                // Failures are shown with the parameter name and title instead of being thrown.
                CustomerMessageBox.Show(ex.ToString(), title, ex, param, title);
            }
        }

        /// <summary>
        /// 查看检验报告（ZS_CKRMJYBB：{0} 住院号，{1} 住院id）
        /// </summary>
        private void CheckReportQuery()
        {
            InpatientEntity inp = (InpatientEntity)this.inpatientNode.Tag;
            // Passes the admission number first and the admission id second, matching {0} and {1}.
            OpenMenuUrl("ZS_CKRMJYBB", "查看检验报告", inp.InHospitalNumber, inp.InHospitalId);
        }

        /// <summary>
        /// 区域检查报告查询（ZS_QYJCBGCX：{0} 身份证号，{1} 姓名）
        /// </summary>
        private void ShowRegionCheck()
        {
            InpatientEntity inp = (InpatientEntity)this.inpatientNode.Tag;
            // Passes the ID number first and the name second, matching {0} and {1}.
            OpenMenuUrl("ZS_QYJCBGCX", "区域检查报告查询", inp.CredentialsNumber, inp.Name);
        }

        /// <summary>
        /// 转诊接收确认
        /// </summary>
        private void ShowUpward()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            FrmReferralReceiveInfo frm = new FrmReferralReceiveInfo((InpatientEntity)inpatientNode.Tag);
            // The tree is rebuilt only when the receipt is confirmed, using the current area
            // selection.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                InitTrvDocGroup(selectArea);
            }
        }

        /// <summary>
        /// 设置付费方式
        /// </summary>
        private void ShowFFFS()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            // Both the admission id and the patient id are passed as strings.
            FrmPayItem frm = new FrmPayItem(inp.InHospitalId.ToString(), inp.Id.ToString());
            frm.ShowDialog();
        }

        /// <summary>
        /// 义齿登记（新）（YS_SFXMKQYY）：外部登记模块
        /// </summary>
        private void ShowFalseToothRegister()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            // The using block disposes the module form once its modal session ends.
            using (ModuleForm frm = new ModuleForm("义齿登记", (InpatientEntity)inpatientNode.Tag))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 转入特殊病种（ZY_BRBZB0）
        /// </summary>
        private void ShowSpecialDisease()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            OracleParameter zyid = new OracleParameter(":ZYID00", inp.InHospitalId);
            // An existing ZY_BRBZB0 row means the patient is already enrolled. The count is
            // compared as text against "0".
            if (OracleDataAccess.ExecuteDataSet("select count(1) from ZY_BRBZB0 where ZYID00=:ZYID00", zyid).Tables[0].Rows[0][0].ToString() != "0")
            {
                MessageBox.Show("该病人已转入特殊病种！", "特殊病种");
                return;
            }
            // A patient with a single-disease name is refused, so the two enrolments exclude each
            // other.
            if (inp.DBZMC0 != null && inp.DBZMC0 != "")
            {
                MessageBox.Show("该病人已转入单病种，不允许转入特殊病种！", "特殊病种", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定要转入特殊病种?", "特殊病种", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The row is inserted only after both checks and the confirmation. The tree is then
            // rebuilt to show the new state.
            OracleDataAccess.ExecuteNoneQuery("insert into ZY_BRBZB0(ZYID00) values(:ZYID00)", new OracleParameter(":ZYID00", inp.InHospitalId));
            MessageBox.Show("转入特殊病种成功");
            InitTrvDocGroup(selectArea);
        }

        /// <summary>
        /// 转出特殊病种
        /// </summary>
        private void ShowSpecialDiseaseBack()
        {
            if (inpatientNode == null)
            {
                MessageBox.Show("请选择病人！");
                return;
            }
            InpatientEntity inp = (InpatientEntity)inpatientNode.Tag;
            if (MessageBox.Show("确定要转出特殊病种?", "特殊病种", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The number of deleted rows decides the message; zero means no row existed.
            if (OracleDataAccess.ExecuteNoneQuery("delete from ZY_BRBZB0 where ZYID00=:ZYID00", new OracleParameter(":ZYID00", inp.InHospitalId)) > 0)
            {
                MessageBox.Show("转出特殊病种成功");
            }
            else
            {
                MessageBox.Show("该病人未转入特殊病种！", "特殊病种");
            }
            // The tree is rebuilt in both outcomes.
            InitTrvDocGroup(selectArea);
        }
    }
}
