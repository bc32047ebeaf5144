/*
 * Converts DashboardTileOptionType values between the ZenreTix.Data enum and the unqualified enum
 * by number. There are single-value and array forms in each direction, and the array forms build
 * their result from the single-value forms.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DashboardTileOptionTypeConverter
    {
        public static DashboardTileOptionType ToServices84(this ZenreTix.Data.DashboardTileOptionType source)
        {
            // The value is not validated against the target enum, so a number with no named member
            // is carried across as is.
            return (DashboardTileOptionType)(short)source;
        }
        public static ZenreTix.Data.DashboardTileOptionType FromServices84(this DashboardTileOptionType source)
        {
            return (ZenreTix.Data.DashboardTileOptionType)(short)source;
        }
        public static DashboardTileOptionType[] ToServices84(this ZenreTix.Data.DashboardTileOptionType[] source)
        {
            // Output length always equals input length; a null input throws NullReferenceException
            // when Length is read.
            var rs = new DashboardTileOptionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DashboardTileOptionType[] FromServices84(this DashboardTileOptionType[] source)
        {
            var rs = new ZenreTix.Data.DashboardTileOptionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
