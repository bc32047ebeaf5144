/*
 * Converts RecurrenceUpdateMode between ZenreTix.Data.RecurrenceUpdateMode and the unqualified
 * RecurrenceUpdateMode used here, for single values and for arrays. The array overloads pass every
 * element to the single-value overloads and return a new array, so the caller's array is never
 * modified.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class RecurrenceUpdateModeConverter
    {

        /// <summary>
        /// For enum types the cast goes by underlying number, so member numbers must line up.
        /// </summary>
        public static RecurrenceUpdateMode ToServices88(this ZenreTix.Data.RecurrenceUpdateMode source)
        {
            return (RecurrenceUpdateMode)source;
        }

        public static ZenreTix.Data.RecurrenceUpdateMode FromServices88(this RecurrenceUpdateMode source)
        {
            return (ZenreTix.Data.RecurrenceUpdateMode)source;
        }

        public static RecurrenceUpdateMode[] ToServices88(this ZenreTix.Data.RecurrenceUpdateMode[] source)
        {
            if (source == null) { return null; }
            RecurrenceUpdateMode[] array = new RecurrenceUpdateMode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.RecurrenceUpdateMode[] FromServices88(this RecurrenceUpdateMode[] source)
        {
            // Null input returns null.
            if (source == null) { return null; }
            ZenreTix.Data.RecurrenceUpdateMode[] array = new ZenreTix.Data.RecurrenceUpdateMode[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
