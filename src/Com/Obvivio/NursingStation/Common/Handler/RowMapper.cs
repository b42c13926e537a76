/*
 * Fills one new T per row of the first table by reflection. Writable properties whose name matches
 * a column get that value converted to their type; DataColumnCollection.Contains ignores case.
 * Nullable properties are converted to their underlying type.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>把查询结果的行填进 DTO：列名（大写）与属性名不分大小写对应。</summary>
    public static class RowMapper
    {
        public static ArrayList ToList<T>(DataSet ds) where T : new()
        {
            ArrayList list = new ArrayList();
            // A null DataSet or one with no tables yields an empty list.
            if (ds == null || ds.Tables.Count == 0)
            {
                return list;
            }
            DataTable table = ds.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                list.Add(ToObject<T>(row));
            }
            return list;
        }

        public static T ToObject<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (!p.CanWrite || !row.Table.Columns.Contains(p.Name))
                {
                    continue;
                }
                object value = row[p.Name];
                if (value == DBNull.Value)
                {
                    // A DBNull leaves the property at its default value.
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // A value that cannot be converted, such as text into int, throws, and the whole
                // list is lost.
                p.SetValue(item, type == typeof(string) ? Convert.ToString(value) : Convert.ChangeType(value, type), null);
            }
            return item;
        }
    }
}
