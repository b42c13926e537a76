/*
 * Helpers shared by the record handlers. They build Oracle parameters, run SQL through
 * OracleDataAccess, and read DataRow columns so that absent columns, nulls and non-numeric text
 * become "" or 0 rather than exceptions.
 */
using System;
using System.Collections.Generic;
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
            // Adds the ':' prefix and binds null as DBNull.
            return new OracleParameter(":" + name, value ?? DBNull.Value);
        }

        /// <summary>The values as ":NAME0,:NAME1,…" for an IN list, each added to ps as a parameter; "null" (matches nothing) when there are none.</summary>
        public static string InList<T>(string name, IEnumerable<T> values, List<OracleParameter> ps)
        {
            List<string> names = new List<string>();
            foreach (T value in values)
            {
                // Numbering from the list's size turns name "B" with values 12 and 34 into
                // ":B0,:B1". The parameters go into ps, which the caller must pass to the same
                // query.
                names.Add(":" + name + names.Count);
                ps.Add(new OracleParameter(names[names.Count - 1], value));
            }
            return names.Count == 0 ? "null" : string.Join(",", names.ToArray());
        }

        /// <summary>The numbers of a comma-separated list; what is not a number is left out.</summary>
        public static List<long> Ids(string commaList)
        {
            List<long> ids = new List<long>();
            // A null list counts as empty; " 12, x,34" yields 12 and 34.
            foreach (string s in (commaList ?? "").Split(','))
            {
                long id;
                if (long.TryParse(s.Trim(), out id))
                {
                    ids.Add(id);
                }
            }
            return ids;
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
            // null means no row, while DBNull means a row whose first value is null; callers check
            // for both.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static string Str(DataRow row, string column)
        {
            // A column absent from the result gives "". Convert.ToString turns DBNull into "", and
            // values are trimmed.
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]).Trim() : "";
        }

        public static int Int(DataRow row, string column)
        {
            int value;
            // Null, blank or non-integer text gives 0; Dec does the same with 0m.
            return int.TryParse(Str(row, column), out value) ? value : 0;
        }

        public static decimal Dec(DataRow row, string column)
        {
            decimal value;
            return decimal.TryParse(Str(row, column), out value) ? value : 0m;
        }

        /// <summary>
        /// Uses the local clock as yyyyMMdd; NowTime uses 24-hour HH:mm:ss.
        /// </summary>
        public static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        public static string NowTime { get { return DateTime.Now.ToString("HH:mm:ss"); } }
    }
}
