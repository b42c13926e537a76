/*
 * Holds one document of a record as plain values: item code and name, state, template, creator and
 * times, sign and merge fields, and its Content. Integer ids such as FinalDoctorId and DQDKYS
 * default to 0 when unset, while string fields default to null.
 */
namespace Medical.Entity.Resident
{
    /// <summary>病历文书（ZS_BLWS00）</summary>
    public class MedicalRecordWritEntity
    {
        public int WritId { get; set; }
        public int InHospitalId { get; set; }
        public string ItemCode { get; set; }
        public string WritName { get; set; }
        public string State { get; set; }
        public int TemplateId { get; set; }
        public int CreatorId { get; set; }
        public string CreatorName { get; set; }
        public string CreateDate { get; set; }
        public string CreateTime { get; set; }
        public int FinalDoctorId { get; set; }
        public string UpperDoctorAuditingFlag { get; set; }
        public string QZZT00 { get; set; }
        public string SFHBWS { get; set; }
        public string WSHBID { get; set; }
        public string HBWSMC { get; set; }
        public string PXRQ00 { get; set; }
        public string FLID00 { get; set; }
        public string DKIP00 { get; set; }
        public int DQDKYS { get; set; }
        public string Content { get; set; }
    }
}
