// Stands in for the nurse station's other subsystems (orders, admission/discharge, beds, cost queries, signs, observation, first page, pathway, reports...): each names its module and keeps what it is handed; the service bus answers the patient's vital signs from the database; the pathway entry and end dialogs are the doctor station's.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.mobilepc.dto;
using Com.Obvivio.NursingStation.StandIn;
using Medical.Common.Data;
using Medical.Common.Handler;

namespace Com.Obvivio.NursingStation.StandIn
{
    /// <summary>卡片右键打开的页面：按床号定位病人</summary>
    public class BedPageView : NurseModuleView
    {
        public BedPageView(string moduleName) : base(moduleName, null) { }
        public void SearchForOut(string bedNumber) { Keep("床号", bedNumber); }
    }
}

namespace Com.Obvivio.NursingStation.PatientLdgl
{
    public class NewCydj : BedPageView { public NewCydj() : base("病人出院登记") { } }
    public class NewHlqc : BedPageView { public NewHlqc() : base("病人护理迁出") { } }
    public class NewZkzl : BedPageView { public NewZkzl() : base("病人转科治疗") { } }
}

namespace Com.Obvivio.NursingStation.PatientHcBc
{
    public class PatientHcBc : BedPageView { public PatientHcBc() : base("包床换床") { } }
}

namespace Com.Obvivio.NursingStation.PatientCgxmwh
{
    public class PatientCgxmwh : BedPageView { public PatientCgxmwh() : base("常规项目维护") { } }
}

namespace Com.Obvivio.NursingStation.CostQuery.RqdQuery
{
    public class BrRqdQuery : BedPageView { public BrRqdQuery() : base("病人日清单查询") { } }
}

namespace Com.Obvivio.NursingStation.CostQuery.HzqdQuery
{
    public class BrHZqdQuery : BedPageView { public BrHZqdQuery() : base("病人汇总清单查询") { } }
}

namespace Com.Obvivio.NursingStation.Brrkxxxg
{
    /// <summary>病人入科信息修改（转医师组）</summary>
    public class Brrkxxxg : NurseModuleForm
    {
        public Brrkxxxg() : base("病人入科信息修改", null) { }
        public void SearchForOut(string bedNumber) { Keep("床号", bedNumber); }
    }
}

namespace Com.Obvivio.NursingStation.DocAdviceManager
{
    public class CtrlOrderMain : BedPageView { public CtrlOrderMain() : base("医嘱管理") { } }

    public class CtrlOrderManage : NurseModuleView
    {
        public CtrlOrderManage() : base("医嘱管理", null) { }
        public Vw_bq_zybrlb_ydhlDTO CurrInpatient { get { return Inpatient; } set { Rebind(value); } }
    }

    /// <summary>服务总线取数：HS_BACK_VITAL_0003 为病人的体征记录（按记录日期，最新的在后）；其它服务本程序没有，返回 null</summary>
    public static class GetOutPutDataFromService
    {
        public static object GetSelectObject(string serviceCode, object condition)
        {
            if (serviceCode != "HS_BACK_VITAL_0003")
            {
                return null;
            }
            View_bq_brtzxx_tzlbExtDTO query = (View_bq_brtzxx_tzlbExtDTO)condition;
            DataTable table = OracleDataAccess.ExecuteDataSet("select ZYID00, TZLBID, TZNR00 from BQ_BRTZXX where ZYID00 = :ZYID00 order by JLRQ00, ID0000",
                new OracleParameter(":ZYID00", query.Bq_brtzxx_zyid00)).Tables[0];
            ArrayList list = new ArrayList();
            foreach (DataRow row in table.Rows)
            {
                View_bq_brtzxx_tzlbExtDTO vital = new View_bq_brtzxx_tzlbExtDTO();
                vital.Bq_brtzxx_zyid00 = Convert.ToInt64(row["ZYID00"]);
                vital.Bq_brtzxx_tzlbid = Convert.ToInt64(row["TZLBID"]);
                vital.Bq_brtzxx_tznr00 = Convert.ToString(row["TZNR00"]);
                list.Add(vital);
            }
            return list;
        }
    }
}

namespace Com.Obvivio.NursingStation.DocAdviceManager.Print
{
    public class CtrlPrintAdviceExe : NurseModuleView
    {
        public CtrlPrintAdviceExe() : base("医嘱执行单", null) { }
        public Vw_bq_zybrlb_ydhlDTO CurrInpatient { get { return Inpatient; } set { Rebind(value); } }
    }
}

namespace Com.Obvivio.NursingStation.CourseReport
{
    public class CourseReport : NurseModuleView { public CourseReport() : base("病程报告", null) { } }
    public class DayNightReport : NurseModuleView { public DayNightReport(int yjrs) : base("病区日夜报告", null, "一级护理人数", yjrs) { } }
}

