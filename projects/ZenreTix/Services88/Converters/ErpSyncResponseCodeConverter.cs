/*
 * Converts ErpSyncResponseCode between ZenreTix.Data.ErpSyncResponseCode and the unqualified
 * ErpSyncResponseCode used here. The single-value overloads are direct casts. The array overloads
 * build a new array of the same length and fill it by calling them once per element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ErpSyncResponseCodeConverter
    {

        /// <summary>
        /// For enums the cast keeps the numeric code, so code 5 stays 5 even if neither enum names
        /// it.
        /// </summary>
        public static ErpSyncResponseCode ToServices88(this ZenreTix.Data.ErpSyncResponseCode source)
        {
            return (ErpSyncResponseCode)source;
        }

        public static ZenreTix.Data.ErpSyncResponseCode FromServices88(this ErpSyncResponseCode source)
        {
            return (ZenreTix.Data.ErpSyncResponseCode)source;
        }

        public static ErpSyncResponseCode[] ToServices88(this ZenreTix.Data.ErpSyncResponseCode[] source)
        {
            if (source == null) { return null; }
            ErpSyncResponseCode[] array = new ErpSyncResponseCode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.ErpSyncResponseCode[] FromServices88(this ErpSyncResponseCode[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.ErpSyncResponseCode[] array = new ZenreTix.Data.ErpSyncResponseCode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
