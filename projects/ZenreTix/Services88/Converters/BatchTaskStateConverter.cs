/*
 * Converts BatchTaskState values between ZenreTix.Data.BatchTaskState and the unqualified
 * BatchTaskState used here. Single values are cast directly. Arrays are copied into a new array of
 * the same length, element by element, through the single-value overloads.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class BatchTaskStateConverter
    {

        public static BatchTaskState ToServices88(this ZenreTix.Data.BatchTaskState source)
        {
            return (BatchTaskState)source;
        }

        /// <summary>
        /// If both types are enums, the cast goes by number, not name: value 3 in one becomes 3 in
        /// the other, whatever it is called.
        /// </summary>
        public static ZenreTix.Data.BatchTaskState FromServices88(this BatchTaskState source)
        {
            return (ZenreTix.Data.BatchTaskState)source;
        }

        public static BatchTaskState[] ToServices88(this ZenreTix.Data.BatchTaskState[] source)
        {
            if (source == null) { return null; }
            BatchTaskState[] array = new BatchTaskState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.BatchTaskState[] FromServices88(this BatchTaskState[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.BatchTaskState[] array = new ZenreTix.Data.BatchTaskState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