namespace Com.Obvivio.NursingStation.Signs
{
    public class CtrlSigns : NurseModuleView { public CtrlSigns(Vw_bq_zybrlb_ydhlDTO inpatient) : base("体征信息", inpatient) { } }

    public class SignsHander
    {
    }

    public class CtrlAnimalHeatReport : NurseModuleView
    {
        public CtrlAnimalHeatReport(Vw_bq_zybrlb_ydhlDTO inpatient) : base("体温单", inpatient) { }
        public void ReBind(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlAnimalHeatReport1 : NurseModuleView
    {
        public CtrlAnimalHeatReport1(Vw_bq_zybrlb_ydhlDTO inpatient) : base("体温单", inpatient, "符号类型", "4") { }
        public void ReBind(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }

    public class CtrlAnimalHeatReport2 : NurseModuleView
    {
        public CtrlAnimalHeatReport2(Vw_bq_zybrlb_ydhlDTO inpatient) : base("新体温单", inpatient) { }
        public void ReBind(Vw_bq_zybrlb_ydhlDTO inpatient) { Rebind(inpatient); }
    }
}

namespace Com.Obvivio.NursingStation.ObservationQuery
{
    public class CheckOut : NurseModuleView
    {
        public CheckOut() : base("检验信息", null) { }
        public Vw_bq_zybrlb_ydhlDTO CurrInpatient { get { return Inpatient; } set { Rebind(value); } }
    }

    public class CtrlObservation : NurseModuleView
    {
        public CtrlObservation(long brid00) : base("检验信息", null, "病人ID", brid00) { }
        public long Brid00 { get { return Convert.ToInt64(Get("病人ID")); } set { Keep("病人ID", value); } }
    }

    public class CtrlObservationOther : NurseModuleView
    {
        public CtrlObservationOther(Vw_bq_zybrlb_ydhlDTO inpatient) : base("检验信息", inpatient) { }
    }
}

namespace Com.Obvivio.NursingStation.ExamsQuery
{
    public class CtrlExams : NurseModuleView
    {
        public CtrlExams(int zyid00) : base("检查信息", null, "住院ID", zyid00) { }
        public void Bind(string zyh000) { Keep("住院号", zyh000); }
    }
}

namespace Com.Obvivio.NursingStation.FirstPage
{
    public class FrmFirstPageNew : NurseModuleForm
    {
        public FrmFirstPageNew(string pageName, int type, int zyid00) : base("病案首页", null, "首页", pageName, "类型", type, "住院ID", zyid00)
        {
            DialogResult = DialogResult.Yes;
        }
    }

    public class FrmCHFirstPageNew : NurseModuleForm
    {
        public FrmCHFirstPageNew(int zyid00) : base("中医病案首页", null, "住院ID", zyid00) { }
    }
}

namespace Com.Obvivio.NursingStation.NursingClinicalPathway
{
    /// <summary>病人入径：与医生站的进入临床路径同一对话框</summary>
    public class FrmPathEnter : Medical.Resident.Inpatient.FrmPathEnter
    {
        public FrmPathEnter(Vw_bq_zybrlb_ydhlDTO inpatient) : base(new InpatientHandler().GetInpatientByInHospitalId((int)inpatient.Zyid00)) { }
    }

    public class FrmPathAdvice : NurseModuleForm
    {
        public FrmPathAdvice(Vw_bq_zybrlb_ydhlDTO inpatient, string type) : base("路径医嘱", inpatient, "类型", type) { }
        /// <summary>病人已出径</summary>
        public bool ParentFormRefresh { get; private set; }
        /// <summary>在对话框里结束了路径</summary>
        public bool isEndPath { get; private set; }
    }

    /// <summary>病人出径：与医生站的结束临床路径同一对话框</summary>
    public class FrmEnd : Medical.Resident.PatientPath.FrmEnd
    {
        public FrmEnd(long zyid00, long brid00) : base(zyid00.ToString(), brid00.ToString()) { }
    }
}

namespace Com.Obvivio.NursingStation.CmNursingProject
{
    /// <summary>中医护理评价表</summary>
    public class CtrlCmNursing : NurseModuleView
    {
        public CtrlCmNursing(string hlpjid, Vw_bq_zybrlb_ydhlDTO inpatient, string hldlb0) : base("中医护理评价表", inpatient, "评价ID", hlpjid, "护理类别", hldlb0) { }
        public Action<Vw_bq_zybrlb_ydhlDTO> RefreshTrvInpatient { get; set; }
        public Action<string> RemoveTab { get; set; }
        public void RebindDate(string hlpjid, Vw_bq_zybrlb_ydhlDTO inpatient, string hldlb0) { Keep("评价ID", hlpjid); Keep("护理类别", hldlb0); Rebind(inpatient); }
    }
}

namespace Com.Obvivio.NursingStation.Fr3printf
{
    /// <summary>报表打印（FastReport .frx）：预览窗口列出报表名和交来的数据</summary>
    public class fr3printf : Form
    {
        public fr3printf(string reportFile, DataTable data) : this(reportFile, data, null) { }

        public fr3printf(string reportFile, DataTable data, DataTable detail)
        {
            ReportFile = reportFile;
            Data = data;
            Detail = detail;
            Text = "打印预览 - " + reportFile;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 500);
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(Grid(data));
            split.Panel2.Controls.Add(Grid(detail));
            split.Panel2Collapsed = detail == null;
            Controls.Add(split);
        }

        public string ReportFile { get; private set; }
        public DataTable Data { get; private set; }
        public DataTable Detail { get; private set; }

        private static DataGridView Grid(DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = table;
            return grid;
        }
    }
}

namespace Com.Obvivio.NursingStation.Nursing.DocumentManage
{
    /// <summary>INI 文件读写</summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string iniPath)
        {
            path = iniPath;
        }

