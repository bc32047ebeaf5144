/*
 * Converts EMailMergeTargetType between ZenreTix.Data and the unqualified enum by number via
 * short, in both directions. The array overloads allocate a result of the input's length and fill
 * each slot with the scalar conversion of the matching input slot.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class EMailMergeTargetTypeConverter
    {
        public static EMailMergeTargetType ToServices85(this ZenreTix.Data.EMailMergeTargetType source)
        {
            // A number missing from the target enum still converts, because nothing checks that it
            // names a member.
            return (EMailMergeTargetType)(short)source;
        }

        public static ZenreTix.Data.EMailMergeTargetType FromServices85(this EMailMergeTargetType source)
        {
            return (ZenreTix.Data.EMailMergeTargetType)(short)source;
        }

        public static EMailMergeTargetType[] ToServices85(this ZenreTix.Data.EMailMergeTargetType[] source)
        {
            EMailMergeTargetType[] target = new EMailMergeTargetType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.EMailMergeTargetType[] FromServices85(this EMailMergeTargetType[] source)
        {
            ZenreTix.Data.EMailMergeTargetType[] target = new ZenreTix.Data.EMailMergeTargetType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
