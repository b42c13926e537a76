// Stands in for the nurse station's other subsystems: a page (or dialog) that names the module and the patient/ids it was handed, and keeps them.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.StandIn
{
    /// <summary>
    /// 护士站其它子系统页面的替身：显示模块名称、病人和传入的编号，保存调用方交来的值
    /// </summary>
    public class NurseModuleView : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private readonly Label lblInfo = new Label();

        public NurseModuleView(string moduleName, Vw_bq_zybrlb_ydhlDTO inpatient, params object[] values)
        {
            ModuleName = moduleName;
            Values = new Dictionary<string, object>();
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Font = new Font(lblInfo.Font.FontFamily, 11f);
            lblInfo.Padding = new Padding(12);
            Controls.Add(lblInfo);
            Dock = DockStyle.Fill;
            Inpatient = inpatient;
            for (int i = 0; i + 1 < values.Length; i += 2)
            {
                Values[(string)values[i]] = values[i + 1];
            }
            ShowState();
        }

        public string ModuleName { get; private set; }

        /// <summary>最近一次交来的病人</summary>
        public Vw_bq_zybrlb_ydhlDTO Inpatient { get; private set; }

        public Dictionary<string, object> Values { get; private set; }

        /// <summary>换成交来的病人（空则保留原病人）</summary>
        protected void Rebind(Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            if (inpatient != null)
            {
                Inpatient = inpatient;
            }
            ShowState();
        }

        public void Keep(string name, object value)
        {
            Values[name] = value;
            ShowState();
        }

        public object Get(string name)
        {
            object value;
            return Values.TryGetValue(name, out value) ? value : null;
        }

        private void ShowState()
        {
            lblInfo.Text = Describe(ModuleName, Inpatient, Values);
        }

        internal static string Describe(string moduleName, Vw_bq_zybrlb_ydhlDTO inpatient, Dictionary<string, object> values)
        {
            object[] patient = inpatient == null ? new object[0]
                : new object[] { "病人：" + inpatient.Xm0000 + "  床号：" + inpatient.Rycwh0 + "  住院号：" + inpatient.Zyh000 + "  住院ID：" + inpatient.Zyid00 };
            return ModuleLib.ModuleView.Describe(moduleName, patient, values);
        }
    }

    /// <summary>
    /// 护士站其它子系统对话框的替身：显示模块名称和传入的值；AddOk 后可确定
    /// </summary>
    public class NurseModuleForm : ModuleLib.ModuleForm
    {
        public NurseModuleForm(string moduleName, Vw_bq_zybrlb_ydhlDTO inpatient, params object[] values) : base(moduleName)
        {
            Inpatient = inpatient;
            for (int i = 0; i + 1 < values.Length; i += 2)
            {
                Values[(string)values[i]] = values[i + 1];
            }
            ShowState();
        }

        public Vw_bq_zybrlb_ydhlDTO Inpatient { get; private set; }

        protected override string DescribeState()
        {
            return NurseModuleView.Describe(ModuleName, Inpatient, Values);
        }
    }
}