        public void IniWriteValue(string section, string key, string value)
        {
            Com.Obvivio.PubSystem.Common.Util.OtherTool.WriteValueToIniFile(section, key, value, path);
        }
    }
}

namespace Com.Obvivio.NursingStation.Common.Exceptions.Classes
{
    /// <summary>设置可用金额下限</summary>
    public class FrmSetKyjeLower : Form
    {
        private readonly NumericUpDown numKyje = new NumericUpDown();

        public FrmSetKyjeLower(double kyje00)
        {
            Text = "设置可用金额";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(300, 140);
            numKyje.Minimum = -10000000;
            numKyje.Maximum = 10000000;
            numKyje.DecimalPlaces = 2;
            numKyje.Value = (decimal)kyje00;
            numKyje.Dock = DockStyle.Top;
            Label lbl = new Label();
            lbl.Text = "可用金额低于：";
            lbl.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.DialogResult = DialogResult.OK;
            AcceptButton = btnOk;
            Controls.Add(numKyje);
            Controls.Add(lbl);
            Controls.Add(btnOk);
        }

        public double pKyje00 { get { return (double)numKyje.Value; } }
    }
}

namespace Com.Obvivio.NursingStation.BIZ
{
    public static class StaticAppSettings
    {
    }
}

namespace Com.Obvivio.NursingStation.DataGridViewTextFilter
{
    /// <summary>表格文字过滤：只列出含所输文字的行（按绑定的数据过滤，空文字列出全部）</summary>
    public static class Filter
    {
        public static void Show(DataGridView grid)
        {
            using (FilterForm dialog = new FilterForm())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                FilteredList shown = grid.DataSource as FilteredList;
                IList source = shown != null ? shown.Source : grid.DataSource as IList;
                if (source == null)
                {
                    return;
                }
                string text = dialog.FilterText;
                CurrencyManager manager = (CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
                PropertyDescriptorCollection columns = manager.GetItemProperties();
                FilteredList rows = new FilteredList(source, columns);
                foreach (object item in source)
                {
                    bool match = text.Length == 0;
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        PropertyDescriptor property = string.IsNullOrEmpty(column.DataPropertyName) ? null : columns.Find(column.DataPropertyName, true);
                        object value = property == null ? null : property.GetValue(item);
                        if (!match && value != null && Convert.ToString(value).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            match = true;
                        }
                    }
                    if (match)
                    {
                        rows.Add(item);
                    }
                }
                grid.DataSource = text.Length == 0 ? (object)source : rows;
            }
        }

        /// <summary>过滤后留下的行，列与原数据相同</summary>
        private class FilteredList : ArrayList, ITypedList
        {
            private readonly PropertyDescriptorCollection columns;

            public FilteredList(IList source, PropertyDescriptorCollection columns)
            {
                Source = source;
                this.columns = columns;
            }

            public IList Source { get; private set; }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return columns; }

            public string GetListName(PropertyDescriptor[] listAccessors) { return ""; }
        }
    }

    /// <summary>过滤文字输入框</summary>
    public class FilterForm : Form
    {
        private readonly TextBox txt = new TextBox();

        public FilterForm()
        {
            txt.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "过滤";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.DialogResult = DialogResult.OK;
            Text = "过滤";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(300, 110);
            AcceptButton = btnOk;
            Controls.Add(txt);
            Controls.Add(btnOk);
        }

        public string FilterText
        {
            get { return txt.Text.Trim(); }
            set { txt.Text = value; }
        }
    }
}
