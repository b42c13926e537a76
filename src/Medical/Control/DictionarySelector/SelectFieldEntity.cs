/*
 * Names one column that the typed text is matched against. BuildSql reads only FieldName, wraps it
 * in UPPER() and skips names that are null or empty.
 */
using System;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择框的一个查询字段：输入内容按 SelectMatch 与之匹配（由窗体 .resx 序列化保存）。FieldName 为空的项不参与查询。
    /// </summary>
    [Serializable]
    public class SelectFieldEntity
    {
        private string fieldName;
        private string caption;

        public SelectFieldEntity()
        {
        }

        public SelectFieldEntity(string fieldName, string caption)
        {
            this.fieldName = fieldName;
            this.caption = caption;
        }

        /// <summary>表或视图中的列名</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>查询方式的名称，如“拼音码”</summary>
        public string Caption
        {
            // Only a label; it is not used when the query is built.
            get { return caption; }
            set { caption = value; }
        }
    }
}
