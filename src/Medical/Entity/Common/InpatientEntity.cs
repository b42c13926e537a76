// An admission (ZY_BRXXB0 row) as the patient tree and the screens use it.
using System.Collections.Generic;

namespace Medical.Entity.Common
{
    /// <summary>
    /// Extends PatientEntity with admission, location, staffing and status fields. Every member is
    /// a plain auto-property with no checks or conversions.
    /// </summary>
    public class InpatientEntity : PatientEntity
    {
        /// <summary>住院ID ZYID00</summary>
        public int InHospitalId { get; set; }
        /// <summary>住院号 ZYH000</summary>
        public string InHospitalNumber { get; set; }
        /// <summary>住院次数 ZYCS00</summary>
        public int InHospitalCount { get; set; }
        /// <summary>病人状态 BRZT00</summary>
        public string InHospitalState { get; set; }
        /// <summary>病历状态 BLZT00</summary>
        public string MedicalRecordState { get; set; }
        /// <summary>
        /// Each ID is stored beside its name, and setting one never updates the other.
        /// </summary>
        public int CurrentDeptId { get; set; }
        public string CurrentDeptName { get; set; }
        public int CurrentSickAreaId { get; set; }
        public string CurrentSickAreaName { get; set; }
        public int InDeptId { get; set; }
        public string InDeptName { get; set; }
        /// <summary>
        /// Holds only an ID and a name; no DoctorGroupEntity with its levels and lists is
        /// referenced.
        /// </summary>
        public int DoctorGroupId { get; set; }
        public string DoctorGroupName { get; set; }
        /// <summary>当前医生在病人医师组中的执行级别</summary>
        public List<int> DoctorLevel { get; set; }
        public string MRBackReason { get; set; }
        /// <summary>
        /// Dates and times are kept as separate strings, so nothing here parses or checks them.
        /// Ordering them as text is correct only if every value uses one fixed format.
        /// </summary>
        public string MRSubmitDate { get; set; }
        public string MRSubmitTime { get; set; }
        public string BedNumber { get; set; }
        /// <summary>
        /// Uses the same split into string date and string time as the submission fields.
        /// </summary>
        public string InDate { get; set; }
        public string InTime { get; set; }
        public string OutDate { get; set; }
        public string OutTime { get; set; }
        public string InDiagNoses { get; set; }
        public string MedicareTypeName { get; set; }
        /// <summary>入院天数</summary>
        public string Rytsms { get; set; }
        public string Hljb00 { get; set; }
        public string Hljbjc { get; set; }
        /// <summary>出院诊断名称</summary>
        public string Zdmc00 { get; set; }
        public string Ssmc00 { get; set; }
        /// <summary>手术天数描述</summary>
        public string Sstsms { get; set; }
        /// <summary>是否路径病人</summary>
        public string Sfljbr { get; set; }
        /// <summary>
        /// Independent of the string Sfljbr; setting one does not change the other.
        /// </summary>
        public bool BlnClinicalPath { get; set; }
        public string ERAS00 { get; set; }
        /// <summary>实习医师 / 主治医师 / 主任医师 姓名与编号</summary>
        public string Sxys00 { get; set; }
        public string Sxysbh { get; set; }
        public string Zzys00 { get; set; }
        public string Zzysbh { get; set; }
        public string Zrys00 { get; set; }
        public string Zrysbh { get; set; }
        /// <summary>单病种编码 / 名称</summary>
        public string DBZBM0 { get; set; }
        public string DBZMC0 { get; set; }
        /// <summary>
        /// The yes/no values in this group are mixed: JZFPBS is a bool, and the others are strings
        /// whose accepted values are not fixed here.
        /// </summary>
        public string ZRZYBZ { get; set; }
        public bool JZFPBS { get; set; }
        public string FPXSBS { get; set; }
        public string SFJZFP { get; set; }
        public string SFYLJZ { get; set; }
        public string SFZZBR { get; set; }
        public string VTEFX0 { get; set; }
        /// <summary>过敏记录</summary>
        public string BRGMJL { get; set; }
        /// <summary>可用金额</summary>
        public string KYJE00 { get; set; }
        /// <summary>会诊科室 / 会诊状态 / 是否会诊病人</summary>
        public string HZKSMC { get; set; }
        /// <summary>
        /// All three are independent; nothing keeps the state text and the bool flag consistent.
        /// </summary>
        public string HZZT00 { get; set; }
        public bool TKHZBR { get; set; }
        /// <summary>是否转科病人</summary>
        public bool ZKBR00 { get; set; }
        /// <summary>文书是否申请补录</summary>
        public string WSSFSQ { get; set; }
    }
}
