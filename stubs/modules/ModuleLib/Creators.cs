// Stands in for ModuleLib's creators of the suite's other modules (orders, exams, reports, first page...): each returns a ModuleView naming the module.
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.ResidentControl;

namespace ModuleLib
{
    /// <summary>医嘱管理</summary>
    public class DoctorAdviCeMSCreator
    {
        private const string MainAdvice = "医嘱管理";
        private static readonly DoctorAdviCeMSCreator instance = new DoctorAdviCeMSCreator();
        public static DoctorAdviCeMSCreator Instance { get { return instance; } }

        public ResidentControl GetForm_MainDoctorAdvice(InpatientEntity inpatient) { return new DoctorAdviceView(inpatient); }
        public ResidentControl GetForm_MainDoctorAdvice(bool isNurse, InpatientEntity inpatient) { return new DoctorAdviceView(inpatient); }
        public ResidentControl GetForm_MainDoctorAdvice(Control control) { return ModuleView.Find(control, MainAdvice); }
        public ResidentControl GetForm_OperationApply(InpatientEntity inpatient) { return new ModuleView("手术申请", inpatient); }
        public void DoctorAdviceDoFun(Control control, EventHandler handler) { ModuleView.Find(control, null).On("DoFun", handler); }
        public void Set_MainDoctorAdvice_Apply(Control control, EventHandler handler) { ModuleView.Find(control, null).On("Apply", handler); }
        public void Set_MainDoctorAdvice_ApplyKjyw(Control control, EventHandler handler) { ModuleView.Find(control, null).On("ApplyKjyw", handler); }
        public void Set_MainDoctorAdvice_Property(Control control, InpatientEntity inpatient, int inHospitalId) { ModuleView.Find(control, null).Reset(inpatient); }
        public void Set_MainDoctorAdvice_Brguoming(Control control, string inHospitalId) { ModuleView.Find(control, null).Keep("病人", inHospitalId); }
        public void SetDoctorAdviceReadOnly(Control control) { }
        public void MainDoctorAdviceShowYZBL(Control control) { }
        public void MainDoctorAdviceSatrtRunningDays(Control control) { }
        public void MainDoctorAdviceChangeView(Control control) { }
        public void MainDoctorAdviceReBindDataGridView(Control control) { }
        public void MainDoctorAdviceBtnCommit_Click(Control control) { }
        public void MainDoctorAdviceClickCancel(Control control) { }

        /// <summary>替身不录医嘱，没有未提交的医嘱</summary>
        public bool MainDoctorAdviceShowCommit(Control control) { return false; }

        /// <summary>页签里病人的可用余额（与护士站的可用余额同源）小于 0 时余额不足</summary>
        public bool IsCashEnough(string diagnosis, Control control)
        {
            InpatientEntity inpatient = ModuleView.Find(control, null).Patient;
            DataTable table = OracleDataAccess.ExecuteDataSet("select NVL(KYJE00, 0) KYJE00 from VW_BQ_ZYBRLB_YDHL where ZYID00 = :ZYID00",
                new OracleParameter(":ZYID00", inpatient.InHospitalId)).Tables[0];
            return table.Rows.Count == 0 || Convert.ToDecimal(table.Rows[0]["KYJE00"]) >= 0;
        }

        /// <summary>页签里显示的是否为别的病人</summary>
        public bool IsOther(Control control, int inHospitalId)
        {
            InpatientEntity shown = ModuleView.Find(control, null).Patient;
            return shown == null || shown.InHospitalId != inHospitalId;
        }

        public ContextMenuStrip GetMainDoctorAdviceContextMenuStrip(Control control)
        {
            ModuleView view = ModuleView.Find(control, null);
            if (view.ContextMenuStrip == null)
            {
                view.ContextMenuStrip = new ContextMenuStrip();
            }
            return view.ContextMenuStrip;
        }

        public void Show_FrmZhuanZyxx(string jgmc, string zzysxm, string sqysdh, string brxm, string xb, string brdh, string brzjh, string brjtdz, string bqzy, string zdjg)
        {
            using (ModuleForm form = new ModuleForm("转诊信息", "机构：" + jgmc, "转诊医生：" + zzysxm + " " + sqysdh, "病人：" + brxm + " " + xb + " " + brdh, "证件号：" + brzjh, "地址：" + brjtdz, "病情摘要：" + bqzy, "诊断：" + zdjg))
            {
                form.ShowDialog();
            }
        }
    }

