/*
 * Holds one record row as plain values. FrmNewRecord reads InHospitalId to tell whether a patient
 * already has a record, and passes the whole object to the handler when creating one.
 */
namespace Medical.Entity.Resident
{
    /// <summary>住院病历（ZS_BLXX01，一次住院一条）</summary>
    public class MedicalRecordEntity
    {
        public int InHospitalId { get; set; }
        public int BRID00 { get; set; }
        public string CaseId { get; set; }
        public string InHospitalNumber { get; set; }
        public int CreatorId { get; set; }
        public string CreatorName { get; set; }
        public string State { get; set; }
        public int CurrentDeptId { get; set; }
        public string CurrentDeptName { get; set; }
        public int CurrentDoctorGroupId { get; set; }
        public string CurrentDoctorGroupName { get; set; }
        public string StudyFlag { get; set; }
        public string SecretLevel { get; set; }
        public string Retrievallevel { get; set; }
        public string SFJZDY { get; set; }
    }
}
