/*
 * Converts DashboardLayout between the ZenreTix.Data enum and the unqualified enum, for single
 * values and for arrays. Both directions cast through short, and the array forms simply apply the
 * scalar cast to each element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps DashboardLayout by numeric value between the ZenreTix.Data type and the Services84
    /// type. Both enums must keep identical numbers.
    /// </summary>
    public static class DashboardLayoutConverter
    {
        public static DashboardLayout ToServices84(this ZenreTix.Data.DashboardLayout source)
        {
            // The member worth 2 becomes the member worth 2; nothing checks that the target enum
            // defines that number.
            return (DashboardLayout)(short)source;
        }
        public static ZenreTix.Data.DashboardLayout FromServices84(this DashboardLayout source)
        {
            return (ZenreTix.Data.DashboardLayout)(short)source;
        }
        public static DashboardLayout[] ToServices84(this ZenreTix.Data.DashboardLayout[] source)
        {
            // A fresh array is returned even when the input is empty, so the caller always gets
            // its own array of matching length; a null input throws NullReferenceException.
            var rs = new DashboardLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DashboardLayout[] FromServices84(this DashboardLayout[] source)
        {
            var rs = new ZenreTix.Data.DashboardLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
