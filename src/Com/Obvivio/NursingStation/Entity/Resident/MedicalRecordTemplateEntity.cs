/*
 * Local subclasses with no members of their own; the enum has a single value.
 */
namespace Com.Obvivio.NursingStation.Entity.Resident
{
    public enum MedicalRecordTemplateType
    {
        Sections
    }

    /// <summary>病历模板（模板树节点）：医生站的同一实体</summary>
    public class MedicalRecordTemplateEntity : Medical.Entity.Resident.MedicalRecordTemplateEntity
    {
    }

    /// <summary>住院病人（选择模板窗体保留的字段类型）：医生站的同一实体</summary>
    public class InpatientEntity : Medical.Entity.Common.InpatientEntity
    {
    }
}
