using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Link types are mapped by number. A new kind must be added to both enums with the same value.
    /// </summary>
    public static class BlobLinkTypeConverter
    {
        public static ZenreTix.Services88.BlobLinkType ToServices88(this ZenreTix.Data.BlobLinkType source)
        {
            return (ZenreTix.Services88.BlobLinkType)source;
        }

        public static ZenreTix.Data.BlobLinkType FromServices88(this ZenreTix.Services88.BlobLinkType source)
        {
            return (ZenreTix.Data.BlobLinkType)source;
        }

        public static ZenreTix.Services88.BlobLinkType[] ToServices88(this ZenreTix.Data.BlobLinkType[] source)
        {
            var target = new ZenreTix.Services88.BlobLinkType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.BlobLinkType[] FromServices88(this ZenreTix.Services88.BlobLinkType[] source)
        {
            var target = new ZenreTix.Data.BlobLinkType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
