// A diagnosis of an admission (BQ_BRZDXX row).
namespace Medical.Entity.Common
{
    public class DiagnosesEntity
    {
        /// <summary>ID0000</summary>
        public int Id { get; set; }
        /// <summary>BRID00</summary>
        public int PatientId { get; set; }
        /// <summary>ZYID00</summary>
        public int InHospitalId { get; set; }
        /// <summary>诊断类别 ZDLB00</summary>
        public DictionaryDataEntity DiagnosesSort { get; set; }
        /// <summary>诊断码/名称 ZDM000, ZDMC00</summary>
        public DictionaryDataEntity ICD9 { get; set; }
        /// <summary>疑似诊断 YSZD00</summary>
        public DictionaryDataEntity DoubtDiagnoses { get; set; }
        /// <summary>治疗效果 ZLXG00</summary>
        public DictionaryDataEntity CureEffect { get; set; }
        public string DiagnoseDate { get; set; }
        public string DiagnoseTime { get; set; }
        /// <summary>录入人 LRRID0</summary>
        public int LoggerId { get; set; }
        /// <summary>诊断方式 0 中医 1 西医</summary>
        public string Zdfs00 { get; set; }
        public string ZDJB00 { get; set; }
        /// <summary>部位名称</summary>
        public string BWMC00 { get; set; }
        /// <summary>方位名称</summary>
        public string FWMC00 { get; set; }
        /// <summary>诊断备注</summary>
        public string ZDBZ00 { get; set; }
    }
}
