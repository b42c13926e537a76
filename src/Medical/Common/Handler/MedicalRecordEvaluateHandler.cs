/*
 * Scores case records against timed writing reminders. GetEvaluateItemList lists the current
 * hospital's scoring items. AutoEvaluate compares each reminder's finish, or now, with its
 * deadline and writes one automatic defect per late reminder, deducting the matching item's
 * KFZ000.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Medical.Common.Util;
using Medical.Entity.Resident;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Common.Handler
{
    /// <summary>病历评分：评分项目（ZS_BLPGXM）与自动评出的缺陷（ZS_BLQX00，QXLX00 = 1）</summary>
    public class MedicalRecordEvaluateHandler
    {
        public List<EvaluateItemEntity> GetEvaluateItemList()
        {
            List<EvaluateItemEntity> list = new List<EvaluateItemEntity>();
            // Only items whose YYBH00 equals the ZS_YYBH00 system parameter are listed.
            foreach (DataRow r in Table("select XMBH00, XMMC00, FZ0000 from ZS_BLPGXM where YYBH00 = :YYBH00 order by XMBH00",
                P("YYBH00", SystemUtil.GetSystemParameter("ZS_YYBH00", "0"))).Rows)
                list.Add(new EvaluateItemEntity { Code = Str(r, "XMBH00"), Name = Str(r, "XMMC00"), ItemScore = Dec(r, "FZ0000") });
            return list;
        }

        /// <summary>按时限提醒自动评分：未按时完成的提醒各记一条缺陷（扣分取其评分项目的 KFZ000）</summary>
        public void AutoEvaluate(int inHospitalId, bool outHospital, bool refresh, bool onlyFinished)
        {
            // Refresh removes only automatic defects (QXLX00 '1'), so every reminder is judged
            // again.
            if (refresh)
                Execute("delete from ZS_BLQX00 where ZYID00 = :ZYID00 and QXLX00 = '1'", P("ZYID00", inHospitalId));
            // Reminders already referenced by any defect through TXID00 are skipped, so repeated
            // runs without refresh add no duplicates. The left join keeps reminders with no
            // matching item.
            DataTable dt = Table(@"select t.*, p.KFZ000, p.KFBZ00 from ZS_BLTX00 t left join ZS_BLPGXM p on p.XMBH00 = t.PGXMBH and p.YYBH00 = :YYBH00
 where t.ZYID00 = :ZYID00 and not exists (select 1 from ZS_BLQX00 q where q.TXID00 = t.ID0000)",
                P("YYBH00", SystemUtil.GetSystemParameter("ZS_YYBH00", "0")), P("ZYID00", inHospitalId));
            foreach (DataRow r in dt.Rows)
            {
                DateTime start, end;
                // KSRQ00 and KSSJ00 are joined without a space, and a start that does not parse
                // skips the reminder.
                if (!DateTime.TryParseExact(Str(r, "KSRQ00") + Str(r, "KSSJ00"), "yyyyMMddHH:mm:ss", null, System.Globalization.DateTimeStyles.None, out start)) continue;
                bool finished = Str(r, "WCZT00") == "1";
                if (onlyFinished && !finished) continue;
                // Unfinished reminders, and finished ones with an unreadable end, are measured up
                // to now.
                if (!finished || !DateTime.TryParseExact(Str(r, "JSRQ00") + Str(r, "JSSJ00"), "yyyyMMddHH:mm:ss", null, System.Globalization.DateTimeStyles.None, out end))
                    end = DateTime.Now;
                DateTime limit = start.AddHours(Int(r, "SX0000"));
                // Example: start 08:00:00 with SX0000 = 8 gives a 16:00 deadline. Finishing at
                // 17:00 writes a defect, but finishing exactly at 16:00 does not.
                if (end <= limit) continue;
                // JSRQ00 and JSSJ00 store the deadline, not the actual finish, and ZRYSXM is taken
                // from the patient's SXYSXM.
                Execute(@"insert into ZS_BLQX00 (ID0000, ZYID00, WSID00, XMBH00, NR0000, KF0000, KFBZ00, TS0000, QXLX00, ZT0000, CZRQ00, CZSJ00, ZRKS00, ZRYSZ0, TXID00, JSRQ00, JSSJ00, ZRYSXM)
 values (SQ_ZS_BLQX00_ID0000.nextval, :ZYID00, :WSID00, :XMBH00, :NR0000, :KF0000, :KFBZ00, :TS0000, '1', '1', :CZRQ00, :CZSJ00, :ZRKS00, :ZRYSZ0, :TXID00, :JSRQ00, :JSSJ00,
 (select SXYSXM from ZY_BRXXB0 where ZYID00 = :ZYID00))",
                    P("ZYID00", inHospitalId), P("WSID00", Int(r, "WSID00")), P("XMBH00", Str(r, "PGXMBH")),
                    P("NR0000", Str(r, "TXMC00") + (finished ? "超时完成" : "超时未完成")), P("KF0000", Dec(r, "KFZ000")), P("KFBZ00", Str(r, "KFBZ00")),
                    P("TS0000", "应于" + limit.ToString("yyyyMMdd HH:mm") + "前完成"), P("CZRQ00", Today), P("CZSJ00", NowTime),
                    P("ZRKS00", Int(r, "ZRKS00")), P("ZRYSZ0", Int(r, "ZRYSZ0")), P("TXID00", Int(r, "ID0000")),
                    P("JSRQ00", limit.ToString("yyyyMMdd")), P("JSSJ00", limit.ToString("HH:mm:ss")));
            }
        }

        public void DeleteMedicalRecordEvaluateByInhospitalId(string inHospitalId)
        {
            // Deletes every defect of the stay, manual ones included.
            Execute("delete from ZS_BLQX00 where ZYID00 = :ZYID00", P("ZYID00", inHospitalId));
        }
    }
}
