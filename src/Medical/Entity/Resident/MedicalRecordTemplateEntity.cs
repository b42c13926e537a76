/*
 * Holds one template with its category name, disease and pinyin texts, writing item code and
 * content, all as plain values with no logic.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历模板（ZS_BLMB01，分类 ZS_BLMBLB01）</summary>
    public class MedicalRecordTemplateEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SortId { get; set; }
        public string MBLBMC { get; set; }
        public string BelongTo { get; set; }
        public string Disease { get; set; }
        public string DiseasePinYin { get; set; }
        public string PinYin { get; set; }
        public string ItemCode { get; set; }
        public string Content { get; set; }
    }
}
