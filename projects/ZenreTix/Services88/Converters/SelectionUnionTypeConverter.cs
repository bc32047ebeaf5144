using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Union kinds are mapped numerically only.
    /// </summary>
    public static class SelectionUnionTypeConverter
    {
        public static ZenreTix.Services88.SelectionUnionType ToServices88(this ZenreTix.Data.SelectionUnionType source)
        {
            return (ZenreTix.Services88.SelectionUnionType)source;
        }

        public static ZenreTix.Data.SelectionUnionType FromServices88(this ZenreTix.Services88.SelectionUnionType source)
        {
            return (ZenreTix.Data.SelectionUnionType)source;
        }

        public static ZenreTix.Services88.SelectionUnionType[] ToServices88(this ZenreTix.Data.SelectionUnionType[] source)
        {
            var target = new ZenreTix.Services88.SelectionUnionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.SelectionUnionType[] FromServices88(this ZenreTix.Services88.SelectionUnionType[] source)
        {
            var target = new ZenreTix.Data.SelectionUnionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
