using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Duration units are copied by number. A unit missing on one side travels as an undefined
    /// value.
    /// </summary>
    public static class DurationUnitConverter
    {
        public static ZenreTix.Services88.DurationUnit ToServices88(this ZenreTix.Data.DurationUnit source)
        {
            return (ZenreTix.Services88.DurationUnit)source;
        }

        public static ZenreTix.Data.DurationUnit FromServices88(this ZenreTix.Services88.DurationUnit source)
        {
            return (ZenreTix.Data.DurationUnit)source;
        }

        public static ZenreTix.Services88.DurationUnit[] ToServices88(this ZenreTix.Data.DurationUnit[] source)
        {
            var target = new ZenreTix.Services88.DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.DurationUnit[] FromServices88(this ZenreTix.Services88.DurationUnit[] source)
        {
            var target = new ZenreTix.Data.DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
