using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Publish types pass across by number.
    /// </summary>
    public static class PublishTypeConverter
    {
        public static ZenreTix.Services88.PublishType ToServices88(this ZenreTix.Data.PublishType source)
        {
            return (ZenreTix.Services88.PublishType)source;
        }

        public static ZenreTix.Data.PublishType FromServices88(this ZenreTix.Services88.PublishType source)
        {
            return (ZenreTix.Data.PublishType)source;
        }

        public static ZenreTix.Services88.PublishType[] ToServices88(this ZenreTix.Data.PublishType[] source)
        {
            var target = new ZenreTix.Services88.PublishType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.PublishType[] FromServices88(this ZenreTix.Services88.PublishType[] source)
        {
            var target = new ZenreTix.Data.PublishType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
