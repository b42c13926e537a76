/*
 * Holds one deadline reminder as plain values. CtrlRemind builds its due time from StartDate,
 * StartTime and TimeLimit rather than from EndDate and EndTime.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历时限提醒（ZS_BLTX00）</summary>
    public class MedicalRecordRemindEntity
    {
        public int Id { get; set; }
        public int InHospitalId { get; set; }
        public string InpatientName { get; set; }
        public string BedNumber { get; set; }
        public string CaseId { get; set; }
        public int DeptId { get; set; }
        public string DeptName { get; set; }
        public int DoctorGroupId { get; set; }
        public string DoctorGroupName { get; set; }
        public string InDate { get; set; }
        public string InTime { get; set; }
        public string OutDate { get; set; }
        public string OutTime { get; set; }
        public string ItemCode { get; set; }
        public string Name { get; set; }
        public string DrivenEvent { get; set; }
        /// <summary>
        /// Read together with StartTime as "yyyyMMdd HH:mm:ss" by CtrlRemind, which skips a
        /// reminder whose pair does not parse in that form.
        /// </summary>
        public string StartDate { get; set; }
        public string StartTime { get; set; }
        /// <summary>
        /// Whole hours added to the start to get the due moment. For example, a 6-hour limit from
        /// 22:00 is due at 04:00 the next day.
        /// </summary>
        public int TimeLimit { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// Ready-made text shown as is in the remaining-time column; nothing here recomputes it.
        /// </summary>
        public string RemainTimeStr { get; set; }
        public string FinishState { get; set; }
        public string MonitorType { get; set; }
        public int DutyDeptId { get; set; }
        public string DutyDeptName { get; set; }
        public int DutyDoctorGroupId { get; set; }
        public string DutyDoctorGroupName { get; set; }
        public int EntryId { get; set; }
        public string EntryName { get; set; }
        public string EntryCreateDate { get; set; }
        public string EntryCreateTime { get; set; }
        public string EntrySubmitDate { get; set; }
        public string EntrySubmitTime { get; set; }
    }
}
