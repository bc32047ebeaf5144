namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// String search types map by number via short. Members are never matched by name.
    /// </summary>
    public static class StringSearchTypeConverter
    {
        public static StringSearchType ToServices84(this ZenreTix.Data.StringSearchType source)
        {
            // Values outside short range are truncated when unchecked. Undefined numbers survive the
            // cast.
            return (StringSearchType) (short) source;
        }

        public static ZenreTix.Data.StringSearchType FromServices84(this StringSearchType source)
        {
            return (ZenreTix.Data.StringSearchType) (short) source;
        }

        public static StringSearchType[] ToServices84(this ZenreTix.Data.StringSearchType[] source)
        {
            // Allocates a fresh array even for empty input. A null source throws.
            var resultArray = new StringSearchType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.StringSearchType[] FromServices84(this StringSearchType[] source)
        {
            var resultArray = new ZenreTix.Data.StringSearchType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
