/*
 * Creates, reads and removes the timed writing reminders of ZS_BLTX00. The Remind entry points
 * pick an item, a start and a number of hours and call AddRemind, which allows one reminder per
 * stay, item and start day. Reads share one joined query and ToEntity, which also works out the
 * time left. This class never sets WCZT00 to finished, and ResetMedicalRecordRemind delegates to
 * MedicalRecordWritHandler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Util;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历书写时限提醒（ZS_BLTX00）：从触发时刻起 SX0000 小时内须写完该项目的文书</summary>
    public class MedicalRecordRemindHandler
    {
        /// <summary>
        /// Ends with a space so callers can append where and order clauses. A reminder with no
        /// ZY_BRXXB0 row is not returned, and missing department, group or writ rows only leave
        /// their fields unfilled.
        /// </summary>
        private const string Select = @"select t.*, c.XM0000, c.RYCWH0, c.MRN000, c.DQKS00, c.YSZID0, c.RYRQ00, c.RYSJ00, c.CYDJRQ CYRQ00, c.CYDJSJ CYSJ00,
 d.BMMC00 KSMC00, e.YSZMC0, f.BMMC00 ZRKSMC, g.YSZMC0 ZRYSZM, w.WSMC00, w.CJRQ00, w.CJSJ00, w.TJRQ00, w.TJSJ00
 from ZS_BLTX00 t join ZY_BRXXB0 c on t.ZYID00 = c.ZYID00
 left join BM_BMBM00 d on c.DQKS00 = d.BMBH00 left join ZS_YSZ000 e on c.YSZID0 = e.YSZID0
 left join BM_BMBM00 f on t.ZRKS00 = f.BMBH00 left join ZS_YSZ000 g on t.ZRYSZ0 = g.YSZID0
 left join ZS_BLWS00 w on t.WSID00 = w.WSID00 ";

        private static MedicalRecordRemindEntity ToEntity(DataRow r)
        {
            MedicalRecordRemindEntity e = new MedicalRecordRemindEntity();
            e.Id = Int(r, "ID0000");
            e.InHospitalId = Int(r, "ZYID00");
            e.InpatientName = Str(r, "XM0000");
            e.BedNumber = Str(r, "RYCWH0");
            e.CaseId = Str(r, "MRN000");
            e.DeptId = Int(r, "DQKS00");
            e.DeptName = Str(r, "KSMC00");
            e.DoctorGroupId = Int(r, "YSZID0");
            e.DoctorGroupName = Str(r, "YSZMC0");
            e.InDate = Str(r, "RYRQ00");
            e.InTime = Str(r, "RYSJ00");
            e.OutDate = Str(r, "CYRQ00");
            e.OutTime = Str(r, "CYSJ00");
            e.ItemCode = Str(r, "BLXMBH");
            e.Name = Str(r, "TXMC00");
            e.DrivenEvent = Str(r, "CFSJ00");
            e.StartDate = Str(r, "KSRQ00");
            e.StartTime = Str(r, "KSSJ00");
            e.TimeLimit = Int(r, "SX0000");
            e.EndDate = Str(r, "JSRQ00");
            e.EndTime = Str(r, "JSSJ00");
            e.FinishState = Str(r, "WCZT00");
            e.MonitorType = Str(r, "JKLX00");
            e.DutyDeptId = Int(r, "ZRKS00");
            e.DutyDeptName = Str(r, "ZRKSMC");
            e.DutyDoctorGroupId = Int(r, "ZRYSZ0");
            e.DutyDoctorGroupName = Str(r, "ZRYSZM");
            e.EntryId = Int(r, "WSID00");
            e.EntryName = Str(r, "WSMC00");
            e.EntryCreateDate = Str(r, "CJRQ00");
            e.EntryCreateTime = Str(r, "CJSJ00");
            // An empty TJRQ00, including when no writ joins, becomes SystemUtil.EndDate.
            e.EntrySubmitDate = Str(r, "TJRQ00") == "" ? SystemUtil.EndDate : Str(r, "TJRQ00");
            e.EntrySubmitTime = Str(r, "TJSJ00");
            DateTime start;
            if (DateTime.TryParseExact(e.StartDate + " " + e.StartTime, "yyyyMMdd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out start))
            {
                // Example: 90 minutes left shows "剩余：1:30". Being 2 h 5 min late gives TotalHours
                // -2.08 and Minutes -5, shown as "超时：2:05". Hours do not roll into days, so 30
                // days late shows 720:00.
                TimeSpan remain = start.AddHours(e.TimeLimit) - DateTime.Now;
                e.RemainTimeStr = (remain.Ticks < 0 ? "超时" : "剩余") + "：" + (int)Math.Abs(remain.TotalHours) + ":" + Math.Abs(remain.Minutes).ToString("00");
            }
            else e.RemainTimeStr = "剩余：0:00";
            return e;
        }

        /// <summary>病人某项目尚未完成的提醒</summary>
        public List<MedicalRecordRemindEntity> GetRemindListByItem(int inHospitalId, string itemCode)
        {
            List<MedicalRecordRemindEntity> list = new List<MedicalRecordRemindEntity>();
            foreach (DataRow r in Table(Select + " where t.ZYID00 = :ZYID00 and t.BLXMBH = :BLXMBH and t.WCZT00 = '0' order by t.KSRQ00, t.KSSJ00",
                P("ZYID00", inHospitalId), P("BLXMBH", itemCode)).Rows)
                list.Add(ToEntity(r));
            return list;
        }

        /// <summary>这些住院病人尚未完成的全部提醒，按床号、开始时间</summary>
        public List<MedicalRecordRemindEntity> GetUnfinishedRemindList(List<int> inHospitalIds)
        {
            List<MedicalRecordRemindEntity> list = new List<MedicalRecordRemindEntity>();
            List<OracleParameter> ps = new List<OracleParameter>();
            // An empty id list returns at once, before any in-list is built.
            if (inHospitalIds.Count == 0) return list;
            foreach (DataRow r in Table(Select + " where t.WCZT00 = '0' and t.ZYID00 in (" + InList("Z", inHospitalIds, ps) + ") order by c.RYCWH0, t.KSRQ00, t.KSSJ00", ps.ToArray()).Rows)
                list.Add(ToEntity(r));
            return list;
        }

        /// <summary>新增一条提醒（同一病人同一项目同一触发日只一条）</summary>
        private void AddRemind(int inHospitalId, string itemCode, string name, string drivenEvent, int hours, DateTime start)
        {
            // The duplicate check uses stay, item and start day, so a second call on the same day
            // adds nothing even at a different time.
            if (Convert.ToInt32(Scalar("select count(*) from ZS_BLTX00 where ZYID00 = :ZYID00 and BLXMBH = :BLXMBH and KSRQ00 = :KSRQ00",
                P("ZYID00", inHospitalId), P("BLXMBH", itemCode), P("KSRQ00", start.ToString("yyyyMMdd")))) > 0)
                return;
            // Selecting from ZY_BRXXB0 means nothing is inserted for a stay with no patient row.
            // ZRKS00 and ZRYSZ0 copy the patient's current DQKS00 and YSZID0.
            Execute(@"insert into ZS_BLTX00 (ID0000, ZYID00, BLXMBH, TXMC00, CFSJ00, KSRQ00, KSSJ00, SX0000, WCZT00, JKLX00, ZRKS00, ZRYSZ0)
 select SQ_ZS_BLTX00_ID0000.nextval, ZYID00, :BLXMBH, :TXMC00, :CFSJ00, :KSRQ00, :KSSJ00, :SX0000, '0', '1', DQKS00, YSZID0 from ZY_BRXXB0 where ZYID00 = :ZYID00",
                P("BLXMBH", itemCode), P("TXMC00", name), P("CFSJ00", drivenEvent), P("KSRQ00", start.ToString("yyyyMMdd")),
                P("KSSJ00", start.ToString("HH:mm:ss")), P("SX0000", hours), P("ZYID00", inHospitalId));
        }

        /// <summary>建病历时：首次病程记录 8 小时、入院记录 24 小时</summary>
        public void InHospitalRemind(int inHospitalId)
        {
            AddRemind(inHospitalId, MedicalRecordItemCode.首次病程记录, "首次病程记录", "入院", 8, DateTime.Now);
            AddRemind(inHospitalId, MedicalRecordItemCode.入院记录, "入院记录", "入院", 24, DateTime.Now);
        }

        /// <summary>在院病人每日的日常病程记录</summary>
        public void DailyRemind_InPatient(int inHospitalId)
        {
            // Starting at midnight puts the deadline at the next midnight, and the per-day check
            // keeps repeated calls to one row.
            AddRemind(inHospitalId, MedicalRecordItemCode.日常病程记录, "日常病程记录", "每日", 24, DateTime.Today);
        }

        /// <summary>出院病人：出院记录须在出院后 24 小时内完成</summary>
        public void DailyRemind_OutHospital(int inHospitalId, string outDateTime)
        {
            DateTime outTime;
            // An unreadable outDateTime falls back to now.
            if (!DateTime.TryParse(outDateTime, out outTime)) outTime = DateTime.Now;
            // No reminder is added once GetMedicalRecordWritCountByItem reports a 出院记录 writ.
            if (new MedicalRecordWritHandler().GetMedicalRecordWritCountByItem(inHospitalId, MedicalRecordItemCode.出院记录) == 0)
                AddRemind(inHospitalId, MedicalRecordItemCode.出院记录, "出院记录", "出院", 24, outTime);
        }

        /// <summary>删除的文书所完成的提醒退回未完成</summary>
        public void ResetMedicalRecordRemind(int writId)
        {
            new MedicalRecordWritHandler().UpdateMedicalRecordReminByWrit(writId);
        }

        public void DeleteMedicalRecordRemindByInhospitalId(string inHospitalId)
        {
            Execute("delete from ZS_BLTX00 where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
        }

        /// <summary>本人（主治、主任或上级医师）负责的择日入院在院病人；condition 为附加条件</summary>
        public DataTable GetZrzyInpatient(string condition)
        {
            // condition is inserted verbatim between the fixed filters and the order clause, so it
            // must be empty or start with its own "and". :YSBH00 matches any of the three doctor
            // columns.
            DataTable dt = Table(@"select ZYID00, RYCWH0, XM0000, ZYH000, RYRQ00 from ZY_BRXXB0 where ZRZYBZ in ('1', '2') and BRZT00 like '2%'
 and (ZZYS00 = :YSBH00 or ZRYS00 = :YSBH00 or SXYS00 = :YSBH00) " + condition + " order by RYCWH0", P("YSBH00", SystemUtil.LoginUser.UserId));
            // The added ZRTS00 holds whole days from RYRQ00 to today, so a patient admitted three
            // days ago gives 3. An unparsable RYRQ00 leaves it DBNull.
            dt.Columns.Add("ZRTS00", typeof(int));
            foreach (DataRow r in dt.Rows)
            {
                DateTime inDate;
                if (DateTime.TryParseExact(Str(r, "RYRQ00"), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out inDate))
                    r["ZRTS00"] = (DateTime.Today - inDate).Days;
            }
            return dt;
        }

        /// <summary>系统操作日志（XT_XTCZRZ）：4 择日入院医师提醒、5 择日入院病人提醒</summary>
        public void InsertRz(int type, int inHospitalId)
        {
            // Records the user from SystemUtil.LoginUser, with DATAID set to the stay id.
            Execute(@"insert into XT_XTCZRZ (ID0000, CZLX00, DATAID, CZRYBM, CZRYXM, CZRQ00, CZSJ00)
 values (SQ_XT_XTCZRZ_ID0000.nextval, :CZLX00, :DATAID, :CZRYBM, :CZRYXM, :CZRQ00, :CZSJ00)",
                P("CZLX00", type), P("DATAID", inHospitalId), P("CZRYBM", SystemUtil.LoginUser.UserId), P("CZRYXM", SystemUtil.LoginUser.UserName),
                P("CZRQ00", Today), P("CZSJ00", NowTime));
        }
    }
}
