// Stands in for the screens of the suite's other subsystems the doctor station opens (antibiotics, path, multimedia, consultation, quality control, browser...): each names its module and keeps what it is handed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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

    public class FrmDbzReason : ModuleForm
    {
        public FrmDbzReason(string type, InpatientEntity inpatient, string dbzbm, string dbzmc) : base("单病种退出原因", inpatient, "单病种：" + dbzmc + "（" + dbzbm + "）") { }
    }

    public class FrmEnd : ModuleForm
    {
        public FrmEnd(string inHospitalId, string patientId) : base("结束临床路径", "住院ID：" + inHospitalId, "病人ID：" + patientId) { }

        public bool BlnFinishNomal { get; private set; }

        public DataTable dt { get; private set; }
    }

    public class FrmSelectDbzTemplate : ModuleForm
    {
        public FrmSelectDbzTemplate(string wsName) : base("单病种文书模板", wsName) { }

        public int templateId { get; private set; }

        public bool IsXzwssc { get; private set; }

        public string XmbhId { get; private set; }
    }

    public class FrmSelectSingleDisease : ModuleForm
    {
        public FrmSelectSingleDisease(InpatientEntity inpatient) : base("选择单病种", inpatient) { }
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
