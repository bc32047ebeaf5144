/*
 * Converts document checkout information between the CRM documents model and Services87, in both
 * directions. State is translated through CheckoutStateConverter while AssociateId and Name are
 * copied. The result is returned directly from its initializer, with no CustomConverters step. The
 * array methods convert each index through those methods.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class CheckoutInfoConverter
    {
        public static ZenreTix.Services87.CheckoutInfo ToServices87(this ZenreTix.CRM.Documents.CheckoutInfo source)
        {
            if (source == null)
                return null;
            // Only State needs translation; AssociateId and Name are assigned as they are.
            return new ZenreTix.Services87.CheckoutInfo
            {
                State = ZenreTix.Services87.Converters.CheckoutStateConverter.ToServices87(source.State),
                AssociateId = source.AssociateId,
                Name = source.Name,
            };
        }
        public static ZenreTix.CRM.Documents.CheckoutInfo FromServices87(this ZenreTix.Services87.CheckoutInfo source)
        {
            if (source == null)
                return null;
            // Reverse direction: CheckoutStateConverter.FromServices87 handles State, and the
            // other two fields are plain copies.
            return new ZenreTix.CRM.Documents.CheckoutInfo
            {
                State = ZenreTix.Services87.Converters.CheckoutStateConverter.FromServices87(source.State),
                AssociateId = source.AssociateId,
                Name = source.Name,
            };
        }
        public static ZenreTix.Services87.CheckoutInfo[] ToServices87(this ZenreTix.CRM.Documents.CheckoutInfo[] source)
        {
            if (source == null)
                return null;

            Services87.CheckoutInfo[] _result = new Services87.CheckoutInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// Null entries stay null and the result has the source's length, so an empty array
				// maps to an empty one.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Documents.CheckoutInfo[] FromServices87(this ZenreTix.Services87.CheckoutInfo[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Documents.CheckoutInfo[] _result = new ZenreTix.CRM.Documents.CheckoutInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
