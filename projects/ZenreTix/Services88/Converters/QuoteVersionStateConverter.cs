using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Quote version states are copied by underlying value.
    /// </summary>
    public static class QuoteVersionStateConverter
    {
        public static ZenreTix.Services88.QuoteVersionState ToServices88(this ZenreTix.Data.QuoteVersionState source)
        {
            return (ZenreTix.Services88.QuoteVersionState)source;
        }

        public static ZenreTix.Data.QuoteVersionState FromServices88(this ZenreTix.Services88.QuoteVersionState source)
        {
            return (ZenreTix.Data.QuoteVersionState)source;
        }

        public static ZenreTix.Services88.QuoteVersionState[] ToServices88(this ZenreTix.Data.QuoteVersionState[] source)
        {
            var target = new ZenreTix.Services88.QuoteVersionState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.QuoteVersionState[] FromServices88(this ZenreTix.Services88.QuoteVersionState[] source)
        {
            var target = new ZenreTix.Data.QuoteVersionState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
