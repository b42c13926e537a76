/*
 * Lists the registered record items of one document category, ordered by BLXZ00, so a code always
 * comes before its longer child codes.
 */
using System.Collections;
using System.Data.OracleClient;
using com.obvivio.his.model.dto;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病历注册项目 ZS_BLZCXM</summary>
    public static class ZS_BLZCXMHandler
    {
        /// <summary>某文书类别（Wslb00）的病历项目，按编码排列（上级在下级之前）</summary>
        public static ArrayList GetMedicalRecordItemList(Zs_blzcxmDTO dto)
        {
            return RowMapper.ToList<Zs_blzcxmDTO>(OracleDataAccess.ExecuteDataSet(
                "select BLXZ00, BLXMMC, WSLB00, XNJD00 from ZS_BLZCXM where WSLB00 = :WSLB00 order by BLXZ00",
                new OracleParameter(":WSLB00", dto.Wslb00)));
        }
    }
}
