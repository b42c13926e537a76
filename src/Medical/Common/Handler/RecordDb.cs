using System;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.Common.Handler
{
    /// <summary>病历各处理类共用的取数小工具</summary>
    internal static class RecordDb
    {
        public static OracleParameter P(string name, object value)
        {
            return new OracleParameter(":" + name, value ?? DBNull.Value);
        }

        public static DataTable Table(string sql, params OracleParameter[] ps)
        {
            return OracleDataAccess.ExecuteDataSet(sql, ps).Tables[0];
        }

        public static int Execute(string sql, params OracleParameter[] ps)
        {
            return OracleDataAccess.ExecuteNoneQuery(sql, ps);
        }

        public static object Scalar(string sql, params OracleParameter[] ps)
        {
            DataTable dt = Table(sql, ps);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static string Str(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]).Trim() : "";
        }

        public static int Int(DataRow row, string column)
        {
            int value;
            return int.TryParse(Str(row, column), out value) ? value : 0;
        }

        public static decimal Dec(DataRow row, string column)
        {
            decimal value;
            return decimal.TryParse(Str(row, column), out value) ? value : 0m;
        }

        public static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        public static string NowTime { get { return DateTime.Now.ToString("HH:mm:ss"); } }
    }
}
