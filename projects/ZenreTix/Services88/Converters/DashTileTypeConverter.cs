/*
 * Converts DashTileType values between the ZenreTix.Data and Services88 enums by cast. The array
 * overloads loop over the single-value methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashTileTypeConverter
    {
        public static DashTileType ToServices88(this ZenreTix.Data.DashTileType source)
        {
            // No lookup by name happens here: value 4 stays 4, and an out-of-range value passes
            // through unchanged in both directions.
            return (ZenreTix.Services88.DashTileType)source;
        }

        public static ZenreTix.Data.DashTileType FromServices88(this DashTileType source)
        {
            return (ZenreTix.Data.DashTileType)source;
        }

        public static DashTileType[] ToServices88(this ZenreTix.Data.DashTileType[] source)
        {
            if (source == null) return null;
            // Returns null for a null array and an empty array for an empty one.
            DashTileType[] target = new DashTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.DashTileType[] FromServices88(this DashTileType[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.DashTileType[] target = new ZenreTix.Data.DashTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
