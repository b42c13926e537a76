namespace Com.Obvivio.NursingStation.Entity.Resident
{
    public enum MedicalRecordTemplateType
    {
        Sections
    }

    /// <summary>病历模板（模板树节点）</summary>
    public class MedicalRecordTemplateEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>住院病人（选择模板窗体保留的字段类型）</summary>
    public class InpatientEntity
    {
        /// <summary>医生组编号</summary>
        public int DoctorGroupId { get; set; }
    }
}
