/*
 * Shows unfinished writing-deadline reminders for one patient or for a doctor group's patients,
 * filtered either to overdue items or to items due today. BindData picks the patients and asks
 * MedicalRecordRemindHandler for their unfinished reminders. It then computes each due time as
 * start plus the hour limit, and keeps the matching reminders in both the grid and the shown list,
 * in the same order. Double-clicking a row opens that reminder in FrmRemindTip, looked up through
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Common.Handler;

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
        /// <summary>
        /// Parallel to the grid rows of the last bind, and indexed by row number in the
        /// double-click handler.
        /// </summary>
        private List<MedicalRecordRemindEntity> shown = new List<MedicalRecordRemindEntity>();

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
            dgvRemind.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // Ignores header clicks (row -1) and any index past the kept reminders.
                if (e.RowIndex >= 0 && e.RowIndex < shown.Count)
                {
                    new Medical.Resident.Inpatient.FrmRemindTip(shown[e.RowIndex]).ShowDialog();
                }
            };
        }

        /// <summary>
        /// 病人（inp 不为空时）或医师组病人的提醒；groupType "1" 时只列本人主管的病人
        /// </summary>
        public void BindData(DoctorGroupEntity group, InpatientEntity inp, string groupType)
        {
            try
            {
                List<InpatientEntity> inpatients = new List<InpatientEntity>();
                // A given patient takes precedence; the group is consulted only when inp is null.
                if (inp != null)
                {
                    inpatients.Add(inp);
                }
                else if (group != null && group.InpatientList != null)
                {
                    // Compared as text because the doctor number fields on the patient are
                    // strings.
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
                List<int> ids = new List<int>();
                foreach (InpatientEntity e in inpatients)
                {
                    ids.Add(e.InHospitalId);
                }
                shown.Clear();
                // Taken once, so every reminder in this bind is judged against the same instant.
                DateTime now = DateTime.Now;
                foreach (MedicalRecordRemindEntity r in new MedicalRecordRemindHandler().GetUnfinishedRemindList(ids))
                {
                    DateTime start;
                    // Start date and time are joined as "yyyyMMdd HH:mm:ss"; reminders whose start
                    // cannot be parsed that way are silently skipped.
                    if (!DateTime.TryParseExact(r.StartDate + " " + r.StartTime, "yyyyMMdd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out start))
                    {
                        continue;
                    }
                    DateTime end = start.AddHours(r.TimeLimit);
                    // Example: a start of 08:00 with TimeLimit 24 ends at 08:00 the next day.
                    // Under type "1" it appears once now is past that moment; otherwise it appears
                    // only on the day it falls due, whether or not that moment has passed.
                    bool show = type == "1" ? end < now : end.Date == now.Date;
                    if (show)
                    {
                        shown.Add(r);
                        dt.Rows.Add(r.BedNumber, r.InpatientName, r.Name, r.DrivenEvent, start.ToString("yyyy-MM-dd HH:mm"),
                            r.TimeLimit, end.ToString("yyyy-MM-dd HH:mm"), r.RemainTimeStr);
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
