/*
 * Converts ImportAction values between ZenreTix.Data.ImportAction and the unqualified ImportAction
 * used here. Single values are cast. Arrays are copied element by element into a newly allocated
 * array via the single-value overloads.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ImportActionConverter
    {

        /// <summary>
        /// For enums this cast is by number, so both enums must give each member the same value.
        /// </summary>
        public static ImportAction ToServices88(this ZenreTix.Data.ImportAction source)
        {
            return (ImportAction)source;
        }

        public static ZenreTix.Data.ImportAction FromServices88(this ImportAction source)
        {
            return (ZenreTix.Data.ImportAction)source;
        }

        public static ImportAction[] ToServices88(this ZenreTix.Data.ImportAction[] source)
        {
            // Null returns null rather than throwing.
            if (source == null) { return null; }
            ImportAction[] array = new ImportAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.ImportAction[] FromServices88(this ImportAction[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.ImportAction[] array = new ZenreTix.Data.ImportAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
