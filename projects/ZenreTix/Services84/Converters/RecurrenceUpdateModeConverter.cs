namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps update modes by their numeric value, not by name. A member renumbered on one side silently
    /// maps to a different meaning on the other.
    /// </summary>
    public static class RecurrenceUpdateModeConverter
    {
        public static RecurrenceUpdateMode ToServices84(this ZenreTix.Data.RecurrenceUpdateMode source)
        {
            // Goes through short. In an unchecked context, a value outside short range keeps only its
            // low 16 bits, for example 65537 becomes 1.
            return (RecurrenceUpdateMode) (short) source;
        }

        public static ZenreTix.Data.RecurrenceUpdateMode FromServices84(this RecurrenceUpdateMode source)
        {
            return (ZenreTix.Data.RecurrenceUpdateMode) (short) source;
        }

        public static RecurrenceUpdateMode[] ToServices84(this ZenreTix.Data.RecurrenceUpdateMode[] source)
        {
            // Order and length are kept. An empty input gives an empty result, and a null input throws
            // before anything is allocated.
            var resultArray = new RecurrenceUpdateMode[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.RecurrenceUpdateMode[] FromServices84(this RecurrenceUpdateMode[] source)
        {
            var resultArray = new ZenreTix.Data.RecurrenceUpdateMode[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
