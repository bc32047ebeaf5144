/*
 * Maps EMailPriority between ZenreTix.Data and the unqualified enum by direct cast. The array
 * overloads convert each element through the scalar overload into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class EMailPriorityConverter
    {
        public static EMailPriority ToServices85(this ZenreTix.Data.EMailPriority source)
        {
            // The mapping is by underlying number, so both enums must give each level the same
            // number for it to keep its meaning.
            return (EMailPriority)source;
        }

        public static ZenreTix.Data.EMailPriority FromServices85(this EMailPriority source)
        {
            return (ZenreTix.Data.EMailPriority)source;
        }

        public static EMailPriority[] ToServices85(this ZenreTix.Data.EMailPriority[] source)
        {
            EMailPriority[] target = new EMailPriority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// A null array throws before anything is allocated.
        /// </summary>
        public static ZenreTix.Data.EMailPriority[] FromServices85(this EMailPriority[] source)
        {
            ZenreTix.Data.EMailPriority[] target = new ZenreTix.Data.EMailPriority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
