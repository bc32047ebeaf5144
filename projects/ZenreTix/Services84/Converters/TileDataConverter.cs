/*
 * Converts TileData between ZenreTix.CRM.Services and the unqualified type, in both directions,
 * for one object or an array. Both of its members, Columns and Result, are converted through their
 * own ToServices84 or FromServices84 overloads. No CustomConverters hook runs. A null source
 * returns null.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class TileDataConverter
    {
        public static TileData ToServices84(this ZenreTix.CRM.Services.TileData source)
        {
            if (source is null) return null;
            // Both members are always passed through their converters, even when null, so each
            // converter's own null handling decides what the target gets.
            return new TileData
            {
                Columns = source.Columns.ToServices84(),
                Result = source.Result.ToServices84(),
            };
        }

        public static ZenreTix.CRM.Services.TileData FromServices84(this TileData source)
        {
            if (source is null) return null;
            return new ZenreTix.CRM.Services.TileData
            {
                Columns = source.Columns.FromServices84(),
                Result = source.Result.FromServices84(),
            };
        }

        public static TileData[] ToServices84(this ZenreTix.CRM.Services.TileData[] source)
        {
            if (source is null) return null;
            var result = new TileData[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.TileData[] FromServices84(this TileData[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.TileData[source.Length];
            // Same length and order as the input, with null elements mapped to null.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
