// The patient's own particulars (BM_BRXXB0 / ZY_BRXXB0), base of InpatientEntity.
namespace Medical.Entity.Common
{
    public class PatientEntity
    {
        /// <summary>病人ID BRID00</summary>
        public int Id { get; set; }
        /// <summary>病案号 MRN000</summary>
        public string CaseId { get; set; }
        /// <summary>姓名 XM0000</summary>
        public string Name { get; set; }
        /// <summary>性别 XB0000</summary>
        public string Gender { get; set; }
        /// <summary>出生日期 CSRQ00</summary>
        public string Birthday { get; set; }
        /// <summary>年龄 BRNL00</summary>
        public string Brnl00 { get; set; }
        /// <summary>证件号 SFZH00</summary>
        public string CredentialsNumber { get; set; }
        /// <summary>医保卡号 YBKH00</summary>
        public string MedicareCardNumber { get; set; }
        /// <summary>医保编号 YBBH00</summary>
        public string MedicareId { get; set; }
        /// <summary>病人病历号</summary>
        public string Brblh0 { get; set; }
    }
}
