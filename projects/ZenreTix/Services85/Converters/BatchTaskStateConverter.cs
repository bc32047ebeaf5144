/*
 * Converts between ZenreTix.Data.BatchTaskState and the unqualified BatchTaskState in both
 * directions by numeric value. The array forms reuse the scalar forms element by element and
 * return a fresh array, leaving the input untouched.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class BatchTaskStateConverter
    {
        public static BatchTaskState ToServices85(this ZenreTix.Data.BatchTaskState source)
        {
            // Going through short keeps only the numeric value, so both enums must agree on their
            // numbers for the mapping to keep its meaning.
            return (BatchTaskState)(short)source;
        }

        public static ZenreTix.Data.BatchTaskState FromServices85(this BatchTaskState source)
        {
            return (ZenreTix.Data.BatchTaskState)(short)source;
        }

        public static BatchTaskState[] ToServices85(this ZenreTix.Data.BatchTaskState[] source)
        {
            BatchTaskState[] target = new BatchTaskState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.BatchTaskState[] FromServices85(this BatchTaskState[] source)
        {
            ZenreTix.Data.BatchTaskState[] target = new ZenreTix.Data.BatchTaskState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
