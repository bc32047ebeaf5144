/*
 * Converts DurationUnit between ZenreTix.Data and the unqualified enum by direct cast. The array
 * overloads apply the scalar cast to each element of a fresh array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DurationUnitConverter
    {
        public static DurationUnit ToServices85(this ZenreTix.Data.DurationUnit source)
        {
            // The underlying number is copied as it is, so a value without a named member in the
            // target still converts.
            return (DurationUnit)source;
        }

        public static ZenreTix.Data.DurationUnit FromServices85(this DurationUnit source)
        {
            return (ZenreTix.Data.DurationUnit)source;
        }

        public static DurationUnit[] ToServices85(this ZenreTix.Data.DurationUnit[] source)
        {
            DurationUnit[] target = new DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// The input array is not modified; the results go to a new array.
        /// </summary>
        public static ZenreTix.Data.DurationUnit[] FromServices85(this DurationUnit[] source)
        {
            ZenreTix.Data.DurationUnit[] target = new ZenreTix.Data.DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