    /// <summary>医嘱处理</summary>
    public class DoctorAdviceHandlerCreator
    {
        private static readonly DoctorAdviceHandlerCreator instance = new DoctorAdviceHandlerCreator();
        public static DoctorAdviceHandlerCreator Instance { get { return instance; } }

        /// <summary>替身不保存转诊申请：返回空表</summary>
        public DataTable Invoke_DoctorAdviceHandler_Helper_GetSqzzxx(int inHospitalId) { return new DataTable("SQZZXX"); }
    }

    /// <summary>会诊、输血申请</summary>
    public class ConsultationCreator
    {
        private static readonly ConsultationCreator instance = new ConsultationCreator();
        public static ConsultationCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrlConsultationApply(InpatientEntity inpatient) { return new ModuleView("会诊申请", inpatient); }
        public ResidentControl GetForm_CtrlConsultationReport(InpatientEntity inpatient) { return new ModuleView("会诊报告", inpatient); }
        public ResidentControl GetForm_CtrlBloodTransApply(InpatientEntity inpatient) { return new ModuleView("输血申请", inpatient); }
        public void Event_CtrlBloodTransApply_Exit(Control control, EventHandler handler) { ModuleView.Find(control, null).OnClose(handler); }

        public ResidentControl GetForm_CtrlHZApplyNew(InpatientEntity inpatient, EventHandler close)
        {
            Medical.Resident.ResidentRadiatDiagnosisRefer.CtrlHZApplyNew view = new Medical.Resident.ResidentRadiatDiagnosisRefer.CtrlHZApplyNew(inpatient);
            view.OnClose(close);
            return view;
        }

        public ResidentControl GetTSSYKJYWApply(InpatientEntity inpatient, EventHandler close)
        {
            ModuleView view = new ModuleView("特殊使用级抗菌药物申请", inpatient);
            view.OnClose(close);
            return view;
        }

        public void DoFun(Control control, EventHandler handler) { ModuleView.Find(control, null).On("DoFun", handler); }
    }

    /// <summary>检查报告</summary>
    public class ExamsCreator
    {
        private const string Exams = "检查报告";
        private const string OtherExams = "其它检查报告";
        private static readonly ExamsCreator instance = new ExamsCreator();
        public static ExamsCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrlExams(int inHospitalId) { return new ModuleView(Exams, "住院ID：" + inHospitalId); }
        public ResidentControl GetForm_CtrlExams(Control control) { return ModuleView.Find(control, Exams); }
        public ResidentControl GetFormCtrlExams(string credentialsNumber, bool his91) { return new ModuleView(Exams, "证件号：" + credentialsNumber); }
        public ResidentControl GetForm_OtherCtrlExams(int inHospitalId) { return new ModuleView(OtherExams, "住院ID：" + inHospitalId); }
        public ResidentControl GetForm_OtherCtrlExams(Control control) { return ModuleView.Find(control, OtherExams); }
        public void Invoke_CtrlExams_Bind(Control control, string inHospitalNumber, int patientId) { ModuleView.Find(control, null).Reset("住院号：" + inHospitalNumber, "病人ID：" + patientId); }
        public void Invoke_OtherCtrlExams_Bind(Control control, string inHospitalNumber, int patientId) { Invoke_CtrlExams_Bind(control, inHospitalNumber, patientId); }
        public void Set_CtrlExams_ShowPrintBtn(Control control, bool visible) { ModuleView.Find(control, null).Keep("打印", visible); }
        public void Set_CtrlExams_Yjdjh0(Control control, string yjdjh0) { ModuleView.Find(control, null).Keep("医技登记号", yjdjh0); }
    }

    /// <summary>报告卡</summary>
    public class CaseReportCardCreator
    {
        private static readonly CaseReportCardCreator instance = new CaseReportCardCreator();
        public static CaseReportCardCreator Instance { get { return instance; } }

