// Shared data helpers: sequences, dates, name/value lists, category trees and table-named models.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// Static helpers shared by the handlers. Every query goes through OracleDataAccess; table and
    /// column names are spliced into the SQL text, while GetModel and Insert send values as
    /// parameters.
    /// </summary>
    public static class CommonHandler
    {
        /// <summary>
        /// TryParseExact tries these formats with the invariant culture; the M and d forms also
        /// accept unpadded parts such as a one-digit month.
        /// </summary>
        private static readonly string[] DateFormats = { "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy-M-d", "yyyy/M/d" };
        private static readonly string[] TimeFormats = { "HH:mm:ss", "H:mm:ss", "HH:mm", "H:mm" };

        /// <summary>模板树"参考"节点的标记；与之同名的根节点不作缓存</summary>
        public static string CanKao { get; set; }

        /// <summary>取序列的下一个值</summary>
        public static int NextSequenceNumber(string sequenceName)
        {
            // Only letters, digits and underscores pass, because the name is placed into the SQL
            // text; a null name makes Regex.IsMatch throw.
            if (!System.Text.RegularExpressions.Regex.IsMatch(sequenceName, "^[A-Za-z0-9_]+$"))
            {
                throw new ArgumentException("序列名不正确：" + sequenceName);
            }
            DataTable dt = OracleDataAccess.ExecuteDataSet("select " + sequenceName + ".nextval from dual").Tables[0];
            // Convert.ToInt32 throws OverflowException once the sequence value exceeds
            // int.MaxValue.
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        internal static bool TryParseDate(string date, out DateTime value)
        {
            date = (date ?? "").Trim();
            // Input longer than 10 characters is cut to its first 10, so a 'yyyy-MM-dd HH:mm:ss'
            // string parses as its date part and the time is dropped.
            if (date.Length > 10)
            {
                date = date.Substring(0, 10).Trim();
            }
            return DateTime.TryParseExact(date, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        /// <summary>由日期（yyyyMMdd 或 yyyy-MM-dd）与时间（HH:mm:ss，可空）组成时间</summary>
        public static DateTime GetDateTime(string date, string time)
        {
            DateTime d;
            if (!TryParseDate(date, out d))
            {
                throw new FormatException("日期格式不正确：" + date);
            }
            DateTime t;
            // An empty or unparseable time is ignored rather than rejected, which leaves the
            // result at midnight of the parsed date.
            if (!string.IsNullOrEmpty(time) && DateTime.TryParseExact(time.Trim(), TimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            {
                d = d.Add(t.TimeOfDay);
            }
            return d;
        }

        /// <summary>是否合法日期</summary>
        public static bool ValidateDate(string date)
        {
            DateTime d;
            // Falls back to culture-sensitive DateTime.TryParse, so text that GetDateTime rejects
            // can still count as valid here.
            return TryParseDate(date, out d) || DateTime.TryParse(date, out d);
        }

        /// <summary>取表/视图的名称与值列作为下拉列表（where 可带或不带 "where"）</summary>
        public static List<NameValueEntity> GetBasicDataByNameValue(string tableName, string orderBy, string nameColumn, string valueColumn, string where)
        {
            // The columns are aliased NAME00 and VALUE0 so rows can be read by fixed names
            // whatever the source columns are called.
            string sql = "select " + nameColumn + " NAME00, " + valueColumn + " VALUE0 from " + tableName + " " + WhereClause(where);
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " order by " + orderBy;
            }
            List<NameValueEntity> list = new List<NameValueEntity>();
            foreach (DataRow dr in OracleDataAccess.ExecuteDataSet(sql).Tables[0].Rows)
            {
                list.Add(new NameValueEntity(Convert.ToString(dr["NAME00"]), dr["VALUE0"]));
            }
            return list;
        }

        private static string WhereClause(string where)
        {
            if (string.IsNullOrEmpty(where) || where.Trim() == "")
            {
                return "";
            }
            // The keyword test is case-insensitive and needs a space after 'where'; text that
            // already has the keyword is returned untrimmed.
            return where.Trim().ToLower().StartsWith("where ") ? where : "where " + where;
        }

        /// <summary>
        /// 按分级编码建树：编码是另一节点编码前缀的，挂在该节点下。根节点 Tag 为 rootTag，
        /// 子节点 Tag 为 id 列，Name 为编码列，Text 为名称列。
        /// </summary>
        public static TreeNode CreateTree(string tableName, string idColumn, string nameColumn, string codeColumn, string where,
            string rootTag, string rootText, bool expand, string imageKey, string selectedImageKey)
        {
            TreeNode root = new TreeNode(rootText);
            root.Tag = rootTag;
            root.Name = rootTag;
            DataTable dt = OracleDataAccess.ExecuteDataSet("select " + idColumn + " ID0000, " + nameColumn + " MC0000, " + codeColumn
                + " BM0000 from " + tableName + " " + WhereClause(where)).Tables[0];
            List<TreeNode> added = new List<TreeNode>();
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode node = new TreeNode(Convert.ToString(dr["MC0000"]).Trim());
                node.Tag = Convert.ToString(dr["ID0000"]);
                node.Name = Convert.ToString(dr["BM0000"]).Trim();
                if (imageKey != null)
                {
                    node.ImageKey = imageKey;
                }
                if (selectedImageKey != null)
                {
                    node.SelectedImageKey = selectedImageKey;
                }
                // Picks the longest earlier code that is a strict prefix of this one: with codes
                // 01, 0102 and 010203, the last nests under 0102. Only nodes already added are
                // candidates, so a parent row must come before its children or they stay under the
                // root.
                TreeNode parent = root;
                foreach (TreeNode candidate in added)
                {
                    // Empty codes never become parents, and codes of equal length cannot nest.
                    if (candidate.Name.Length > 0 && candidate.Name.Length < node.Name.Length && node.Name.StartsWith(candidate.Name)
                        && (parent == root || candidate.Name.Length > parent.Name.Length))
                    {
                        parent = candidate;
                    }
                }
                parent.Nodes.Add(node);
                added.Add(node);
            }
            if (expand)
            {
                root.ExpandAll();
            }
            return root;
        }

        /// <summary>以 POST 发送 body，返回应答正文</summary>
        public static string CommonPost(string url, string contentType, string body)
        {
            // The body is sent as UTF-8 with an explicit Content-Length, and the reply is read as
            // UTF-8 whatever its declared charset; GetResponse throws WebException for HTTP error
            // statuses.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            byte[] data = Encoding.UTF8.GetBytes(body ?? "");
            request.ContentLength = data.Length;
            using (Stream s = request.GetRequestStream())
            {
                s.Write(data, 0, data.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>按条件取一行，表名为类名，列按属性名（不分大小写）填入</summary>
        public static T GetModel<T>(string whereCondition, params OracleParameter[] whereParas) where T : new()
        {
            // The table name is the type's simple name, so T must be named exactly like the table,
            // and the parameter names in whereCondition must match whereParas.
            string sql = "select * from " + typeof(T).Name + " " + WhereClause(whereCondition);
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql, whereParas).Tables[0];
            if (dt.Rows.Count == 0)
            {
                // No matching row gives default(T), which is null for reference types.
                return default(T);
            }
            return Com.Obvivio.NursingStation.Common.Handler.RowMapper.ToObject<T>(dt.Rows[0]);
        }

        /// <summary>插入一行：表名为类名，非空属性作为列；DateTime.MinValue 写 sysdate</summary>
        public static bool Insert(object model)
        {
            StringBuilder cols = new StringBuilder();
            StringBuilder vals = new StringBuilder();
            List<OracleParameter> paras = new List<OracleParameter>();
            // Columns and values are built in the same pass, so they stay aligned in the order
            // GetProperties returns.
            foreach (PropertyInfo p in model.GetType().GetProperties())
            {
                object obj = p.GetValue(model, null);
                if (obj == null)
                {
                    // Null properties are left out of the insert, so those columns get their
                    // database default.
                    continue;
                }
                if (cols.Length > 0)
                {
                    cols.Append(", ");
                    vals.Append(", ");
                }
                cols.Append(p.Name);
                // An unset DateTime (MinValue) means 'now' and is written as sysdate instead of as
                // a parameter.
                if (obj is DateTime && (DateTime)obj == DateTime.MinValue)
                {
                    vals.Append("sysdate");
                }
                else
                {
                    vals.Append(":" + p.Name);
                    paras.Add(new OracleParameter(":" + p.Name, obj));
                }
            }
            string sql = "insert into " + model.GetType().Name + " (" + cols + ") values (" + vals + ")";
            return OracleDataAccess.ExecuteNoneQuery(sql, paras.ToArray()) > 0;
        }
    }
}
