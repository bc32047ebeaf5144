namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps recurrence patterns by numeric value only. Members are never matched by name, so both enums
    /// must keep the same numbers for each meaning.
    /// </summary>
    public static class RecurrencePatternConverter
    {
        public static RecurrencePattern ToServices84(this ZenreTix.Data.RecurrencePattern source)
        {
            // No range check is made. A number with no member in the target enum passes through
            // unchanged.
            return (RecurrencePattern) source;
        }

        public static ZenreTix.Data.RecurrencePattern FromServices84(this RecurrencePattern source)
        {
            return (ZenreTix.Data.RecurrencePattern) source;
        }

        public static RecurrencePattern[] ToServices84(this ZenreTix.Data.RecurrencePattern[] source)
        {
            // Builds a new array of the same length and leaves the source untouched. An empty array
            // gives an empty array, and a null array throws.
            var resultArray = new RecurrencePattern[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.RecurrencePattern[] FromServices84(this RecurrencePattern[] source)
        {
            var resultArray = new ZenreTix.Data.RecurrencePattern[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
