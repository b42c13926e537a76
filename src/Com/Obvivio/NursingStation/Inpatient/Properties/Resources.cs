/*
 * Gives typed access to the bitmaps embedded in this assembly. A lazily created ResourceManager
 * looks each image up by name, and every image property goes through one shared helper that
 * applies the optional Culture override.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Com.Obvivio.NursingStation.Inpatient.Properties
{
    /// <summary>
    /// 护士工作站的图片资源（Resources.resx）。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Built on first access and then reused for every later lookup.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Com.Obvivio.NursingStation.Inpatient.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Left null, the lookup uses the current UI culture, which is standard ResourceManager
        /// behaviour.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        private static Bitmap Image(string name)
        {
            // A missing name comes back as null, while a resource that is not a bitmap makes the
            // cast throw InvalidCastException.
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap refresh { get { return Image("refresh"); } }
        internal static Bitmap filter { get { return Image("filter"); } }
        internal static Bitmap exit { get { return Image("exit"); } }
        internal static Bitmap edit { get { return Image("edit"); } }
        internal static Bitmap auditing { get { return Image("auditing"); } }
        internal static Bitmap search { get { return Image("search"); } }
    }
}
