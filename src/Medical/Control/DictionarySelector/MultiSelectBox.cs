namespace Medical.Control.DictionarySelector
{
    /// <summary>可多选的字典选择框；护士站只在只读时把它整体禁用。</summary>
    public class MultiSelectBox : SelectBox
    {
    }
}
