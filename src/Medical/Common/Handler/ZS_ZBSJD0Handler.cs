// Duty periods (值班时间段, ZS_ZBSJD0).
using System;
using Medical.Common.Data;

namespace Medical.Common.Handler
{
    public static class ZS_ZBSJD0Handler
    {
        /// <summary>是否配置了有效的值班时间段</summary>
        public static bool Exist()
        {
            // count(1) always returns exactly one row, so Rows[0] exists; the result is true when
            // at least one row has SFYX00 '1'.
            return Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select count(1) from ZS_ZBSJD0 where SFYX00 = '1'").Tables[0].Rows[0][0]) > 0;
        }
    }
}
