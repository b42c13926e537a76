/*
 * One scoring item with its code, name, and decimal score and deduction amounts; it has no logic.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历评分项目（ZS_BLPGXM）</summary>
    public class EvaluateItemEntity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal ItemScore { get; set; }
        public decimal ItemMinus { get; set; }
    }
}
