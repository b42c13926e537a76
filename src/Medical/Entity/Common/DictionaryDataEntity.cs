// A code/name pair from a dictionary table.
namespace Medical.Entity.Common
{
    public class DictionaryDataEntity
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
