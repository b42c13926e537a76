namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// How the typed text is matched against the search fields (SelectFieldList) of the selector's table.
    /// An unset value (0) matches as Contains.
    /// </summary>
    public enum SelectMatch
    {
        /// <summary>字段以输入内容开头</summary>
        FirstMatch = 1,
        /// <summary>字段包含输入内容</summary>
        Contains = 2,
        /// <summary>字段等于或以输入内容开头，相等的排在前面</summary>
        EqualAndLeftMatch = 3,
        /// <summary>输入的字符按顺序出现在字段中（中间可隔字）</summary>
        Fuzzy = 4,
        /// <summary>以空格分开的每个词都出现在某个查询字段中，词序不限</summary>
        ANY = 5
    }
}
