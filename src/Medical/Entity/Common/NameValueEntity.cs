// A display name with its value, for combo boxes.
namespace Medical.Entity.Common
{
    public class NameValueEntity
    {
        /// <summary>
        /// Leaves Name and Value null; their setters are private, so nothing outside the class can
        /// fill them later.
        /// </summary>
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }

        /// <summary>
        /// Returns only Name, so a combo box that lists this item shows the name and not the value.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
