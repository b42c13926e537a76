namespace Com.Obvivio.NursingStation.Entity.Common
{
    /// <summary>医师小组（病人列表按组分组时的组节点）</summary>
    public class DoctorGroupEntity
    {
        public int GroupId { get; set; }
        public string GroupName { get; set; }
    }
}
