using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Medical.Common.Data
{
    /// <summary>
    /// Runs the programs' Oracle SQL against the hospital database. The connection string is the
    /// "HIS" entry of the program's configuration; here the server is the MariaDB stand-in in Oracle mode,
    /// reached through MySqlConnector. Parameters are written ":NAME" as in Oracle.
    /// </summary>
    public static class OracleDataAccess
    {
        private static string connectionString;
        private static MySqlConnection transactionConnection;
        private static MySqlTransaction transaction;

        public static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                {
                    ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["HIS"];
                    if (setting == null) throw new ConfigurationErrorsException("没有配置数据库连接（HIS）");
                    connectionString = setting.ConnectionString;
                }
                return connectionString;
            }
            set { connectionString = value; }
        }

        private static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>Rewrites Oracle ":NAME" placeholders (outside quotes) as "@NAME"; an ideographic space outside quotes, which Oracle reads as a blank, becomes a blank.</summary>
        private static string Translate(string sql)
        {
            StringBuilder sb = new StringBuilder(sql.Length);
            bool inString = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') inString = !inString;
                if (!inString && c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')
                    && (i == 0 || sql[i - 1] != ':'))
                    c = '@';
                if (!inString && c == '\u3000')
                    c = ' ';
                sb.Append(c);
            }
            return OuterJoinPlus(TwoArgumentRtrim(OneArgumentToChar(DateDifference(NumberBeforeWord(sb.ToString())))));
        }

        /// <summary>Oracle subtracts dates in days; MariaDB subtracts their digits. "sysdate - to_date(...)" and "trunc(sysdate) - to_date(...)" become the difference in days.</summary>
        private static string DateDifference(string sql)
        {
            Match m;
            while ((m = Regex.Match(sql, @"\b(trunc\(\s*sysdate\s*\)|sysdate)\s*-\s*(?=to_date\()", RegexOptions.IgnoreCase)).Success)
            {
                int start = m.Index + m.Length;
                bool secondArgument;
                int close = ClosingParenthesis(sql, start + 7, out secondArgument);
                if (close < 0)
                    break;
                sql = sql.Substring(0, m.Index) + "((TO_SECONDS(" + m.Groups[1].Value + ") - TO_SECONDS(" + sql.Substring(start, close + 1 - start) + ")) / 86400)"
                    + sql.Substring(close + 1);
            }
            return sql;
        }

        /// <summary>Where the "(" at open is closed, or -1; secondArgument: whether the call has a comma at its own level before that.</summary>
        private static int ClosingParenthesis(string sql, int open, out bool secondArgument)
        {
            int depth = 0;
            bool inString = false;
            secondArgument = false;
            for (int i = open; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') inString = !inString;
                if (inString) continue;
                if (c == '(') depth++;
                else if (c == ')' && --depth == 0) return i;
                else if (c == ',' && depth == 1) secondArgument = true;
            }
            return -1;
        }

        /// <summary>Oracle ends a number where a word follows it directly ("1001and"); MariaDB reads "1001and" as one name. Outside quotes such a number gets a space after it.</summary>
        private static string NumberBeforeWord(string sql)
        {
            string[] parts = Regex.Split(sql, @"('(?:[^']|'')*'|""[^""]*"")");
            for (int i = 0; i < parts.Length; i += 2)
                parts[i] = Regex.Replace(parts[i], @"(?<![\w.@$#])(\d+(?:\.\d+)?)(?=[^\W\d])", "$1 ");
            return string.Join("", parts);
        }

        /// <summary>MariaDB's TO_CHAR takes dates only: one-argument TO_CHAR(x) becomes CONCAT(x), the same text for numbers, strings and dates.</summary>
        private static string OneArgumentToChar(string sql)
        {
            int at = 0;
            while ((at = sql.IndexOf("to_char(", at, StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                if (!HasTopLevelComma(sql, at + 7) && (at == 0 || !(char.IsLetterOrDigit(sql[at - 1]) || sql[at - 1] == '_')))
                    sql = sql.Substring(0, at) + "CONCAT" + sql.Substring(at + 7);
                at += 6;
            }
            return sql;
        }

        /// <summary>MariaDB's RTRIM takes one argument: two-argument RTRIM(x, set) becomes the schema's ORA_RTRIM(x, set).</summary>
        private static string TwoArgumentRtrim(string sql)
        {
            int at = 0;
            while ((at = sql.IndexOf("rtrim(", at, StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                if (HasTopLevelComma(sql, at + 5) && (at == 0 || !(char.IsLetterOrDigit(sql[at - 1]) || sql[at - 1] == '_')))
                    sql = sql.Substring(0, at) + "ORA_" + sql.Substring(at);
                at += 6;
            }
            return sql;
        }

        /// <summary>
        /// Oracle's "(+)" outer join in one flat "select ... from t1 a, t2 b where c1 and c2 ..." (no subquery, conditions joined by AND):
        /// each table whose alias carries "(+)" in a condition "a.x(+) = b.y" (either side) leaves the comma list and is LEFT JOINed
        /// on those conditions without the mark; "from (rest) left join t a on ..." keeps the other conditions in WHERE. Any other shape is left as it is.
        /// </summary>
        private static string OuterJoinPlus(string sql)
        {
            if (sql.IndexOf("(+)", StringComparison.Ordinal) < 0
                || Regex.Matches(sql, @"\b(select|from|where)\b", RegexOptions.IgnoreCase).Count != 3)
                return sql;
            Match m = Regex.Match(sql, @"^(\s*select\s.*?\sfrom\s)([^()']*?)\swhere\s(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                return sql;
            List<string> tables = new List<string>(m.Groups[2].Value.Split(','));
            List<string> rest = new List<string>();
            StringBuilder joins = new StringBuilder();
            Dictionary<string, List<string>> on = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (string condition in Regex.Split(m.Groups[3].Value, @"\s+and\s+", RegexOptions.IgnoreCase))
            {
                if (condition.IndexOf("(+)", StringComparison.Ordinal) < 0)
                {
                    rest.Add(condition);
                    continue;
                }
                Match j = Regex.Match(condition.Trim(), @"^(?:(?<a>\w+)\.\w+\s*\(\+\)\s*=\s*[\w.]+|[\w.]+\s*=\s*(?<a>\w+)\.\w+\s*\(\+\))$");
                if (!j.Success)
                    return sql;
                if (!on.ContainsKey(j.Groups["a"].Value))
                    on[j.Groups["a"].Value] = new List<string>();
                on[j.Groups["a"].Value].Add(condition.Trim().Replace("(+)", ""));
            }
            foreach (string table in tables.ToArray())
            {
                string[] words = table.Trim().Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 0 && on.ContainsKey(words[words.Length - 1]))
                {
                    joins.Append(" left join " + table.Trim() + " on " + string.Join(" and ", on[words[words.Length - 1]].ToArray()));
                    on.Remove(words[words.Length - 1]);
                    tables.Remove(table);
                }
            }
            if (on.Count > 0 || tables.Count == 0)
                return sql;
            return m.Groups[1].Value + "(" + string.Join(",", tables.ToArray()) + ")" + joins + " where " + (rest.Count > 0 ? string.Join(" and ", rest.ToArray()) : "1 = 1");
        }

        /// <summary>Whether the call whose "(" is at open has a second argument.</summary>
        private static bool HasTopLevelComma(string sql, int open)
        {
            bool secondArgument;
            ClosingParenthesis(sql, open, out secondArgument);
            return secondArgument;
        }

        private static MySqlCommand CreateCommand(MySqlConnection connection, string sql, IEnumerable<DbParameter> parameters)
        {
            MySqlCommand command = new MySqlCommand(Translate(sql), connection);
            if (parameters != null)
                foreach (DbParameter p in parameters)
                    AddParameter(command, p.ParameterName, p.Value);
            return command;
        }

        private static void AddParameter(MySqlCommand command, string name, object value)
        {
            name = "@" + name.TrimStart(':', '@');
            if (!command.Parameters.Contains(name))
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }

        public static DataSet ExecuteDataSet(string sql)
        {
            return ExecuteDataSet(sql, null);
        }

        public static DataSet ExecuteDataSet(string sql, params DbParameter[] parameters)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = CreateCommand(connection, sql, parameters))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
            {
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                foreach (DataTable table in ds.Tables)
                    foreach (DataColumn column in table.Columns)
                        column.ColumnName = column.ColumnName.ToUpperInvariant();
                return ds;
            }
        }

        public static int ExecuteNoneQuery(string sql)
        {
            return ExecuteNoneQuery(sql, null);
        }

        public static int ExecuteNoneQuery(string sql, params DbParameter[] parameters)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = CreateCommand(connection, sql, parameters))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs the statements in one transaction; on a failure nothing is kept and the error is thrown.</summary>
        public static bool ExecuteTransaction(ArrayList sqlList)
        {
            return ExecuteTransaction(sqlList, null);
        }

        /// <summary>Runs the statements in one transaction, each with its own named values (":NAME" → value).</summary>
        public static bool ExecuteTransaction(IList sqlList, IList<Dictionary<string, object>> parameterList)
        {
            transactionConnection = Open();
            transaction = transactionConnection.BeginTransaction();
            try
            {
                for (int i = 0; i < sqlList.Count; i++)
                {
                    using (MySqlCommand command = CreateCommand(transactionConnection, sqlList[i].ToString(), null))
                    {
                        command.Transaction = transaction;
                        if (parameterList != null && i < parameterList.Count && parameterList[i] != null)
                            foreach (KeyValuePair<string, object> p in parameterList[i])
                                AddParameter(command, p.Key, p.Value);
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
                Close();
                return true;
            }
            catch
            {
                Rollback();
                throw;
            }
        }

        /// <summary>Rolls back the transaction that is open, if any.</summary>
        public static void Rollback()
        {
            try
            {
                if (transaction != null && transaction.Connection != null) transaction.Rollback();
            }
            finally
            {
                Close();
            }
        }

        private static void Close()
        {
            if (transaction != null) transaction.Dispose();
            if (transactionConnection != null) transactionConnection.Dispose();
            transaction = null;
            transactionConnection = null;
        }
    }
}
