using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps EFieldRight by numeric value through short. Rights must keep identical numbers on both
    /// sides, or a right could change meaning.
    /// </summary>
    public static class EFieldRightConverter
    {
        public static EFieldRight ToServices84(this ZenreTix.Data.EFieldRight source)
        {
            // Combined or unknown values pass through unchanged, since the cast never validates.
            return (EFieldRight)(short)source;
        }
        public static ZenreTix.Data.EFieldRight FromServices84(this EFieldRight source)
        {
            return (ZenreTix.Data.EFieldRight)(short)source;
        }
        public static EFieldRight[] ToServices84(this ZenreTix.Data.EFieldRight[] source)
        {
            var rs = new EFieldRight[source.Length];
            // Keeps length and order. A null source throws.
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.EFieldRight[] FromServices84(this EFieldRight[] source)
        {
            var rs = new ZenreTix.Data.EFieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
