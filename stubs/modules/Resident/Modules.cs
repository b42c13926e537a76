// Stands in for the screens of the suite's other subsystems the doctor station opens (antibiotics, path, multimedia, consultation, quality control, browser...): each names its module and keeps what it is handed; the single-disease dialogs choose from the database and answer as their callers read them; the pathway's end dialog (the nurse station's too) ends the stay's running pathway.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using ModuleLib;

namespace Medical.Resident.Inpatient.Antibiotic
{
    public class CtrlAnimalHeatReport3 : ModuleView
    {
        public CtrlAnimalHeatReport3(int inHospitalId, bool readOnly) : base("体温单", "住院ID：" + inHospitalId) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class CtrlAnimalHeatReportNew : ModuleView
    {
        public CtrlAnimalHeatReportNew(InpatientEntity inpatient) : base("体温单", inpatient) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
    }

    public class FrmPathPatientAdvView : ModuleForm
    {
        public FrmPathPatientAdvView() : base("路径医嘱查看") { }
        public void SetControlState(string inHospitalNumber) { Keep("住院号", inHospitalNumber); }
    }

    /// <summary>抗菌药物申请时医嘱模块交来的医嘱行</summary>
    public class VW_ZS_YZLL00
    {
        public int YZID00 { get; set; }
        public int ZYID00 { get; set; }
        public long YZMXID { get; set; }
        public string YZMC00 { get; set; }

        public override string ToString() { return "医嘱：" + YZMC00 + "（明细ID " + YZMXID + "）"; }
    }
}

namespace Medical.Resident.RuntimeMonitor
{
    public class FrmCommentReturn : ModuleForm
    {
        public FrmCommentReturn(object element) : base("评审退回", element) { }
    }

    public class FrmPrintModify : ModuleForm
    {
        public Button buttonItem1 = new Button();

        public FrmPrintModify(IList feedbackDocs, string commentDate) : base("反馈单", "反馈单数：" + feedbackDocs.Count, "质控日期：" + commentDate) { }
    }

    public class FrmScoreModify : ModuleForm
    {
        public Button buttonItem1 = new Button();
        public Button btnDelete = new Button();

        public FrmScoreModify(string inHospitalId, int feedbackDocId) : base("评分修改", "住院ID：" + inHospitalId, "反馈单：" + feedbackDocId) { }
    }
}

namespace Medical.Resident.PatientPath
{
    /// <summary>输入原因</summary>
    public class FrmCJYY : ModuleForm
    {
        public TextBox textBoxX1 = new TextBox();

        public FrmCJYY() : base("临床路径")
        {
            textBoxX1.Multiline = true;
            textBoxX1.Dock = DockStyle.Top;
            textBoxX1.Height = 80;
            Controls.Add(textBoxX1);
            AddOk();
        }
    }

    /// <summary>单病种退出原因：填写原因后确定</summary>
    public class FrmDbzReason : ModuleForm
    {
        private readonly TextBox txtReason = new TextBox();

        public FrmDbzReason(string type, InpatientEntity inpatient, string dbzbm, string dbzmc) : base("单病种退出原因", inpatient, "单病种：" + dbzmc + "（" + dbzbm + "）")
        {
            txtReason.Multiline = true;
            txtReason.Dock = DockStyle.Top;
            txtReason.Height = 80;
            Controls.Add(txtReason);
            AddOk();
        }
    }

    /// <summary>结束临床路径：选定结束方式（完成 / 变异退出）后结束本次住院执行中的路径，病人不再是路径病人</summary>
    public class FrmEnd : ModuleForm
    {
        private readonly int inHospitalId;
        private readonly RadioButton rdoFinish = new RadioButton();
        private readonly RadioButton rdoVariation = new RadioButton();

        public FrmEnd(string inHospitalId, string patientId) : base("结束临床路径", "住院ID：" + inHospitalId, "病人ID：" + patientId)
        {
            this.inHospitalId = Convert.ToInt32(inHospitalId);
            rdoFinish.Text = "完成";
            rdoFinish.Checked = true;
            rdoFinish.Dock = DockStyle.Top;
            rdoVariation.Text = "变异退出";
            rdoVariation.Dock = DockStyle.Top;
            Controls.Add(rdoVariation);
            Controls.Add(rdoFinish);
            AddOk();
            ((Button)AcceptButton).DialogResult = DialogResult.None;
            ((Button)AcceptButton).Click += delegate { EndPath(); };
        }

