using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Window states are mapped by number.
    /// </summary>
    public static class ShowWindowStateConverter
    {
        public static ZenreTix.Services88.ShowWindowState ToServices88(this ZenreTix.Data.ShowWindowState source)
        {
            return (ZenreTix.Services88.ShowWindowState)source;
        }

        public static ZenreTix.Data.ShowWindowState FromServices88(this ZenreTix.Services88.ShowWindowState source)
        {
            return (ZenreTix.Data.ShowWindowState)source;
        }

        public static ZenreTix.Services88.ShowWindowState[] ToServices88(this ZenreTix.Data.ShowWindowState[] source)
        {
            var target = new ZenreTix.Services88.ShowWindowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.ShowWindowState[] FromServices88(this ZenreTix.Services88.ShowWindowState[] source)
        {
            var target = new ZenreTix.Data.ShowWindowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
