/*
 * Bridges ZenreTix.CRM.Documents.CheckoutState and the unqualified CheckoutState in both
 * directions by casting through short. The array overloads allocate a result of equal length and
 * convert each element with the scalar overload, so element i of the output comes from element i
 * of the input.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class CheckoutStateConverter
    {
        public static CheckoutState ToServices85(this ZenreTix.CRM.Documents.CheckoutState source)
        {
            return (CheckoutState)(short)source;
        }

        public static ZenreTix.CRM.Documents.CheckoutState FromServices85(this CheckoutState source)
        {
            return (ZenreTix.CRM.Documents.CheckoutState)(short)source;
        }

        public static CheckoutState[] ToServices85(this ZenreTix.CRM.Documents.CheckoutState[] source)
        {
            CheckoutState[] target = new CheckoutState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// Passing null fails at source.Length before anything is allocated.
        /// </summary>
        public static ZenreTix.CRM.Documents.CheckoutState[] FromServices85(this CheckoutState[] source)
        {
            ZenreTix.CRM.Documents.CheckoutState[] target = new CRM.Documents.CheckoutState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
