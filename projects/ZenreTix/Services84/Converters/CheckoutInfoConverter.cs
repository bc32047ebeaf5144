/*
 * Converts CheckoutInfo between the ZenreTix.CRM.Documents type and the unqualified type, in both
 * directions, for a single object or an array. Name and AssociateId are assigned as they are,
 * while State goes through its own ToServices84 or FromServices84 overload. No CustomConverters
 * hook runs here, so a property left out of the initializer is not carried across.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services84.Converters
{
    public static class CheckoutInfoConverter
    {
        public static CheckoutInfo ToServices84(this ZenreTix.CRM.Documents.CheckoutInfo source)
        {
            if (source is null) return null;
            return new CheckoutInfo
            {
                State = source.State.ToServices84(),
                AssociateId = source.AssociateId,
                Name = source.Name,
            };
        }

        public static ZenreTix.CRM.Documents.CheckoutInfo FromServices84(this CheckoutInfo source)
        {
            if (source is null) return null;
            return new ZenreTix.CRM.Documents.CheckoutInfo
            {
                State = source.State.FromServices84(),
                AssociateId = source.AssociateId,
                Name = source.Name,
            };
        }

        public static CheckoutInfo[] ToServices84(this ZenreTix.CRM.Documents.CheckoutInfo[] source)
        {
            if (source is null) return null;
            var result = new CheckoutInfo[source.Length];
            // A null array returns null; otherwise the result matches the input's length and
            // order, and each null element maps to null through the single-object overload.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Documents.CheckoutInfo[] FromServices84(this CheckoutInfo[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Documents.CheckoutInfo[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
