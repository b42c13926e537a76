// Stands in for the clinical-pathway dialogs, the temperature chart and the FTP document store that the doctor station's main window opens (other subsystems / a server); the pathway-entry dialog enters the stay into a pathway of its diagnoses.
using System;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Entity.Common;
using ModuleLib;

namespace Medical.Resident.Inpatient
{
    /// <summary>进入临床路径：列出病人诊断（西医入院诊断、中医疾病、中医证候）配上的本科临床路径，确定后病人进入所选路径（执行中），成为路径病人</summary>
    public class FrmPathEnter : ModuleForm
    {
        private readonly int inHospitalId;
        private readonly ListBox lstPath = new ListBox();
        private bool blnAllawExist;
        private bool allowVisible;

        public FrmPathEnter(InpatientEntity inpatient) : base("进入临床路径", inpatient)
        {
            inHospitalId = inpatient.InHospitalId;
            DataRow codes = OracleDataAccess.ExecuteDataSet("select max(case when ZDLB00 = '2' then ZDM000 end) XY, max(case when ZDLB00 = 'c' then ZDM000 end) ZY,"
                + " max(case when ZDLB00 = 'g' then ZDM000 end) ZH from BQ_BRZDXX where ZYID00 = :ZYID00", new OracleParameter(":ZYID00", inHospitalId)).Tables[0].Rows[0];
            lstPath.Dock = DockStyle.Top;
            lstPath.Height = 120;
            lstPath.DisplayMember = "LJMC00";
            lstPath.DataSource = new PathHandler().Getpath(inHospitalId, inpatient.CurrentDeptId, Convert.ToString(codes["XY"]), Convert.ToString(codes["ZY"]), Convert.ToString(codes["ZH"]));
            Controls.Add(lstPath);
            AddOk();
            ((Button)AcceptButton).DialogResult = DialogResult.None;
            ((Button)AcceptButton).Click += delegate { EnterPath(); };
        }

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

        private void EnterPath()
        {
            DataRowView path = lstPath.SelectedItem as DataRowView;
            if (path == null)
            {
                MessageBox.Show("请选择临床路径！", "进入临床路径", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            OracleDataAccess.ExecuteNoneQuery("insert into LJ_ZRZC00 (ZRZCID, ZYID00, LJID00, JSFS00, ZRRQ00) select NVL(max(ZRZCID), 0) + 1, :ZYID00, :LJID00, :ZXZ, :ZRRQ00 from LJ_ZRZC00",
                new OracleParameter(":ZYID00", inHospitalId), new OracleParameter(":LJID00", path["LJID00"]), new OracleParameter(":ZXZ", "执行中"),
                new OracleParameter(":ZRRQ00", Medical.Common.Util.SystemUtil.Now.ToString("yyyyMMdd")));
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SFLJBR = '1' where ZYID00 = :ZYID00", new OracleParameter(":ZYID00", inHospitalId));
            DialogResult = DialogResult.OK;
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
