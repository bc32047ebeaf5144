/*
 * Casts DashTileCurrencyMode between the ZenreTix.Data and Services88 enums, for single values and
 * for arrays.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashTileCurrencyModeConverter
    {
        public static DashTileCurrencyMode ToServices88(this ZenreTix.Data.DashTileCurrencyMode source)
        {
            // The mapping goes by underlying number: Data value 3 becomes Services88 value 3
            // whatever its name. An undefined number is passed through rather than rejected.
            return (ZenreTix.Services88.DashTileCurrencyMode)source;
        }

        public static ZenreTix.Data.DashTileCurrencyMode FromServices88(this DashTileCurrencyMode source)
        {
            return (ZenreTix.Data.DashTileCurrencyMode)source;
        }

        public static DashTileCurrencyMode[] ToServices88(this ZenreTix.Data.DashTileCurrencyMode[] source)
        {
            if (source == null) return null;
            // Null gives null. Otherwise every slot is filled, since enum values cannot be null.
            DashTileCurrencyMode[] target = new DashTileCurrencyMode[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.DashTileCurrencyMode[] FromServices88(this DashTileCurrencyMode[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.DashTileCurrencyMode[] target = new ZenreTix.Data.DashTileCurrencyMode[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
