namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Key domains map by numeric value in both directions. A renumbering on one side silently
    /// redirects to another domain.
    /// </summary>
    public static class TemporaryKeyDomainConverter
    {
        public static TemporaryKeyDomain ToServices84(this ZenreTix.Data.TemporaryKeyDomain source)
        {
            // The value is carried unchanged. Numbers with no member are not caught here.
            return (TemporaryKeyDomain) source;
        }

        public static ZenreTix.Data.TemporaryKeyDomain FromServices84(this TemporaryKeyDomain source)
        {
            return (ZenreTix.Data.TemporaryKeyDomain) source;
        }

        public static TemporaryKeyDomain[] ToServices84(this ZenreTix.Data.TemporaryKeyDomain[] source)
        {
            // Preserves order in a fresh array, leaving the source untouched. Empty in gives empty
            // out, and null throws.
            var resultArray = new TemporaryKeyDomain[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.TemporaryKeyDomain[] FromServices84(this TemporaryKeyDomain[] source)
        {
            var resultArray = new ZenreTix.Data.TemporaryKeyDomain[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
