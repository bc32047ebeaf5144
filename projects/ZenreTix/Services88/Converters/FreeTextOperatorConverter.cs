/*
 * Maps FreeTextOperator in both directions between ZenreTix.Data.FreeTextOperator and the
 * unqualified FreeTextOperator used here. For arrays, each element goes through the single-value
 * overload into a new array, so input and output share length and order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class FreeTextOperatorConverter
    {

        /// <summary>
        /// For enum types the cast goes by underlying number, not name.
        /// </summary>
        public static FreeTextOperator ToServices88(this ZenreTix.Data.FreeTextOperator source)
        {
            return (FreeTextOperator)source;
        }

        public static ZenreTix.Data.FreeTextOperator FromServices88(this FreeTextOperator source)
        {
            return (ZenreTix.Data.FreeTextOperator)source;
        }

        public static FreeTextOperator[] ToServices88(this ZenreTix.Data.FreeTextOperator[] source)
        {
            if (source == null) { return null; }
            FreeTextOperator[] array = new FreeTextOperator[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.FreeTextOperator[] FromServices88(this FreeTextOperator[] source)
        {
            // Null in, null out; an empty array gives an empty array.
            if (source == null) { return null; }
            ZenreTix.Data.FreeTextOperator[] array = new ZenreTix.Data.FreeTextOperator[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
