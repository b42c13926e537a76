using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Entity.Resident.Interface
{
    /// <summary>
    /// 病历书写时限提醒（ZS_BLTX00）：type "1" 待处理问题（未完成且已超时），"2" 今日提醒（今天到期、未完成）
    /// </summary>
    public class CtrlRemind : UserControl
    {
        private string type;
        private Medical.Resident.ResidentControl.ResidentControl owner;
        private DataGridView dgvRemind = new DataGridView();

        public CtrlRemind(string type, Medical.Resident.ResidentControl.ResidentControl owner)
        {
            this.type = type;
            this.owner = owner;
            dgvRemind.Dock = DockStyle.Fill;
            dgvRemind.ReadOnly = true;
            dgvRemind.AllowUserToAddRows = false;
            dgvRemind.RowHeadersVisible = false;
            dgvRemind.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRemind.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(dgvRemind);
        }

        /// <summary>
        /// 病人（inp 不为空时）或医师组病人的提醒；groupType "1" 时只列本人主管的病人
        /// </summary>
        public void BindData(DoctorGroupEntity group, InpatientEntity inp, string groupType)
        {
            try
            {
                List<InpatientEntity> inpatients = new List<InpatientEntity>();
                if (inp != null)
                {
                    inpatients.Add(inp);
                }
                else if (group != null && group.InpatientList != null)
                {
                    string userId = SystemUtil.LoginUser.UserId.ToString();
                    foreach (InpatientEntity e in group.InpatientList)
                    {
                        if (groupType != "1" || e.Sxysbh == userId || e.Zzysbh == userId || e.Zrysbh == userId)
                        {
                            inpatients.Add(e);
                        }
                    }
                }
                DataTable dt = new DataTable();
                dt.Columns.Add("床号"); dt.Columns.Add("姓名"); dt.Columns.Add("提醒项目"); dt.Columns.Add("触发事件");
                dt.Columns.Add("开始时间"); dt.Columns.Add("时限(小时)"); dt.Columns.Add("到期时间"); dt.Columns.Add("剩余(时：分)");
                if (inpatients.Count > 0)
                {
                    List<OracleParameter> ps = new List<OracleParameter>();
                    List<string> ids = new List<string>();
                    for (int i = 0; i < inpatients.Count; i++)
                    {
                        ids.Add(":Z" + i);
                        ps.Add(P("Z" + i, inpatients[i].InHospitalId));
                    }
                    DataTable rows = Table(@"select c.RYCWH0, c.XM0000, t.TXMC00, t.CFSJ00, t.KSRQ00, t.KSSJ00, t.SX0000
 from ZS_BLTX00 t join ZY_BRXXB0 c on t.ZYID00 = c.ZYID00
 where t.WCZT00 = '0' and t.ZYID00 in (" + string.Join(",", ids) + ") order by c.RYCWH0, t.KSRQ00, t.KSSJ00", ps.ToArray());
                    DateTime now = DateTime.Now;
                    foreach (DataRow r in rows.Rows)
                    {
                        DateTime start;
                        if (!DateTime.TryParseExact(Str(r, "KSRQ00") + " " + Str(r, "KSSJ00"), "yyyyMMdd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out start))
                        {
                            continue;
                        }
                        DateTime end = start.AddHours(Int(r, "SX0000"));
                        bool show = type == "1" ? end < now : end.Date == now.Date;
                        if (show)
                        {
                            TimeSpan remain = end - now;
                            dt.Rows.Add(Str(r, "RYCWH0"), Str(r, "XM0000"), Str(r, "TXMC00"), Str(r, "CFSJ00"), start.ToString("yyyy-MM-dd HH:mm"),
                                Int(r, "SX0000"), end.ToString("yyyy-MM-dd HH:mm"), (remain.Ticks < 0 ? "-" : "") + (int)Math.Abs(remain.TotalHours) + "：" + Math.Abs(remain.Minutes));
                        }
                    }
                }
                dgvRemind.DataSource = dt;
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "病历提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
