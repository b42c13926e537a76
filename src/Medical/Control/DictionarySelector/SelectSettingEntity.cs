/*
 * Gathers what SelectBox and FrmSelector need to query and show rows: the source and its SQL
 * fragments, the name and ID columns that Pick reads, the display and search column lists and the
 * popup size. The two lists are created once and exposed read-only, so callers and the designer
 * fill them in place rather than replacing them.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择框的设置：查询的表或视图、条件、排序、名称字段、显示列（FieldList）、查询字段（SelectFieldList）、
    /// 匹配方式和下拉列表大小。树形与分页等设置只保存设计器给的值。
    /// </summary>
    public class SelectSettingEntity
    {
        /// <summary>
        /// When empty, the popup grid shows every column of the result.
        /// </summary>
        private readonly List<FieldEntity> fieldList = new List<FieldEntity>();
        /// <summary>
        /// When empty, NameField is the only searched column.
        /// </summary>
        private readonly List<SelectFieldEntity> selectFieldList = new List<SelectFieldEntity>();

        /// <summary>表或视图名</summary>
        public string TableName { get; set; }
        /// <summary>附加的查询条件（不含 WHERE）</summary>
        public string WhereClause { get; set; }
        /// <summary>排序（不含 ORDER BY）</summary>
        public string OrderClause { get; set; }
        /// <summary>最多显示的行数，空为不限</summary>
        public string Top { get; set; }
        /// <summary>选中后填入选择框的字段</summary>
        public string NameField { get; set; }
        /// <summary>选中行的编号字段，可空</summary>
        public string IdField { get; set; }
        /// <summary>显示的列</summary>
        public List<FieldEntity> FieldList { get { return fieldList; } }
        /// <summary>查询字段</summary>
        public List<SelectFieldEntity> SelectFieldList { get { return selectFieldList; } }
        /// <summary>
        /// Chooses the LIKE patterns built in Patterns; EqualAndLeftMatch also ranks exact matches
        /// first.
        /// </summary>
        public SelectMatch SelectMatch { get; set; }
        /// <summary>下拉列表的大小</summary>
        public Size SelectorSize { get; set; }
        /// <summary>
        /// Neither BuildSql, Pick nor FrmSelector reads this property or any of those after it.
        /// GlobalDataSet here is separate from SelectBox.GlobalDataSet.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Displayname { get; set; }
        public string Remark { get; set; }
        public string CTableName { get; set; }
        public string BlobField { get; set; }
        public string ColorField { get; set; }
        public bool Dcxm { get; set; }
        public bool KeepConn { get; set; }
        public DataSet GlobalDataSet { get; set; }
        public string PageCount { get; set; }
        public bool PageFlag { get; set; }
        public bool SmallForm { get; set; }
        public int SortNumber { get; set; }
        public bool BlnTree { get; set; }
        public string TreeCTableName { get; set; }
        public string TreeTableName { get; set; }
        public string TreeWhereClause { get; set; }
        public string TreeOrderClause { get; set; }
        public string TreeNameField { get; set; }
        public string TreeValueField { get; set; }
        public string TreeLevelField { get; set; }
        public int TreeLevelNumber { get; set; }
        public string TreeLevelType { get; set; }
        public string TreeLevelParentField { get; set; }
        public string TreeLevelChildField { get; set; }
        public string TreeMatchField { get; set; }
        public string TreeMatchFieldType { get; set; }
        public string TreeMatchType { get; set; }
    }
}
