namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Week-of-month values map number for number via short. Both enums must agree on each value.
    /// </summary>
    public static class WeekOfMonthConverter
    {
        public static WeekOfMonth ToServices84(this ZenreTix.Data.WeekOfMonth source)
        {
            // Out-of-range values keep their low 16 bits when unchecked. No validation of the result.
            return (WeekOfMonth) (short) source;
        }

        public static ZenreTix.Data.WeekOfMonth FromServices84(this WeekOfMonth source)
        {
            return (ZenreTix.Data.WeekOfMonth) (short) source;
        }

        public static WeekOfMonth[] ToServices84(this ZenreTix.Data.WeekOfMonth[] source)
        {
            // Copies into a fresh array and leaves the source unchanged. Empty yields empty, and a
            // null source throws.
            var resultArray = new WeekOfMonth[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.WeekOfMonth[] FromServices84(this WeekOfMonth[] source)
        {
            var resultArray = new ZenreTix.Data.WeekOfMonth[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
