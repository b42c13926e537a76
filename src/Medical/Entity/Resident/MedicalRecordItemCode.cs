/*
 * Examples of the prefix rule: 入院记录 "21" falls under 住院记录 "2", and 手术记录 "3D" falls under 病程记录 "3".
 * After the digit 9, the second character continues with letters.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历书写项目编号（ZS_BLZCXM.BLXMBH）；一位编号为大类，其下项目以大类编号开头</summary>
    public static class MedicalRecordItemCode
    {
        public const string 住院病历 = "1";
        public const string 住院记录 = "2";
        public const string 入院记录 = "21";
        public const string 出院记录 = "22";
        public const string 病程记录 = "3";
        public const string 首次病程记录 = "31";
        public const string 日常病程记录 = "32";
        public const string 上级医师查房记录 = "33";
        public const string 交班记录 = "35";
        public const string 接班记录 = "36";
        public const string 转出记录 = "37";
        public const string 转入记录 = "38";
        public const string 术前小结 = "39";
        public const string 术前讨论记录 = "3A";
        public const string 会诊意见记录 = "3C";
        public const string 手术记录 = "3D";
        public const string 术后首次病程记录 = "3G";
        public const string 其它记录 = "4";
        public const string 手术同意书 = "41";
    }
}
