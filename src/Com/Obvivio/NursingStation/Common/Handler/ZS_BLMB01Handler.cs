/*
 * Reads templates joined with their category rows to apply per-user visibility. Both queries share
 * Columns, and only the single-template query adds the MBNR00 content. Rows are mapped by
 * RowMapper, so each alias in Columns has to match a property name on Zs_blmb01ExtDTO.
 */
using System.Collections;
using System.Data.OracleClient;
using com.obvivio.his.model.extdto;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病历模板 ZS_BLMB01（归属 MBGS00：0 个人 1 科室 2 全院）</summary>
    public static class ZS_BLMB01Handler
    {
        private const string Columns = "a.MBID00, a.MBMC00, a.XMBH00, a.MBLBID, a.MBGS00, a.PYSM00, a.SYJBMC, b.SYMBKS, b.SYMBYS, b.MBLBMC,"
            + " decode(a.MBGS00, '0', '个人', '1', '科室', '2', '全院', '') MBGSMC";

        /// <summary>病历项目 Xmbh00 下本人可用的模板（个人模板限本人，科室模板限本科室，全院模板都可用），不带内容</summary>
        public static ArrayList GetWriteTemplateNoMbnr(Zs_blmb01ExtDTO dto)
        {
            // With the left join, a template with no category row has null b columns, so it passes
            // only when MBGS00 = '2'.
            string sql = "select " + Columns + " from ZS_BLMB01 a left join ZS_BLMBLB01 b on b.MBLBID = a.MBLBID"
                + " where a.XMBH00 = :XMBH00 and ((a.MBGS00 = '0' and b.SYMBYS = :SYMBYS) or (a.MBGS00 = '1' and b.SYMBKS = :SYMBKS) or a.MBGS00 = '2')"
                + " order by a.MBGS00, a.MBMC00";
            return RowMapper.ToList<Zs_blmb01ExtDTO>(OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":XMBH00", dto.Xmbh00),
                new OracleParameter(":SYMBYS", dto.Symbys), new OracleParameter(":SYMBKS", dto.Symbks)));
        }

        /// <summary>按 Mbid00 取一个模板连同内容，无此模板时为 null</summary>
        public static Zs_blmb01ExtDTO GetWriteTemplateHaveMbnr(Zs_blmb01ExtDTO dto)
        {
            string sql = "select " + Columns + ", a.MBNR00 from ZS_BLMB01 a left join ZS_BLMBLB01 b on b.MBLBID = a.MBLBID where a.MBID00 = :MBID00";
            ArrayList list = RowMapper.ToList<Zs_blmb01ExtDTO>(OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":MBID00", dto.Mbid00)));
            // Only the first row is returned; no match gives null.
            return list.Count == 0 ? null : (Zs_blmb01ExtDTO)list[0];
        }
    }
}
