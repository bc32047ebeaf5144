namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Weekdays convert by number through short. If the enums are flag sets, combined days carry over
    /// as one number.
    /// </summary>
    public static class WeekdayConverter
    {
        public static Weekday ToServices84(this ZenreTix.Data.Weekday source)
        {
            // Wider values are truncated to 16 bits when unchecked. Undefined numbers are kept.
            return (Weekday) (short) source;
        }

        public static ZenreTix.Data.Weekday FromServices84(this Weekday source)
        {
            return (ZenreTix.Data.Weekday) (short) source;
        }

        public static Weekday[] ToServices84(this ZenreTix.Data.Weekday[] source)
        {
            // New array, same order and length. A null input throws.
            var resultArray = new Weekday[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.Weekday[] FromServices84(this Weekday[] source)
        {
            var resultArray = new ZenreTix.Data.Weekday[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