        /// <summary>路径正常完成</summary>
        public bool BlnFinishNomal { get; private set; }

        /// <summary>结束的入径记录（LJID00, ZRZCID）</summary>
        public DataTable dt { get; private set; }

        private void EndPath()
        {
            DataTable running = OracleDataAccess.ExecuteDataSet("select LJID00, ZRZCID from LJ_ZRZC00 where ZYID00 = :ZYID00 and JSFS00 = :ZXZ order by ZRZCID desc",
                new OracleParameter(":ZYID00", inHospitalId), new OracleParameter(":ZXZ", "执行中")).Tables[0];
            if (running.Rows.Count == 0)
            {
                MessageBox.Show("该病人没有执行中的临床路径！", "结束临床路径", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string today = Medical.Common.Util.SystemUtil.Now.ToString("yyyyMMdd");
            OracleDataAccess.ExecuteNoneQuery("update LJ_ZRZC00 set JSFS00 = :JSFS00, JSRQ00 = :JSRQ00 where ZYID00 = :ZYID00 and JSFS00 = :ZXZ",
                new OracleParameter(":JSFS00", rdoFinish.Checked ? "完成" : "变异退出"), new OracleParameter(":JSRQ00", today),
                new OracleParameter(":ZYID00", inHospitalId), new OracleParameter(":ZXZ", "执行中"));
            OracleDataAccess.ExecuteNoneQuery("update LJ_BRZXQK set ZXJSRQ = :ZXJSRQ, XGRQ00 = :ZXJSRQ where ZYID00 = :ZYID00 and ZXJSRQ is null",
                new OracleParameter(":ZXJSRQ", today), new OracleParameter(":ZYID00", inHospitalId));
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SFLJBR = '0' where ZYID00 = :ZYID00", new OracleParameter(":ZYID00", inHospitalId));
            BlnFinishNomal = rdoFinish.Checked;
            dt = running;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>单病种文书模板：列出以该文书命名（名称或项目编号）的病历项目的模板，选定后返回模板和项目编号</summary>
    public class FrmSelectDbzTemplate : ModuleForm
    {
        private readonly ListBox lstTemplate = new ListBox();
        private readonly CheckBox chkSubmit = new CheckBox();

        public FrmSelectDbzTemplate(string wsName) : base("单病种文书模板", wsName)
        {
            DataTable templates = OracleDataAccess.ExecuteDataSet("select a.MBID00, a.MBMC00, a.XMBH00 from ZS_BLMB01 a, ZS_BLZCXM b"
                + " where a.XMBH00 = b.BLXMBH and a.SFYX00 = '1' and b.SFYX00 = '1' and (b.BLXMMC = :WSMC or b.BLXMBH = :WSMC) order by a.PLXH00, a.MBID00",
                new OracleParameter(":WSMC", wsName)).Tables[0];
            lstTemplate.Dock = DockStyle.Top;
            lstTemplate.Height = 120;
            lstTemplate.DisplayMember = "MBMC00";
            lstTemplate.DataSource = templates;
            chkSubmit.Text = "新增文书后直接提交";
            chkSubmit.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Enabled = templates.Rows.Count > 0;
            btnOk.Click += delegate { Choose(); };
            AcceptButton = btnOk;
            Controls.Add(chkSubmit);
            Controls.Add(lstTemplate);
            Controls.Add(btnOk);
        }

        public int templateId { get; private set; }

        public bool IsXzwssc { get; private set; }

        public string XmbhId { get; private set; }

        private void Choose()
        {
            DataRowView row = lstTemplate.SelectedItem as DataRowView;
            if (row == null)
            {
                MessageBox.Show("请选择模板！", "单病种文书模板");
                return;
            }
            templateId = Convert.ToInt32(row["MBID00"]);
            XmbhId = Convert.ToString(row["XMBH00"]);
            IsXzwssc = chkSubmit.Checked;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>选择单病种：“纳入”把病人转入所选单病种（确定），“不纳入”不转入（是）</summary>
    public class FrmSelectSingleDisease : ModuleForm
    {
        private readonly ListBox lstDisease = new ListBox();
        private readonly InpatientEntity inpatient;

        public FrmSelectSingleDisease(InpatientEntity inpatient) : base("选择单病种", inpatient)
        {
            this.inpatient = inpatient;
            lstDisease.Dock = DockStyle.Top;
            lstDisease.Height = 120;
            lstDisease.DisplayMember = "DBZMC0";
            lstDisease.DataSource = OracleDataAccess.ExecuteDataSet("select DBZBM0, DBZMC0 from VW_ZY_DBZDEB order by DBZBM0").Tables[0];
            Button btnIn = new Button();
            btnIn.Text = "纳入";
            btnIn.Dock = DockStyle.Bottom;
            btnIn.Click += delegate { Enter(); };
            Button btnOut = new Button();
            btnOut.Text = "不纳入";
            btnOut.Dock = DockStyle.Bottom;
            btnOut.DialogResult = DialogResult.Yes;
            Controls.Add(lstDisease);
            Controls.Add(btnOut);
            Controls.Add(btnIn);
        }

        private void Enter()
        {
            DataRowView row = lstDisease.SelectedItem as DataRowView;
            if (row == null)
            {
                MessageBox.Show("请选择单病种！", "选择单病种");
                return;
            }
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set DBZBM0 = :DBZBM0, DBZMC0 = :DBZMC0 where ZYID00 = :ZYID00",
                new OracleParameter(":DBZBM0", row["DBZBM0"]), new OracleParameter(":DBZMC0", row["DBZMC0"]), new OracleParameter(":ZYID00", inpatient.InHospitalId));
            DialogResult = DialogResult.OK;
        }
    }
}

namespace Medical.Resident.Multimedia
{
    public class CtrlMultimedia : ModuleView
    {
        public CtrlMultimedia() : base("多媒体资料") { }

        public new InpatientEntity Patient
        {
            get { return (InpatientEntity)Get("病人"); }
            set { Keep("病人", value); }
        }
    }
}

namespace Medical.Resident.ResidentRadiatDiagnosisRefer
{
    public class CtrlHZApplyNew : ModuleView
    {
        public CtrlHZApplyNew(InpatientEntity inpatient) : base("会诊申请", inpatient) { }

        public void ShowHistory()
        {
            using (ModuleForm form = new ModuleForm("会诊申请历史", Patient))
            {
                form.ShowDialog(this);
            }
        }
    }
}

namespace Medical.Common
{
    /// <summary>内嵌浏览器</summary>
    public class NbBlowserCon : ModuleView
    {
        public NbBlowserCon() : base("浏览器") { }
        public void Bind(string url) { Keep("地址", url); }
        public void Bind(string url, int width, int height) { Keep("地址", url); }
    }
}

namespace Medical.Common.DataHandle.Management
{
    public class CtrlSelfCheck : ModuleView
    {
        public CtrlSelfCheck(object owner, string dutyId) : base("病历质控", "职能：" + dutyId) { }
        public void BindData(List<InpatientEntity> inpatients) { Reset(inpatients.ToArray()); }
    }
}

namespace Medical.Common.PopupMenu
{
    public class PopupMenu
    {
    }
}

namespace Medical.Resident.ResidentControl
{
    /// <summary>浏览器内核</summary>
    public static class YlzBrowserSDK
    {
        public static IntPtr GetModuleHandle(string moduleName) { return IntPtr.Zero; }
        public static void BrowserInitialize(IntPtr module) { }
    }
}

namespace Medical.Resident.Inpatient.JYBG.JYBGParsing
{
    public class BhzxYyRisMsgAnaly
    {
    }
}

namespace Medical.Resident.Common.Model
{
    public static class ModelExpansion
    {
    }
}

namespace EditorSaaS.VersionControl.Common.ExecFunc
{
    public class FrmConsultationProject : ModuleForm
    {
        public FrmConsultationProject(string inHospitalId) : base("会诊收费", "住院ID：" + inHospitalId) { }
    }

    public static class ProjectMedicalHandle
    {
        /// <summary>替身不保存会诊医嘱：没有</summary>
        public static List<object> GetConsultationAdvice(string inHospitalId) { return new List<object>(); }
    }
}
