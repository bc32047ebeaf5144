using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Override kinds are copied by value. If the enum is a flag set, combinations survive whole.
    /// </summary>
    public static class ValueOverrideConverter
    {
        public static ZenreTix.Services88.ValueOverride ToServices88(this ZenreTix.Data.ValueOverride source)
        {
            return (ZenreTix.Services88.ValueOverride)source;
        }

        public static ZenreTix.Data.ValueOverride FromServices88(this ZenreTix.Services88.ValueOverride source)
        {
            return (ZenreTix.Data.ValueOverride)source;
        }

        public static ZenreTix.Services88.ValueOverride[] ToServices88(this ZenreTix.Data.ValueOverride[] source)
        {
            var target = new ZenreTix.Services88.ValueOverride[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.ValueOverride[] FromServices88(this ZenreTix.Services88.ValueOverride[] source)
        {
            var target = new ZenreTix.Data.ValueOverride[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
