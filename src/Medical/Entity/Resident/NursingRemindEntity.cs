// A nursing reminder raised for an inpatient by a rule of ZS_HLTXGZ.
using Medical.Entity.Common;

namespace Medical.Entity.Resident
{
    public class NursingRemindEntity
    {
        public int RuleId { get; set; }
        public string RuleName { get; set; }
        public string RemindContent { get; set; }
        /// <summary>护理类型</summary>
        public string NurseType { get; set; }
        /// <summary>体征项目</summary>
        public string PhysicalSignId { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public InpatientEntity InpatientInfo { get; set; }
    }
}
