/*
 * Converts tile payloads between ZenreTix.CRM.Services.TileData and the unqualified TileData type.
 * Columns is passed to ArchiveColumnInfoConverter and Result to ArchiveListResultConverter. No
 * CustomConverters hook is called, so the target holds only these two converted values. The array
 * methods keep length and order and map null elements to null.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class TileDataConverter
    {
        public static TileData ToServices88(this ZenreTix.CRM.Services.TileData source)
        {
            if (source == null)
                return null;
            // Columns and Result are converted independently, and nothing here checks that Result
            // fits Columns.
            var target = new TileData
            {
                Columns = ArchiveColumnInfoConverter.ToServices88(source.Columns),
                Result = ArchiveListResultConverter.ToServices88(source.Result),
            };
            return target;
        }
        public static ZenreTix.CRM.Services.TileData FromServices88(this TileData source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.TileData
            {
                Columns = ArchiveColumnInfoConverter.FromServices88(source.Columns),
                Result = ArchiveListResultConverter.FromServices88(source.Result),
            };
            return target;
        }
        public static TileData[] ToServices88(this ZenreTix.CRM.Services.TileData[] source)
        {
            if (source == null)
                return null;
            var target = new TileData[source.Length];
            // An empty array gives an empty array, and a null array gives null.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.TileData[] FromServices88(this TileData[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.TileData[source.Length];
            // This is the same element-by-element walk in reverse.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
