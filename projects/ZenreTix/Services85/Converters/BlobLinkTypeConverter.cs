/*
 * Translates BlobLinkType values between ZenreTix.Data and the unqualified enum with a plain
 * enum-to-enum cast, singly or across an array. The array methods build a new array the same
 * length as the input and convert it index by index.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class BlobLinkTypeConverter
    {
        public static BlobLinkType ToServices85(this ZenreTix.Data.BlobLinkType source)
        {
            return (BlobLinkType)source;
        }

        public static ZenreTix.Data.BlobLinkType FromServices85(this BlobLinkType source)
        {
            return (ZenreTix.Data.BlobLinkType)source;
        }

        /// <summary>
        /// A null array throws on source.Length, and an empty one yields an empty array.
        /// </summary>
        public static BlobLinkType[] ToServices85(this ZenreTix.Data.BlobLinkType[] source)
        {
            BlobLinkType[] target = new BlobLinkType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.BlobLinkType[] FromServices85(this BlobLinkType[] source)
        {
            ZenreTix.Data.BlobLinkType[] target = new ZenreTix.Data.BlobLinkType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
