/*
 * Reads and changes rows of ZS_BLWS00, with WSZT00 '3' as the deleted state: listing skips those
 * rows and deleting only touches rows not yet at '3'. Both update methods return "" when exactly
 * one row changed and an error text otherwise, so callers test the string rather than catch an
 * exception. Inserting draws the id from the sequence first, saves with status '1' and YGBZ00 '0',
 * and writes the id back into the DTO. Reading content is handed to Medical.Common's handler.
 */
using System;
using System.Collections;
using System.Data.OracleClient;
using com.obvivio.his.model.extdto;
using Medical.Common.Data;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>病人文书 ZS_BLWS00：列出、删除（作废）、改排序日期。返回空串表示成功，否则为出错信息。</summary>
    public static class ZS_BLWS00Handler
    {
        private const string Columns = "WSID00, ZYID00, WSLB00, BLXMBH, WSMC00, WSZT00, YGBZ00, PXRQ00, MBID00";

        /// <summary>病人（Zyid00）某文书类别（Wslb00）的有效文书，按排序日期</summary>
        public static ArrayList GetMedicalRecordWritListByDTO(Zs_blws00ExtDTO dto)
        {
            // NVL makes a null WSLB00 match when "0" is passed, and WSID00 breaks ties between
            // equal sort dates.
            string sql = "select " + Columns + " from ZS_BLWS00 where ZYID00 = :ZYID00 and NVL(WSLB00, '0') = :WSLB00 and WSZT00 <> '3' order by PXRQ00, WSID00";
            return RowMapper.ToList<Zs_blws00ExtDTO>(OracleDataAccess.ExecuteDataSet(sql,
                new OracleParameter(":ZYID00", dto.Zyid00), new OracleParameter(":WSLB00", dto.Wslb00)));
        }

        /// <summary>作废文书（WSZT00='3'），记下操作员与 IP</summary>
        public static string DeleteMedicalRecordWritListByDTO(Zs_blws00ExtDTO dto)
        {
            int rows = OracleDataAccess.ExecuteNoneQuery(
                "update ZS_BLWS00 set WSZT00 = '3', DQDKYS = :DQDKYS, DKIP00 = :DKIP00 where WSID00 = :WSID00 and WSZT00 <> '3'",
                new OracleParameter(":DQDKYS", dto.Dqdkys), new OracleParameter(":DKIP00", dto.Dkip00), new OracleParameter(":WSID00", dto.Wsid00));
            // Deleting the same document twice matches no row on the second call and returns the
            // message instead of throwing.
            return rows == 1 ? "" : "文书不存在或已删除";
        }

        /// <summary>改文书的排序日期 Pxrq00（树上显示的 MMdd 前缀）</summary>
        public static string UpdateMedicalRecordWritByID(Zs_blws00ExtDTO dto)
        {
            // Both WSID00 and ZYID00 must match, so an id from another admission changes nothing
            // and returns the message.
            int rows = OracleDataAccess.ExecuteNoneQuery(
                "update ZS_BLWS00 set PXRQ00 = :PXRQ00, DQDKYS = :DQDKYS, DKIP00 = :DKIP00 where WSID00 = :WSID00 and ZYID00 = :ZYID00",
                new OracleParameter(":PXRQ00", dto.Pxrq00), new OracleParameter(":DQDKYS", dto.Dqdkys), new OracleParameter(":DKIP00", dto.Dkip00),
                new OracleParameter(":WSID00", dto.Wsid00), new OracleParameter(":ZYID00", dto.Zyid00));
            return rows == 1 ? "" : "文书不存在";
        }

        /// <summary>新建文书，返回新的 WSID00</summary>
        public static int InsertMedicalRecordWrit(Zs_blws00ExtDTO dto)
        {
            // The id is fetched before the insert so it can be bound and returned; if the insert
            // then fails, that sequence value is still used up.
            int wsid = Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select SQ_ZS_BLWS00_WSID00.nextval from dual").Tables[0].Rows[0][0]);
            OracleDataAccess.ExecuteNoneQuery(
                "insert into ZS_BLWS00 (WSID00, ZYID00, WSLB00, BLXMBH, WSMC00, WSZT00, YGBZ00, PXRQ00, MBID00, WSNR00, DQDKYS, DKIP00)"
                + " values (:WSID00, :ZYID00, :WSLB00, :BLXMBH, :WSMC00, '1', '0', :PXRQ00, :MBID00, :WSNR00, :DQDKYS, :DKIP00)",
                new OracleParameter(":WSID00", wsid), new OracleParameter(":ZYID00", dto.Zyid00), new OracleParameter(":WSLB00", dto.Wslb00),
                new OracleParameter(":BLXMBH", dto.Blxmbh), new OracleParameter(":WSMC00", dto.Wsmc00), new OracleParameter(":PXRQ00", dto.Pxrq00),
                new OracleParameter(":MBID00", dto.Mbid00), new OracleParameter(":WSNR00", dto.Wsnr00), new OracleParameter(":DQDKYS", dto.Dqdkys),
                new OracleParameter(":DKIP00", dto.Dkip00));
            // Writing the id back lets the same dto be passed straight to
            // UpdateMedicalRecordWritContent.
            dto.Wsid00 = wsid;
            return wsid;
        }

        /// <summary>保存文书正文</summary>
        public static void UpdateMedicalRecordWritContent(Zs_blws00ExtDTO dto)
        {
            // No row count is checked, so an unknown WSID00 silently changes nothing.
            OracleDataAccess.ExecuteNoneQuery("update ZS_BLWS00 set WSNR00 = :WSNR00 where WSID00 = :WSID00",
                new OracleParameter(":WSNR00", dto.Wsnr00), new OracleParameter(":WSID00", dto.Wsid00));
        }

        /// <summary>文书正文</summary>
        public static string GetMedicalRecordWritContent(int wsid)
        {
            return new Medical.Common.Handler.MedicalRecordWritHandler().GetMedicalRecordWritContent(wsid);
        }
    }
}
