using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Show states are mapped by underlying value.
    /// </summary>
    public static class ShowStateConverter
    {
        public static ZenreTix.Services88.ShowState ToServices88(this ZenreTix.Data.ShowState source)
        {
            return (ZenreTix.Services88.ShowState)source;
        }

        public static ZenreTix.Data.ShowState FromServices88(this ZenreTix.Services88.ShowState source)
        {
            return (ZenreTix.Data.ShowState)source;
        }

        public static ZenreTix.Services88.ShowState[] ToServices88(this ZenreTix.Data.ShowState[] source)
        {
            var target = new ZenreTix.Services88.ShowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.ShowState[] FromServices88(this ZenreTix.Services88.ShowState[] source)
        {
            var target = new ZenreTix.Data.ShowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