        public ResidentControl GetAdviceReoForm(InpatientEntity inpatient) { return new ModuleView("药物重整记录", inpatient); }
        public ResidentControl GetMDROReportForm(InpatientEntity inpatient) { return new ModuleView("多重耐药菌报告", inpatient); }
        public ResidentControl GetMSHReportForm(InpatientEntity inpatient) { return new ModuleView("医疗安全隐患报告", inpatient); }
        public ResidentControl GetQCTargetSticicsForm(int inHospitalId, bool readOnly) { return new ModuleView("质控指标统计", "住院ID：" + inHospitalId); }
        public ResidentControl GetUCAidsSaveForm(int inHospitalId) { return new ModuleView("艾滋病报告卡", "住院ID：" + inHospitalId); }
        public ResidentControl GetUCDeathCertificateForm(int inHospitalId) { return new ModuleView("死亡证明书", "住院ID：" + inHospitalId); }
        public ResidentControl GetUCDeathReportForm(int inHospitalId) { return new ModuleView("死亡报告卡", "住院ID：" + inHospitalId); }
        public ResidentControl GetUCHeartheadbloodSaveForm(InpatientEntity inpatient) { return new ModuleView("心脑血管疾病发病登记报告卡", inpatient); }
        public ResidentControl GetUCHeartheadbloodSaveNewForm(InpatientEntity inpatient, string icdbh) { return new ModuleView("心脑血管事件报告卡", inpatient, "ICD：" + icdbh); }
        public void MSHReportSetFocus(Control control) { control.Focus(); }
        public void SetAdviceReoTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetMDROReportTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetMSHReportTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetQCTargetSticicsFormTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetUCAidsSaveTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetUCDeathCertificateTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetUCDeathReportTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetUCHeartheadbloodSaveTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetUCHeartheadbloodSaveNewTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
    }

    /// <summary>病案首页</summary>
    public class MedicalFirstPageCreator
    {
        private const string BASY = "病案首页";
        private static readonly MedicalFirstPageCreator instance = new MedicalFirstPageCreator();
        public static MedicalFirstPageCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrlBASY_ZY(int inHospitalId) { return new ModuleView(BASY, "住院ID：" + inHospitalId); }
        public ResidentControl GetForm_CtrlBASY_ZY1(int inHospitalId) { return new ModuleView(BASY, "住院ID：" + inHospitalId); }
        public ResidentControl GetForm_MWCtrlBASY_ZY1(int inHospitalId) { return new ModuleView(BASY, "住院ID：" + inHospitalId); }
        public ResidentControl GetForm_NewCtrlBASY_ZY1(int inHospitalId) { return new ModuleView(BASY, "住院ID：" + inHospitalId); }
        public ResidentControl GetForm_NewCtrlBASY_ZY2(int inHospitalId) { return new ModuleView(BASY, "住院ID：" + inHospitalId); }
        public void Invoke_CtrlBASY_ZY_ResetInpatient(Control control, int inHospitalId) { ModuleView.Find(control, null).Reset("住院ID：" + inHospitalId); }
        public void Invoke_CtrlBASY_ZY1_ResetInpatient(Control control, int inHospitalId) { Invoke_CtrlBASY_ZY_ResetInpatient(control, inHospitalId); }
        public void Invoke_MWCtrlBASY_ZY1_ResetInpatient(Control control, int inHospitalId) { Invoke_CtrlBASY_ZY_ResetInpatient(control, inHospitalId); }
        public void Invoke_NewCtrlBASY_ZY1_ResetInpatient(Control control, int inHospitalId) { Invoke_CtrlBASY_ZY_ResetInpatient(control, inHospitalId); }
        public void Invoke_NewCtrlBASY_ZY2_ResetInpatient(Control control, int inHospitalId) { Invoke_CtrlBASY_ZY_ResetInpatient(control, inHospitalId); }
        public void Invoke_MWCtrlBASY_ZY1_Panel1_ReadOnly(Control control) { ModuleView.Find(control, null).Keep("只读", true); }
        public void Invoke_MWCtrlBASY_ZY1_Panel2_ReadOnly(Control control) { ModuleView.Find(control, null).Keep("只读", true); }
        public void Invoke_NewCtrlBASY_ZY2_Panel1_ReadOnly(Control control) { ModuleView.Find(control, null).Keep("只读", true); }
        public void Invoke_NewCtrlBASY_ZY2_Panel2_ReadOnly(Control control) { ModuleView.Find(control, null).Keep("只读", true); }
        public void Set_MWCtrlBASY_ZY1_Visible(Control control, bool visible) { ModuleView.Find(control, null).Keep("按钮可见", visible); }
        public void Set_NewCtrlBASY_ZY2_Visible(Control control, bool visible) { ModuleView.Find(control, null).Keep("按钮可见", visible); }
        public void Event_Infection_TabStripDbzWsForm(Control control, EventHandler showWs) { ModuleView.Find(control, null).On("DbzWs", showWs); }
    }

