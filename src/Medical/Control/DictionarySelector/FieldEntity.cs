/*
 * Holds one display column for the selector popup as a plain serializable value with no checks of
 * its own. FrmSelector turns each entry into a grid column bound to the upper-cased FieldName, and
 * it skips entries whose name is null or empty.
 */
using System;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择框下拉列表中显示的一列：字段名、标题和宽度（由窗体 .resx 序列化保存）。
    /// </summary>
    [Serializable]
    public class FieldEntity
    {
        private string fieldName;
        private string caption;
        private int width;

        public FieldEntity()
        {
        }

        public FieldEntity(string fieldName, string caption, int width)
        {
            this.fieldName = fieldName;
            this.caption = caption;
            this.width = width;
        }

        /// <summary>表或视图中的列名</summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>列标题</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>列宽（像素）</summary>
        public int Width
        {
            // Zero or a negative value leaves the grid column at its default width.
            get { return width; }
            set { width = value; }
        }
    }
}
