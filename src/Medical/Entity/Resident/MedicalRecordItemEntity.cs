/*
 * Holds one writing item's settings as raw strings, apart from two integer write levels. Flags
 * such as IsOnly keep their stored code text rather than bool values.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历书写项目（ZS_BLZCXM）</summary>
    public class MedicalRecordItemEntity
    {
        public string Code { get; set; }
        public string ItemName { get; set; }
        public string FLID00 { get; set; }
        public string IsOnly { get; set; }
        public string IsSinglePage { get; set; }
        public string IsVirture { get; set; }
        public string MBXYSH { get; set; }
        public int WriteLevel1 { get; set; }
        public int WriteLevel2 { get; set; }
        public string WSHBID { get; set; }
        public string XMFL00 { get; set; }
    }
}
