// Medical-insurance supervision interface switch (XT_XTCS00 YS_YBJGJK, "Y" on).
using Medical.Common.Util;

namespace Medical.Common.jks
{
    public static class Ybjgjk
    {
        public static string open
        {
            get
            {
                return SystemUtil.GetSystemParameter("YS_YBJGJK", "N").Trim();
            }
        }
    }
}
