namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Definition types are converted by number through short. Both enums must share their numbering.
    /// </summary>
    public static class UDefTypeConverter
    {
        public static UDefType ToServices84(this ZenreTix.Data.UDefType source)
        {
            // Wider values are truncated to 16 bits when unchecked. No membership check.
            return (UDefType) (short) source;
        }

        public static ZenreTix.Data.UDefType FromServices84(this UDefType source)
        {
            return (ZenreTix.Data.UDefType) (short) source;
        }

        public static UDefType[] ToServices84(this ZenreTix.Data.UDefType[] source)
        {
            // Element-wise copy into a fresh array. A null input throws.
            var resultArray = new UDefType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.UDefType[] FromServices84(this UDefType[] source)
        {
            var resultArray = new ZenreTix.Data.UDefType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
