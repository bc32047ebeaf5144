/*
 * Maps ActivityStatus between ZenreTix.Data.ActivityStatus and the unqualified ActivityStatus used
 * here, in both directions, for single values and arrays. The array overloads hand each element to
 * the single-value overloads.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ActivityStatusConverter
    {

        /// <summary>
        /// For enum types this cast keeps the underlying number and ignores member names, so both
        /// enums must agree number for number.
        /// </summary>
        public static ActivityStatus ToServices88(this ZenreTix.Data.ActivityStatus source)
        {
            return (ActivityStatus)source;
        }

        public static ZenreTix.Data.ActivityStatus FromServices88(this ActivityStatus source)
        {
            return (ZenreTix.Data.ActivityStatus)source;
        }

        public static ActivityStatus[] ToServices88(this ZenreTix.Data.ActivityStatus[] source)
        {
            // Null in gives null out rather than throwing on source.Length.
            if (source == null) { return null; }
            ActivityStatus[] array = new ActivityStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.ActivityStatus[] FromServices88(this ActivityStatus[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.ActivityStatus[] array = new ZenreTix.Data.ActivityStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
