/*
 * Converts CheckoutState between ZenreTix.CRM.Documents.CheckoutState and the unqualified
 * CheckoutState used here, one value or one array at a time. Both array overloads rely on the
 * single-value overloads, so any change to the mapping belongs in those two casts.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services88.Converters
{
    public static class CheckoutStateConverter
    {

        /// <summary>
        /// For enum types the mapping is numeric: a source value of 2 becomes 2 on the other side,
        /// whatever its name.
        /// </summary>
        public static CheckoutState ToServices88(this ZenreTix.CRM.Documents.CheckoutState source)
        {
            return (CheckoutState)source;
        }

        public static ZenreTix.CRM.Documents.CheckoutState FromServices88(this CheckoutState source)
        {
            return (ZenreTix.CRM.Documents.CheckoutState)source;
        }

        public static CheckoutState[] ToServices88(this ZenreTix.CRM.Documents.CheckoutState[] source)
        {
            if (source == null) { return null; }
            CheckoutState[] array = new CheckoutState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.CRM.Documents.CheckoutState[] FromServices88(this CheckoutState[] source)
        {
            if (source == null) { return null; }
            ZenreTix.CRM.Documents.CheckoutState[] array = new ZenreTix.CRM.Documents.CheckoutState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
