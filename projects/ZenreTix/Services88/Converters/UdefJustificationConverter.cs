using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Justification values are mapped numerically.
    /// </summary>
    public static class UdefJustificationConverter
    {
        public static ZenreTix.Services88.UdefJustification ToServices88(this ZenreTix.Data.UdefJustification source)
        {
            return (ZenreTix.Services88.UdefJustification)source;
        }

        public static ZenreTix.Data.UdefJustification FromServices88(this ZenreTix.Services88.UdefJustification source)
        {
            return (ZenreTix.Data.UdefJustification)source;
        }

        public static ZenreTix.Services88.UdefJustification[] ToServices88(this ZenreTix.Data.UdefJustification[] source)
        {
            var target = new ZenreTix.Services88.UdefJustification[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.UdefJustification[] FromServices88(this ZenreTix.Services88.UdefJustification[] source)
        {
            var target = new ZenreTix.Data.UdefJustification[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
