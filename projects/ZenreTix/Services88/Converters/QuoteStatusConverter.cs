using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Quote statuses carry across unchanged in number.
    /// </summary>
    public static class QuoteStatusConverter
    {
        public static ZenreTix.Services88.QuoteStatus ToServices88(this ZenreTix.Data.QuoteStatus source)
        {
            return (ZenreTix.Services88.QuoteStatus)source;
        }

        public static ZenreTix.Data.QuoteStatus FromServices88(this ZenreTix.Services88.QuoteStatus source)
        {
            return (ZenreTix.Data.QuoteStatus)source;
        }

        public static ZenreTix.Services88.QuoteStatus[] ToServices88(this ZenreTix.Data.QuoteStatus[] source)
        {
            var target = new ZenreTix.Services88.QuoteStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.QuoteStatus[] FromServices88(this ZenreTix.Services88.QuoteStatus[] source)
        {
            var target = new ZenreTix.Data.QuoteStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
