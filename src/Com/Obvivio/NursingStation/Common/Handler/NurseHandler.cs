/*
 * Builds one parameterized query on VW_BQ_ZYBRLB_YDHL from the fields of a query DTO and maps each
 * row into a Vw_bq_zybrlb_ydhlDTO through RowMapper. The filters are chosen in priority order: a
 * transfer-out ward first, then a discharge date range, then the bed and patient mode. Department
 * and today's-admission filters are added on top of any of these. A second method fetches
 * available amount and allergy text for a comma-separated list of patient ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using com.obvivio.his.model.dto;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病区病人列表（VW_BQ_ZYBRLB_YDHL：在院病人与空床，另有出院、转出的病人）。</summary>
    public class NurseHandler
    {
        /// <summary>
        /// 按条件查病区病人：
        /// Zcbq00 有值时查从该病区转出（转科日期 ZkczrqFrom~ZkczrqTo）的病人；
        /// CydjrqFrom/CydjrqTo 有值时查该病区出院登记日期在范围内的病人；
        /// 否则查病区 Dqbq00 的在院病人与床位，Sfbhkc：1 含空床，0 不含空床，2 只含空床。
        /// Dqks00 限定科室，Sfxbr0=Y 只要今日入院的病人。
        /// </summary>
        public ArrayList GetZybrlbList(Vw_bq_zybrlb_ydhlDTO query)
        {
            // "1=1" lets every later clause start with "and" no matter which filters apply.
            string sql = "select * from VW_BQ_ZYBRLB_YDHL where 1=1";
            List<DbParameter> ps = new List<DbParameter>();
            // Transfer-out mode skips the DQBQ00 ward filter and ignores the discharge dates and
            // Sfbhkc.
            if (query.Zcbq00 != null)
            {
                sql += " and ZCBQ00 = :ZCBQ00 and ZKCZRQ >= :ZKCZRQFROM and ZKCZRQ <= :ZKCZRQTO";
                ps.Add(new OracleParameter(":ZCBQ00", query.Zcbq00.Value));
                // A missing bound becomes "" below any date string or "99999999" above any
                // yyyyMMdd, so that end of the range is left open.
                ps.Add(new OracleParameter(":ZKCZRQFROM", query.ZkczrqFrom ?? ""));
                ps.Add(new OracleParameter(":ZKCZRQTO", query.ZkczrqTo ?? "99999999"));
            }
            else
            {
                sql += " and DQBQ00 = :DQBQ00";
                ps.Add(new OracleParameter(":DQBQ00", query.Dqbq00));
                // A discharge range overrides Sfbhkc, so bed and patient status filters are not
                // applied.
                if (query.CydjrqFrom != null || query.CydjrqTo != null)
                {
                    sql += " and CYDJRQ >= :CYDJRQFROM and CYDJRQ <= :CYDJRQTO";
                    ps.Add(new OracleParameter(":CYDJRQFROM", query.CydjrqFrom ?? ""));
                    ps.Add(new OracleParameter(":CYDJRQTO", query.CydjrqTo ?? "99999999"));
                }
                else if (query.Sfbhkc == "2")
                {
                    // Rows with ZYID00 = 0 carry no admission; mode 2 keeps only those whose
                    // CWZT00 is '0'.
                    sql += " and ZYID00 = 0 and CWZT00 = '0'";
                }
                else if (query.Sfbhkc == "0")
                {
                    sql += " and ZYID00 > 0 and BRZT00 like '2%'";
                }
                else
                {
                    // Any other Sfbhkc, including null, behaves like 1: empty beds plus patients
                    // whose BRZT00 starts with '2'.
                    sql += " and (ZYID00 = 0 or BRZT00 like '2%')";
                }
            }
            // Zero or a negative department id adds no department filter.
            if (query.Dqks00 > 0)
            {
                sql += " and DQKS00 = :DQKS00";
                ps.Add(new OracleParameter(":DQKS00", query.Dqks00));
            }
            if (query.Sfxbr0 == "Y")
            {
                sql += " and RYRQ00 = :RYRQ00";
                // "Today" comes from the client clock in yyyyMMdd.
                ps.Add(new OracleParameter(":RYRQ00", DateTime.Now.ToString("yyyyMMdd")));
            }
            sql += " order by CWPX00, RYCWH0, ZYID00";
            // The fixed order is CWPX00, then RYCWH0, then ZYID00.
            return RowMapper.ToList<Vw_bq_zybrlb_ydhlDTO>(OracleDataAccess.ExecuteDataSet(sql, ps.ToArray()));
        }

        /// <summary>病人（逗号分隔的病人 ID）的可用金额 KYJE00 与过敏记录 BRGMJL</summary>
        public DataTable GetAllergyAndBalance(string brids)
        {
            List<long> ids = Medical.Common.Handler.RecordDb.Ids(brids);
            // No ids returns an empty DataTable with no columns, so callers must not read BRID00
            // from it unconditionally.
            if (ids.Count == 0)
            {
                return new DataTable();
            }
            List<OracleParameter> ps = new List<OracleParameter>();
            string sql = "select BRID00, NVL(KYJE00, 0) KYJE00, NVL(BRGMJL, '') BRGMJL from VW_BQ_ZYBRLB_YDHL"
                + " where ZYID00 > 0 and BRID00 in (" + Medical.Common.Handler.RecordDb.InList("B", ids, ps) + ")";
            return OracleDataAccess.ExecuteDataSet(sql, ps.ToArray()).Tables[0];
        }
    }
}
