// Medical-insurance supervision interface switch (XT_XTCS00 YS_YBJGJK, "Y" on).
using System;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.Common.jks
{
    public static class Ybjgjk
    {
        public static string open
        {
            get
            {
                DataTable dt = OracleDataAccess.ExecuteDataSet("select VALUE0 from XT_XTCS00 where NAME00 = :NAME00", new OracleParameter(":NAME00", "YS_YBJGJK")).Tables[0];
                return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]).Trim() : "N";
            }
        }
    }
}
