/*
 * Gives typed access to the assembly's bitmap resources. Each property asks one shared
 * ResourceManager for an image by key, using Culture. Culture stays null unless set, in which case
 * the current UI culture decides.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Medical.Resident.Inpatient.Properties
{
    /// <summary>
    /// 住院医生工作站的图片资源（Resources.resx）。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Created lazily on first use. The base name must match the embedded resource
                    // name, or lookups fail with a missing-resource exception.
                    resourceMan = new ResourceManager("Medical.Resident.Inpatient.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Image(string name)
        {
            // A missing key yields null; a key holding something other than a Bitmap throws
            // InvalidCastException on the cast.
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap save { get { return Image("save"); } }
        internal static Bitmap 打印 { get { return Image("打印"); } }
        internal static Bitmap exit { get { return Image("exit"); } }
        internal static Bitmap success { get { return Image("success"); } }
        internal static Bitmap fail { get { return Image("fail"); } }
        internal static Bitmap edit { get { return Image("edit"); } }
        internal static Bitmap auditing { get { return Image("auditing"); } }
        internal static Bitmap red { get { return Image("red"); } }
        internal static Bitmap grey { get { return Image("grey"); } }
        internal static Bitmap green { get { return Image("green"); } }
        internal static Bitmap CT上腹 { get { return Image("CT上腹"); } }
    }
}
