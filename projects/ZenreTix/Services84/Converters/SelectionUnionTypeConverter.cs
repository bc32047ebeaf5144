namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Union types map by numeric value with a direct cast. A member added on only one side arrives as
    /// an unnamed number.
    /// </summary>
    public static class SelectionUnionTypeConverter
    {
        public static SelectionUnionType ToServices84(this ZenreTix.Data.SelectionUnionType source)
        {
            // No range or membership check. Whatever number the source holds is what the target gets.
            return (SelectionUnionType) source;
        }

        public static ZenreTix.Data.SelectionUnionType FromServices84(this SelectionUnionType source)
        {
            return (ZenreTix.Data.SelectionUnionType) source;
        }

        public static SelectionUnionType[] ToServices84(this ZenreTix.Data.SelectionUnionType[] source)
        {
            // Order-preserving copy into a new array, so the source is not changed. Null throws, and
            // empty returns empty.
            var resultArray = new SelectionUnionType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.SelectionUnionType[] FromServices84(this SelectionUnionType[] source)
        {
            var resultArray = new ZenreTix.Data.SelectionUnionType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
