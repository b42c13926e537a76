/*
 * Holds one feedback sheet as plain properties with no behavior. Status and QC type stay as raw
 * code strings, and the list control turns such codes into display text.
 */
namespace Medical.Entity
{
    /// <summary>病历质量反馈单（ZS_DPFKD0）</summary>
    public class MedicalRecordCommentFeedbackDocEntity
    {
        public int Id { get; set; }
        public int InHospitalId { get; set; }
        public string Name { get; set; }
        public int CurrentDeptId { get; set; }
        public int DoctorGroupId { get; set; }
        public int QCDoctorId { get; set; }
        public string QCType { get; set; }
        public string State { get; set; }
        public string Correct { get; set; }
        public string ReturnState { get; set; }
        public string ReturnReason { get; set; }
    }
}
