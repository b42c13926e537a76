/*
 * Pairs a display name with a stored value for list controls; because ToString returns Name, a
 * combo box shows the name while code reads Value.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>名称-值对（下拉框项、查询的两列结果）</summary>
    public class NameValueEntity
    {
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
