// Nursing reminders: the rules of ZS_HLTXGZ applied to an inpatient.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Entity.Resident;

namespace Medical.Common
{
    public class NursingRemindHandler
    {
        /// <summary>
        /// 科室（或全院 KSBH00 = 0）的有效规则：TJLX00 "1" 入院后、"2" 术后 TS0000 天内提醒；"3" 护理级别为 HLJB00 时一直提醒。
        /// </summary>
        public List<NursingRemindEntity> GetNursingRemindByInpatient(InpatientEntity inpatient, int deptId)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select GZID00, GZMC00, TXNR00, HLLX00, TZXM00, TJLX00, TS0000, HLJB00 from ZS_HLTXGZ"
                + " where SFYX00 = '1' and (KSBH00 = :KSBH00 or NVL(KSBH00,0) = 0) order by GZID00", new OracleParameter(":KSBH00", deptId)).Tables[0];
            List<NursingRemindEntity> list = new List<NursingRemindEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                string type = Convert.ToString(dr["TJLX00"]);
                // A null TS0000 counts as 0 days, which makes the end date equal to the start
                // date.
                int days = dr["TS0000"] == DBNull.Value ? 0 : Convert.ToInt32(dr["TS0000"]);
                DateTime start;
                DateTime end;
                // If CommonHandler.TryParseDate cannot read InDate, the rule is dropped.
                if (type == "1" && CommonHandler.TryParseDate(inpatient.InDate, out start))
                {
                    end = start.AddDays(days);
                }
                else if (type == "2" && inpatient.Sstsms != null && inpatient.Sstsms.StartsWith("术后第"))
                {
                    // "术后第3天" leaves 3, so start is three days before today and end is TS0000 days
                    // after start. The remainder must be a whole number for Convert.ToInt32 to
                    // succeed.
                    int after = Convert.ToInt32(inpatient.Sstsms.Replace("术后第", "").Replace("天", ""));
                    start = DateTime.Today.AddDays(-after);
                    end = start.AddDays(days);
                }
                else if (type == "3" && inpatient.Hljb00 == Convert.ToString(dr["HLJB00"]))
                {
                    // Level rules have no window, so both dates are today.
                    start = DateTime.Today;
                    end = DateTime.Today;
                }
                else
                {
                    // Any other type, or a condition that does not match this inpatient, produces
                    // no reminder.
                    continue;
                }
                NursingRemindEntity remind = new NursingRemindEntity();
                remind.RuleId = Convert.ToInt32(dr["GZID00"]);
                remind.RuleName = Convert.ToString(dr["GZMC00"]);
                remind.RemindContent = Convert.ToString(dr["TXNR00"]);
                remind.NurseType = Convert.ToString(dr["HLLX00"]);
                remind.PhysicalSignId = Convert.ToString(dr["TZXM00"]);
                remind.StartDate = start.ToString("yyyy-MM-dd");
                remind.EndDate = end.ToString("yyyy-MM-dd");
                remind.InpatientInfo = inpatient;
                list.Add(remind);
            }
            return list;
        }
    }
}
