/*
 * Converts EMailMergeTargetType between the ZenreTix.Data enum and the unqualified enum by numeric
 * value through short. The array overloads allocate their result and fill it through the
 * single-value overloads, keeping order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class EMailMergeTargetTypeConverter
    {
        public static EMailMergeTargetType ToServices84(this ZenreTix.Data.EMailMergeTargetType source)
        {
            // The member worth 2 maps to the member worth 2; an unchecked cast from a wider
            // underlying type keeps only the low 16 bits, so 70000 would arrive as 4464.
            return (EMailMergeTargetType)(short)source;
        }
        public static ZenreTix.Data.EMailMergeTargetType FromServices84(this EMailMergeTargetType source)
        {
            return (ZenreTix.Data.EMailMergeTargetType)(short)source;
        }
        public static EMailMergeTargetType[] ToServices84(this ZenreTix.Data.EMailMergeTargetType[] source)
        {
            // Output length always equals input length, and the source array is left as it was.
            var rs = new EMailMergeTargetType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.EMailMergeTargetType[] FromServices84(this EMailMergeTargetType[] source)
        {
            var rs = new ZenreTix.Data.EMailMergeTargetType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
