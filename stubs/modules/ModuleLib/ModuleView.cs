// Stands in for the screens of the suite's other modules: a panel (or dialog) that names the module and what it was handed, and keeps it; the order tab also lists the patient's orders and raises the application events for the chosen one.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace ModuleLib
{
    /// <summary>
    /// 其它模块界面的替身：显示模块名称和传入的病人/编号，保存调用方交给它的值和事件
    /// </summary>
    public class ModuleView : Medical.Resident.ResidentControl.ResidentControl
    {
        private readonly Label lblInfo = new Label();
        private readonly Button btnClose = new Button();

        public ModuleView(string moduleName, params object[] args)
        {
            ModuleName = moduleName;
            Values = new Dictionary<string, object>();
            Handlers = new Dictionary<string, Delegate>();
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.UseMnemonic = false;
            lblInfo.Font = new Font(lblInfo.Font.FontFamily, 11f);
            lblInfo.Padding = new Padding(12);
            btnClose.Text = "关闭";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Visible = false;
            btnClose.Click += delegate { ((EventHandler)Handlers["关闭"])(this, EventArgs.Empty); };
            Controls.Add(lblInfo);
            Controls.Add(btnClose);
            Dock = DockStyle.Fill;
            Reset(args);
        }

        /// <summary>
        /// 调用方交来的关闭页签事件：替身上的“关闭”按钮触发它
        /// </summary>
        public void OnClose(EventHandler handler)
        {
            Handlers["关闭"] = handler;
            btnClose.Visible = handler != null;
        }

        public string ModuleName { get; private set; }

        /// <summary>最近一次传入的病人/编号</summary>
        public object[] Args { get; private set; }

        public Dictionary<string, object> Values { get; private set; }

        public Dictionary<string, Delegate> Handlers { get; private set; }

        public InpatientEntity Patient
        {
            get
            {
                foreach (object arg in Args)
                {
                    if (arg is InpatientEntity)
                    {
                        return (InpatientEntity)arg;
                    }
                }
                return null;
            }
        }

        public virtual void Reset(params object[] args)
        {
            Args = args ?? new object[0];
            ShowState();
        }

        public void Keep(string name, object value)
        {
            Values[name] = value;
            ShowState();
        }

        public void On(string name, Delegate handler)
        {
            Handlers[name] = handler;
        }

        public object Get(string name)
        {
            object value;
            return Values.TryGetValue(name, out value) ? value : null;
        }

        private void ShowState()
        {
            lblInfo.Text = Describe(ModuleName, Args, Values);
        }

        internal static string Describe(string moduleName, object[] args, Dictionary<string, object> values)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("模块：" + moduleName + "（本程序之外的子系统，此处为替身）");
            foreach (object arg in args)
            {
                text.AppendLine(DescribeValue(arg));
            }
            foreach (KeyValuePair<string, object> pair in values)
            {
                text.AppendLine(pair.Key + "：" + DescribeValue(pair.Value));
            }
            return text.ToString();
        }

        internal static string DescribeValue(object value)
        {
            InpatientEntity inpatient = value as InpatientEntity;
            if (inpatient != null)
            {
                return "病人：" + inpatient.Name + "  住院号：" + inpatient.InHospitalNumber + "  住院ID：" + inpatient.InHospitalId;
            }
            return value == null ? "(空)" : value.ToString();
        }

        /// <summary>
        /// 从页签里的控件找到该模块的替身
        /// </summary>
        public static ModuleView Find(Control control, string moduleName)
        {
            while (control != null)
            {
                ModuleView view = control as ModuleView;
                if (view != null && (moduleName == null || view.ModuleName == moduleName))
                {
                    return view;
                }
                control = control.Controls.Count > 0 ? control.Controls[0] : null;
            }
            return null;
        }
    }

    /// <summary>
    /// 医嘱管理的替身：列出病人的医技医嘱，为选中的医嘱触发调用方交来的项目申请、抗菌药物使用申请（交出该医嘱行）事件
    /// </summary>
    public class DoctorAdviceView : ModuleView
    {
        private readonly DataGridView dgvOrders = new DataGridView();

        public DoctorAdviceView(InpatientEntity inpatient) : base("医嘱管理", inpatient)
        {
            dgvOrders.Dock = DockStyle.Bottom;
            dgvOrders.Height = 240;
            dgvOrders.ReadOnly = true;
            dgvOrders.AllowUserToAddRows = false;
            dgvOrders.RowHeadersVisible = false;
            dgvOrders.MultiSelect = false;
            dgvOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Button btnApply = new Button();
            btnApply.Text = "项目申请";
            btnApply.AutoSize = true;
            btnApply.Click += delegate { if (dgvOrders.CurrentRow != null) Raise("Apply", Convert.ToInt32(dgvOrders.CurrentRow.Cells[0].Value)); };
            Button btnApplyKjyw = new Button();
            btnApplyKjyw.Text = "抗菌药物使用申请";
            btnApplyKjyw.AutoSize = true;
            btnApplyKjyw.Click += delegate { if (dgvOrders.CurrentRow != null) Raise("ApplyKjyw", ChosenOrder()); };
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Bottom;
            bar.AutoSize = true;
            bar.Controls.Add(btnApply);
            bar.Controls.Add(btnApplyKjyw);
            Controls.Add(dgvOrders);
            Controls.Add(bar);
        }

        /// <summary>换病人时重新列出其医嘱</summary>
        public override void Reset(params object[] args)
        {
            base.Reset(args);
            InpatientEntity inpatient = Patient;
            dgvOrders.DataSource = OracleDataAccess.ExecuteDataSet("select YZMXID \"医嘱明细ID\", YZMC00 \"医嘱\" from BQ_YJYZ00 where ZYID00 = :ZYID00 and YZMXID is not null order by YZMXID",
                new OracleParameter(":ZYID00", inpatient == null ? 0 : inpatient.InHospitalId)).Tables[0];
        }

        /// <summary>选中的医嘱行，从数据库读出；标签上显示交出的医嘱</summary>
        private Medical.Resident.Inpatient.Antibiotic.VW_ZS_YZLL00 ChosenOrder()
        {
            DataTable order = OracleDataAccess.ExecuteDataSet("select YZID00, ZYID00, YZMXID, YZMC00 from BQ_YJYZ00 where ZYID00 = :ZYID00 and YZMXID = :YZMXID",
                new OracleParameter(":ZYID00", Patient.InHospitalId), new OracleParameter(":YZMXID", dgvOrders.CurrentRow.Cells[0].Value)).Tables[0];
            Medical.Resident.Inpatient.Antibiotic.VW_ZS_YZLL00 chosen = RowMapper.ToObject<Medical.Resident.Inpatient.Antibiotic.VW_ZS_YZLL00>(order.Rows[0]);
            Keep("抗菌药物使用申请", chosen);
            return chosen;
        }

        private void Raise(string name, object sender)
        {
            Delegate handler;
            if (Handlers.TryGetValue(name, out handler))
            {
                ((EventHandler)handler)(sender, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// 其它模块对话框的替身：显示模块名称和传入的值，只能关闭（取消）
    /// </summary>
    public class ModuleForm : Form
    {
        private readonly Label lblInfo = new Label();

        public ModuleForm(string moduleName, params object[] args)
        {
            ModuleName = moduleName;
            Args = args ?? new object[0];
            Values = new Dictionary<string, object>();
            Text = moduleName;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(520, 300);
            Button btnClose = new Button();
            btnClose.Text = "关闭";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.DialogResult = DialogResult.Cancel;
            CancelButton = btnClose;
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Padding = new Padding(12);
            Controls.Add(lblInfo);
            Controls.Add(btnClose);
            ShowState();
        }

        public string ModuleName { get; private set; }

        public object[] Args { get; private set; }

        public Dictionary<string, object> Values { get; private set; }

        public void Keep(string name, object value)
        {
            Values[name] = value;
            ShowState();
        }

        /// <summary>供输入类对话框确认</summary>
        protected void AddOk()
        {
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.DialogResult = DialogResult.OK;
            AcceptButton = btnOk;
            Controls.Add(btnOk);
        }

        protected void ShowState()
        {
            lblInfo.Text = DescribeState();
        }

        /// <summary>标签上显示的内容</summary>
        protected virtual string DescribeState()
        {
            return ModuleView.Describe(ModuleName, Args, Values);
        }
    }
}
