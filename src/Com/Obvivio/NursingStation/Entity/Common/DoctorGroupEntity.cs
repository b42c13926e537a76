namespace Com.Obvivio.NursingStation.Entity.Common
{
    /// <summary>医师小组（病人列表按组分组时的组节点）：医生站的同一实体</summary>
    public class DoctorGroupEntity : Medical.Entity.Common.DoctorGroupEntity
    {
    }
}
