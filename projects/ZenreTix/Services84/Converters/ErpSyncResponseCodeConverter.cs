/*
 * Converts ErpSyncResponseCode between the ZenreTix.Data enum and the unqualified enum through
 * short, for single values and arrays. The array overloads convert each element with the
 * single-value overloads into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class ErpSyncResponseCodeConverter
    {
        public static ErpSyncResponseCode ToServices84(this ZenreTix.Data.ErpSyncResponseCode source)
        {
            // The code number is kept unchanged, so a response code unknown to the target enum
            // still crosses as that number; codes must fit in a short to survive.
            return (ErpSyncResponseCode)(short)source;
        }
        public static ZenreTix.Data.ErpSyncResponseCode FromServices84(this ErpSyncResponseCode source)
        {
            return (ZenreTix.Data.ErpSyncResponseCode)(short)source;
        }
        public static ErpSyncResponseCode[] ToServices84(this ZenreTix.Data.ErpSyncResponseCode[] source)
        {
            // An empty input yields an empty array, and a null input throws on Length.
            var rs = new ErpSyncResponseCode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.ErpSyncResponseCode[] FromServices84(this ErpSyncResponseCode[] source)
        {
            var rs = new ZenreTix.Data.ErpSyncResponseCode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