    /// <summary>院内感染</summary>
    public class HospitalInfectionCreator
    {
        private static readonly HospitalInfectionCreator instance = new HospitalInfectionCreator();
        public static HospitalInfectionCreator Instance { get { return instance; } }

        public ResidentControl GetFrmYNGRBGForm(InpatientEntity inpatient) { return new ModuleView("院内感染报告", inpatient); }
        public ResidentControl GetFrmYNGRDJForm(InpatientEntity inpatient) { return new ModuleView("院内感染登记", inpatient); }
        public ResidentControl GetYpblfy(InpatientEntity inpatient) { return new ModuleView("药品不良反应", inpatient); }
        public void SetFrmYNGRBGTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetFrmYNGRDJTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void SetYpblfyTabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
    }

    /// <summary>传染病报告</summary>
    public class InfectiousCreator
    {
        private static readonly InfectiousCreator instance = new InfectiousCreator();
        public static InfectiousCreator Instance { get { return instance; } }

        public ResidentControl GetForm_Infection(InpatientEntity inpatient, string hostId) { return new ModuleView("传染病报告", inpatient, "编号：" + hostId); }
        public ResidentControl GetForm_FrmInfection(InpatientEntity inpatient) { return new ModuleView("传染病报告", inpatient); }
        public ResidentControl GetForm_CtrlInfectionQuery(InpatientEntity inpatient, bool query) { return new ModuleView("传染病查询", inpatient); }
        public ResidentControl GetForm_FrmYsSyxBl(InpatientEntity inpatient) { return new ModuleView("疑似食源性病例", inpatient); }
        public ResidentControl GetForm_FrmJbBlJc(InpatientEntity inpatient, EventHandler close)
        {
            ModuleView view = new ModuleView("食源性疾病病例监测病例登记", inpatient);
            view.OnClose(close);
            return view;
        }
        public void Event_Infection_TabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public void Event_FrmYsSyxBl_TabStripMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
    }

    /// <summary>病情</summary>
    public class IllnessStateCreator
    {
        private static readonly IllnessStateCreator instance = new IllnessStateCreator();
        public static IllnessStateCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrlIllnessState(int inHospitalId) { return new ModuleView("病情", "住院ID：" + inHospitalId); }
        public void Invoke_CtrlIllnessState_ResetInpatient(Control control, int inHospitalId) { ModuleView.Find(control, null).Reset("住院ID：" + inHospitalId); }
    }

    /// <summary>药品不良反应</summary>
    public class DrugBadCreator
    {
        private static readonly DrugBadCreator instance = new DrugBadCreator();
        public static DrugBadCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrHarmfulReaction(InpatientEntity inpatient, string state, MedicalRecordWritEntity writ)
        {
            return writ == null ? new ModuleView("药品不良反应", inpatient, state) : new ModuleView("药品不良反应", inpatient, state, "文书：" + writ.WritName + "（" + writ.WritId + "）");
        }
        public void Event_CtrHarmfulReaction_DoFun(Control control, EventHandler handler) { ModuleView.Find(control, null).On("DoFun", handler); }
        public ResidentControl GetForm_CtrYPBLFY(InpatientEntity inpatient, EventHandler close) { return Closable(new ModuleView("药品不良反应报告", inpatient), close); }
        public ResidentControl GetForm_CtrJyYPBLFY(InpatientEntity inpatient, EventHandler close) { return Closable(new ModuleView("药品不良反应简要报告", inpatient), close); }

        internal static ModuleView Closable(ModuleView view, EventHandler close)
        {
            view.OnClose(close);
            return view;
        }
    }

    /// <summary>死亡报告</summary>
    public class DieReportWriteCreator
    {
        private static readonly DieReportWriteCreator instance = new DieReportWriteCreator();
        public static DieReportWriteCreator Instance { get { return instance; } }

        public ResidentControl GetForm_DieReportWrite(InpatientEntity inpatient) { return new ModuleView("死亡报告", inpatient); }
    }

