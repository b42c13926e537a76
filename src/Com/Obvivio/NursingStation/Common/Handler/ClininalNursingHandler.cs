/*
 * Writes rows of BQ_BRXTJL: one method inserts a record for an admission stamped with the current
 * date, time and user, and the other voids a record by setting SFYX00 to '0' instead of deleting
 * the row.
 */
using System;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Util;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>血透类记录单 BQ_BRXTJL（XTBZ00：51 血液透析 53 ICU 血透 54 CRRT 62 重症日夜护理）</summary>
    public class ClininalNursingHandler
    {
        /// <summary>为病人新建一张当前时刻的记录单</summary>
        public void insertBqbrxtjl(string zyid00, string xtbz00)
        {
            // One DateTime.Now feeds both CZRQ00 (yyyyMMdd) and CZSJ00 (HH:mm:ss), so the two
            // columns always describe the same instant even across midnight.
            DateTime now = DateTime.Now;
            // Convert.ToInt64 throws on a non-numeric zyid00 before any SQL is sent.
            OracleDataAccess.ExecuteNoneQuery(
                "insert into BQ_BRXTJL (ID0000, ZYID00, XTBZ00, CZRQ00, CZSJ00, CZY000, SFYX00) values (SQ_BQ_BRXTJL_ID0000.nextval, :ZYID00, :XTBZ00, :CZRQ00, :CZSJ00, :CZY000, '1')",
                new OracleParameter(":ZYID00", Convert.ToInt64(zyid00)), new OracleParameter(":XTBZ00", xtbz00),
                new OracleParameter(":CZRQ00", now.ToString("yyyyMMdd")), new OracleParameter(":CZSJ00", now.ToString("HH:mm:ss")),
                new OracleParameter(":CZY000", CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
        }

        /// <summary>作废一张记录单（SFYX00='0'）</summary>
        public void DeletetBqbrxtjl(string id)
        {
            // An id that matches no row updates nothing and raises no error.
            OracleDataAccess.ExecuteNoneQuery("update BQ_BRXTJL set SFYX00 = '0' where ID0000 = :ID0000",
                new OracleParameter(":ID0000", Convert.ToInt64(id)));
        }
    }
}
