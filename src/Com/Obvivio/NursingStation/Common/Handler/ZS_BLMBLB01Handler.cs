/*
 * Returns the categories visible to doctor dto.Symbys in department dto.Symbks, ordered by scope
 * and then by MBLBBH.
 */
using System.Collections;
using System.Data.OracleClient;
using com.obvivio.his.model.dto;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病历模板分类 ZS_BLMBLB01</summary>
    public static class ZS_BLMBLB01Handler
    {
        /// <summary>本人可见的模板分类：本人的个人分类、本科室的科室分类、全院分类</summary>
        public static ArrayList GetWriteTemplate(Zs_blmblb01DTO dto)
        {
            return RowMapper.ToList<Zs_blmblb01DTO>(OracleDataAccess.ExecuteDataSet(
                "select MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBKS, SYMBYS from ZS_BLMBLB01"
                + " where (MBGS00 = '0' and SYMBYS = :SYMBYS) or (MBGS00 = '1' and SYMBKS = :SYMBKS) or MBGS00 = '2' order by MBGS00, MBLBBH",
                new OracleParameter(":SYMBYS", dto.Symbys), new OracleParameter(":SYMBKS", dto.Symbks)));
        }
    }
}