    /// <summary>肿瘤及其它报告卡</summary>
    public class TumourReportWriteCreator
    {
        private static readonly TumourReportWriteCreator instance = new TumourReportWriteCreator();
        public static TumourReportWriteCreator Instance { get { return instance; } }

        public ResidentControl GetTumourReportForm(InpatientEntity inpatient) { return new ModuleView("肿瘤报告", inpatient); }
        public void SetTumourReportMouseDoubleClick(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }
        public ResidentControl GetForm_FrmTumourReport(InpatientEntity inpatient, EventHandler close) { return DrugBadCreator.Closable(new ModuleView("肿瘤报告书写", inpatient), close); }
        public ResidentControl GetForm_FrmChronicReport(InpatientEntity inpatient, EventHandler close) { return DrugBadCreator.Closable(new ModuleView("常见慢性病病例报告卡", inpatient), close); }
        public ResidentControl GetForm_FrmInfectionCaseReport(InpatientEntity inpatient, EventHandler close) { return DrugBadCreator.Closable(new ModuleView("医院感染病例报告", inpatient), close); }
        public ResidentControl GetForm_FrmMultidrugReport(InpatientEntity inpatient, EventHandler close) { return DrugBadCreator.Closable(new ModuleView("多重耐药菌报告卡", inpatient), close); }
        public ResidentControl GetForm_FrmTransfusionReport(InpatientEntity inpatient, EventHandler close) { return DrugBadCreator.Closable(new ModuleView("输液反应登记表", inpatient), close); }
    }

    /// <summary>历史病历浏览</summary>
    public class MedicalRecordBrowserCreator
    {
        private static readonly MedicalRecordBrowserCreator instance = new MedicalRecordBrowserCreator();
        public static MedicalRecordBrowserCreator Instance { get { return instance; } }

        public Form GetForm_FrmHistoryBrowser(InpatientEntity inpatient) { return new ModuleForm("历史住院信息", inpatient); }
    }

    /// <summary>病历打印</summary>
    public class MedicalRecordPrintCreator
    {
        private static readonly MedicalRecordPrintCreator instance = new MedicalRecordPrintCreator();
        public static MedicalRecordPrintCreator Instance { get { return instance; } }

        public Form GetForm_FrmPrint() { return new ModuleForm("病历打印"); }
        public void GetForm_FrmPrint(Form form, int inHospitalId, int groupId) { ((ModuleForm)form).Keep("住院ID", inHospitalId); ((ModuleForm)form).Keep("医疗组", groupId); }
        public void SetPatientInHos(Form form, int inHospitalId) { ((ModuleForm)form).Keep("住院ID", inHospitalId); }
    }

    /// <summary>检验、观察查询</summary>
    public class ObservationQueryCreator
    {
        private static readonly ObservationQueryCreator instance = new ObservationQueryCreator();
        public static ObservationQueryCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrlObservation(int patientId) { return new ModuleView("检验报告", "病人ID：" + patientId); }
        public ResidentControl GetForm_CtrlObservationOther(string inHospitalNumber) { return new ModuleView("检验报告", "住院号：" + inHospitalNumber); }
        public ResidentControl GetForm_CtrlExamine(int patientId) { return new ModuleView("检查申请", "病人ID：" + patientId); }
        public void Invoke_CtrlObservation_ResetInpatient(Control control, int patientId) { ModuleView.Find(control, null).Reset("病人ID：" + patientId); }
    }

    /// <summary>病人浏览记录</summary>
    public class PatientPageviewsCreator
    {
        private static readonly PatientPageviewsCreator instance = new PatientPageviewsCreator();
        public static PatientPageviewsCreator Instance { get { return instance; } }

        public ResidentControl GetForm_PatientPageviews(int inHospitalId) { return new ModuleView("病历浏览记录", "住院ID：" + inHospitalId); }
    }

    /// <summary>住院诊断</summary>
    public class ResidentDiagnosesCreator
    {
        private static readonly ResidentDiagnosesCreator instance = new ResidentDiagnosesCreator();
        public static ResidentDiagnosesCreator Instance { get { return instance; } }

