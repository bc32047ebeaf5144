/*
 * Converts CheckoutInfo objects between the ZenreTix.CRM.Documents type and the Services88 type,
 * both ways and for arrays. Single conversions return null for null, map State through
 * CheckoutStateConverter and copy AssociateId and Name. They return without calling any
 * CustomConverters hook. The array overloads make a new array of equal length and convert each
 * element in order, so null elements stay null.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CheckoutInfoConverter
	{
		public static ZenreTix.Services88.CheckoutInfo ToServices88(this ZenreTix.CRM.Documents.CheckoutInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.CheckoutInfo
						{
							State = CheckoutStateConverter.ToServices88(source.State),
							AssociateId = source.AssociateId,
							Name = source.Name

								};
			return result;

		}

		public static ZenreTix.CRM.Documents.CheckoutInfo FromServices88(this ZenreTix.Services88.CheckoutInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Documents.CheckoutInfo
						{
							State = CheckoutStateConverter.FromServices88(source.State),
							AssociateId = source.AssociateId,
							Name = source.Name

								};
			return result;
		}
		public static ZenreTix.Services88.CheckoutInfo[] ToServices88(this ZenreTix.CRM.Documents.CheckoutInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			// The length comes from the source, so an empty input gives an empty output.
			var result = new ZenreTix.Services88.CheckoutInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Documents.CheckoutInfo[] FromServices88(this ZenreTix.Services88.CheckoutInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Documents.CheckoutInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
