// Stands in for the clinical-pathway dialogs, the temperature chart and the FTP document store that the doctor station's main window opens (other subsystems / a server).
using System.IO;
using System.Windows.Forms;
using Medical.Entity.Common;
using ModuleLib;

namespace Medical.Resident.Inpatient
{
    /// <summary>进入临床路径</summary>
    public class FrmPathEnter : ModuleForm
    {
        private bool blnAllawExist;
        private bool allowVisible;

        public FrmPathEnter(InpatientEntity inpatient) : base("进入临床路径", inpatient) { }

        /// <summary>允许不进入路径直接退出</summary>
        public bool BlnAllawExist
        {
            get { return blnAllawExist; }
            set { blnAllawExist = value; Keep("允许退出", value); }
        }

        /// <summary>显示单病种的附加栏</summary>
        public bool blnAllowVisible
        {
            get { return allowVisible; }
            set { allowVisible = value; Keep("单病种附加栏", value); }
        }
    }

    /// <summary>路径医嘱</summary>
    public class FrmPathAdvice : ModuleForm
    {
        public FrmPathAdvice(InpatientEntity inpatient, string type) : base("路径医嘱", inpatient, "类型：" + type) { }

        /// <summary>病人已出径，需刷新主窗口</summary>
        public bool ParentFormRefresh { get; set; }

        /// <summary>在对话框中结束了路径</summary>
        public bool isEndPath { get; set; }
    }

    /// <summary>体温单</summary>
    public class CtrlAnimalHeatReport : ModuleView
    {
        public CtrlAnimalHeatReport(int inHospitalId, bool readOnly) : base("体温单", "住院ID：" + inHospitalId, "只读：" + readOnly) { }
        public override void ResetInpatient(int inHospitalId) { Reset("住院ID：" + inHospitalId); }
        public void RebindPatientDate(int inHospitalId) { ResetInpatient(inHospitalId); }
    }

    /// <summary>病历文书的 FTP 存储：本机以本地文件夹代替 FTP 根目录</summary>
    public class MedicalRecordTransfer
    {
        public static string RootDir
        {
            get { return Path.Combine(Application.StartupPath, "FtpRoot"); }
        }

        public void CreateFtpRootDir()
        {
            Directory.CreateDirectory(RootDir);
        }
    }
}

namespace Medical.Resident.PatientConditionNursingRecord.DictionarySelector
{
    /// <summary>体征信息录入（病情护理记录模块）</summary>
    public class CtrlAnimalHeatSet : ModuleLib.ModuleView
    {
        public CtrlAnimalHeatSet(int inHospitalId) : base("体征信息", "住院ID：" + inHospitalId) { }
    }
}
