/*
 * Maps DurationUnit between the ZenreTix.Data enum and the unqualified enum by numeric value.
 * Array overloads allocate a fresh array and fill it element by element through the single-value
 * overloads.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DurationUnitConverter
    {
        public static DurationUnit ToServices84(this ZenreTix.Data.DurationUnit source)
        {
            // A direct enum cast: the member worth 4 becomes the member worth 4, and a number with
            // no named member is not rejected.
            return (DurationUnit)source;
        }
        public static ZenreTix.Data.DurationUnit FromServices84(this DurationUnit source)
        {
            return (ZenreTix.Data.DurationUnit)source;
        }
        public static DurationUnit[] ToServices84(this ZenreTix.Data.DurationUnit[] source)
        {
            // A null array throws NullReferenceException on Length; an empty one returns empty.
            var rs = new DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DurationUnit[] FromServices84(this DurationUnit[] source)
        {
            var rs = new ZenreTix.Data.DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
