/*
 * Converts ErpSyncResponseCode between ZenreTix.Data and the unqualified enum by numeric value
 * through short. The scalar overloads perform the cast; the array overloads allocate a new array
 * of equal length and run the scalar overload on each element in order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class ErpSyncResponseCodeConverter
    {
        public static ErpSyncResponseCode ToServices85(this ZenreTix.Data.ErpSyncResponseCode source)
        {
            // A response code with no matching member in the target still converts, as an unnamed
            // value with the same number.
            return (ErpSyncResponseCode)(short)source;
        }

        public static ZenreTix.Data.ErpSyncResponseCode FromServices85(this ErpSyncResponseCode source)
        {
            return (ZenreTix.Data.ErpSyncResponseCode)(short)source;
        }

        public static ErpSyncResponseCode[] ToServices85(this ZenreTix.Data.ErpSyncResponseCode[] source)
        {
            ErpSyncResponseCode[] target = new ErpSyncResponseCode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.ErpSyncResponseCode[] FromServices85(this ErpSyncResponseCode[] source)
        {
            ZenreTix.Data.ErpSyncResponseCode[] target = new ZenreTix.Data.ErpSyncResponseCode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
