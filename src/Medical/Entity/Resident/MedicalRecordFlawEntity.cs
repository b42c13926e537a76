/*
 * Holds one recorded defect of a patient's record as plain values. These cover the patient and
 * stay, the item and deduction, the department, group and doctor held responsible, and the
 * document concerned. Every date and time is kept as a separate string pair, so callers parse or
 * join them themselves.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历缺陷（ZS_BLQX00）</summary>
    public class MedicalRecordFlawEntity
    {
        public int Id { get; set; }
        public int InHospitalId { get; set; }
        public string PatientName { get; set; }
        public string BedNumber { get; set; }
        public string CaseId { get; set; }
        public int DeptId { get; set; }
        public string DeptName { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public string InDate { get; set; }
        public string InTime { get; set; }
        public string OutDate { get; set; }
        public string OutTime { get; set; }
        public string ItemCode { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Decimal deduction amount, kept apart from MinusStandard, which stays as text.
        /// </summary>
        public decimal Minus { get; set; }
        public string MinusStandard { get; set; }
        public string Tip { get; set; }
        public string OperateDate { get; set; }
        public string OperateTime { get; set; }
        public int DutyDeptId { get; set; }
        public string DutyDeptName { get; set; }
        public int DutyDoctorGroupId { get; set; }
        public string DutyDoctorGroupName { get; set; }
        public string DutyDoctorName { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        public int WritId { get; set; }
        public string WritName { get; set; }
        public string WritCreateDate { get; set; }
        public string WritCreateTime { get; set; }
        public string WritSubmitDate { get; set; }
        public string WritSubmitTime { get; set; }
    }
}