        public ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity inpatient, string type) { return new ModuleView("住院诊断", inpatient, "类别：" + type); }
        public ResidentControl GetCtrlDiagnoses_ZYForm(InpatientEntity inpatient, string type, string station) { return new ModuleView("住院诊断", inpatient, "类别：" + type, "站点：" + station); }
        public void CtrlDiagnoses_ZYRemoveClose(Control control, EventHandler<MouseEventArgs> handler) { ModuleView.Find(control, null).On("RemoveClose", handler); }
        public void CtrlDiagnoses_ZYResetInpatient(Control control, int inHospitalId, int patientId) { ModuleView.Find(control, null).Reset("住院ID：" + inHospitalId, "病人ID：" + patientId); }
    }

    /// <summary>项目申请单</summary>
    public class EditorApplyCreator
    {
        private static readonly EditorApplyCreator instance = new EditorApplyCreator();
        public static EditorApplyCreator Instance { get { return instance; } }

        public ResidentControl GetForm_FrmNsOfficeEditorApply() { return new ModuleView("项目申请"); }
        public void SetFrmNsOfficeEditorApply(Control control, InpatientEntity inpatient, string applyKind) { ModuleView.Find(control, null).Reset(inpatient, "申请类别：" + applyKind); }
        public void SetFrmNsOfficeEditorApply(Control control, int inHospitalId, string orderId, int applyKind, InpatientEntity inpatient) { ModuleView.Find(control, null).Keep("医嘱明细", orderId); }
        public void SetFrmNsOfficeEditorApply(Control control, YS_XMSQD0Entity apply) { ModuleView.Find(control, null).Keep("申请单", "已保存"); }
        public void EditorApplyDoFun(Control control) { }
        public void EditorApplyDoFun(Control control, EventHandler close) { ModuleView.Find(control, null).OnClose(close); }

        /// <summary>医嘱明细的项目申请单（YS_XMSQD0）</summary>
        public DataSet Get_FrmNsOfficeEditorApplyDataSet(string orderId)
        {
            return OracleDataAccess.ExecuteDataSet("select ZYSQID, ZLXMJC, YJDJH0, JCLBID from YS_XMSQD0 where YZMXID = :YZMXID", new OracleParameter(":YZMXID", orderId));
        }

        /// <summary>医嘱明细已有申请单时返回它，没有时返回 null</summary>
        public YS_XMSQD0Entity Get_FrmNsOfficeEditorApplyEntity(int orderId)
        {
            return Get_FrmNsOfficeEditorApplyDataSet(orderId.ToString()).Tables[0].Rows.Count > 0 ? new YS_XMSQD0Entity() : null;
        }
    }
}

namespace ModuleLib
{
    /// <summary>病史</summary>
    public class AnamnesisCreator
    {
        private static readonly AnamnesisCreator instance = new AnamnesisCreator();
        public static AnamnesisCreator Instance { get { return instance; } }

        public ResidentControl GetForm_CtrlAnamnesis(InpatientEntity inpatient) { return new ModuleView("病史", inpatient); }
    }

    /// <summary>转科、转组</summary>
    public class TransferDeptCreator
    {
        private static readonly TransferDeptCreator instance = new TransferDeptCreator();
        public static TransferDeptCreator Instance { get { return instance; } }

        public Form GetForm_FrmMain(int inHospitalId, object deptId, string deptName, object groupId, string groupName)
        {
            return new ModuleForm("转科", "住院ID：" + inHospitalId, "当前科室：" + deptName + "（" + deptId + "）", "医疗组：" + groupName + "（" + groupId + "）");
        }

        public Form GetForm_FrmMain(int inHospitalId, object deptId, string deptName, object groupId, string groupName, bool inGroup)
        {
            Form form = GetForm_FrmMain(inHospitalId, deptId, deptName, groupId, groupName);
            Invoke_FrmMain_BlnInGroup(form, inGroup);
            return form;
        }

        public void Invoke_FrmMain_BlnInGroup(Form form, bool inGroup) { ((ModuleForm)form).Keep("转组", inGroup); }
    }

    /// <summary>病历修改、打印申请</summary>
    public class MedicalChangePrintCreator
    {
        private static readonly MedicalChangePrintCreator instance = new MedicalChangePrintCreator();
        public static MedicalChangePrintCreator Instance { get { return instance; } }

        public Form GetForm_UpdateOrPrint(int inHospitalId, object groupId) { return new ModuleForm("病历修改打印申请", "住院ID：" + inHospitalId, "医疗组：" + groupId); }
    }
}
