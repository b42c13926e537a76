/*
 * Builds combo-box items from a two-column query through one shared instance. Each row becomes a
 * name/value entry, and an optional extra entry can be inserted at any position.
 */
using System;
using System.Collections;
using System.Data;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common
{
    /// <summary>通用的下拉数据查询。</summary>
    public class CommonManager
    {
        private static readonly CommonManager instance = new CommonManager();

        public static CommonManager getIns()
        {
            return instance;
        }

        /// <summary>
        /// select nameColumn, valueColumn from tables [where]，每行一个 NameValueEntity(名称, 值)。
        /// extraName 不为 null 时另加一项，放在 extraIndex 处（小于 0 时放在最后）。
        /// </summary>
        public ArrayList getComboxList(string nameColumn, string valueColumn, string tables, string where,
                                       string extraName, object extraValue, int extraIndex)
        {
            // where is appended verbatim, so it must include the WHERE keyword itself; null
            // becomes an empty string.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select " + nameColumn + ", " + valueColumn + " from " + tables + " " + (where ?? "")).Tables[0];
            ArrayList list = new ArrayList();
            foreach (DataRow row in dt.Rows)
                list.Add(new NameValueEntity(Convert.ToString(row[0]), row[1]));
            if (extraName != null)
                list.Insert(extraIndex < 0 || extraIndex > list.Count ? list.Count : extraIndex, new NameValueEntity(extraName, extraValue));
            return list;
        }
    }
}
