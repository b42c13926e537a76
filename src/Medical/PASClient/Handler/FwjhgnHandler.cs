// Single-disease (单病种) registration sent to the rational-drug-use system: recorded in PAS_DBZXX0 for it to pick up.
using System;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.PASClient.Handler
{
    /// <summary>
    /// A stateless entry point that reports its result as a string code rather than a bool.
    /// </summary>
    public static class FwjhgnHandler
    {
        /// <summary>czlx "1" 进入、"2" 退出单病种；成功返回 "1"，失败 "0"</summary>
        public static string DbzxxToAm(string czlx, string zyh, string zycs, string dbzbm, string dbzmc, string bz)
        {
            try
            {
                // Optional texts default to empty when null, while czlx, zyh and zycs are passed
                // as given. CZRQ00 is stamped with the current local time as "yyyyMMdd HH:mm:ss".
                int n = OracleDataAccess.ExecuteNoneQuery("insert into PAS_DBZXX0 (CZLX00, ZYH000, ZYCS00, DBZBM0, DBZMC0, BZ0000, CZRQ00) values (:CZLX00, :ZYH000, :ZYCS00, :DBZBM0, :DBZMC0, :BZ0000, :CZRQ00)",
                    new OracleParameter(":CZLX00", czlx), new OracleParameter(":ZYH000", zyh), new OracleParameter(":ZYCS00", zycs),
                    new OracleParameter(":DBZBM0", dbzbm ?? ""), new OracleParameter(":DBZMC0", dbzmc ?? ""), new OracleParameter(":BZ0000", bz ?? ""),
                    new OracleParameter(":CZRQ00", DateTime.Now.ToString("yyyyMMdd HH:mm:ss")));
                return n > 0 ? "1" : "0";
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported only as "0", with nothing logged.
                return "0";
            }
        }
    }
}
