/*
 * Maps checkout information between the CRM.Documents type and the Services86 type in both
 * directions, for single objects and for arrays. The single-object methods build the whole target
 * in the object initializer and make no second call on the source afterward. The array methods
 * reuse them for each element.
 */
namespace ZenreTix.Services86.Converters
{
	public static class CheckoutInfoConverter
	{

		public static CheckoutInfo ToServices86(this global::ZenreTix.CRM.Documents.CheckoutInfo source)
		{
			if (source == null)
			{
				return null;
			}
	
			// State is converted through its own ToServices86 extension, while AssociateId and
			// Name are assigned as they are.
			var target = new CheckoutInfo
			{
				State = source.State.ToServices86(),
				AssociateId = source.AssociateId,
				Name = source.Name
			};
	
			return target;
		}

		public static global::ZenreTix.CRM.Documents.CheckoutInfo FromServices86(this CheckoutInfo source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Documents.CheckoutInfo
			{
				State = source.State.FromServices86(),
				AssociateId = source.AssociateId,
				Name = source.Name
			};
	
			return target;
		}
		
		
		public static CheckoutInfo[] ToServices86(this global::ZenreTix.CRM.Documents.CheckoutInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The result is index-aligned with the input. A null element stays null because the
			// single-object overload returns null for it, and a zero-length input gives a
			// zero-length result.
			var target = new CheckoutInfo[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Documents.CheckoutInfo[] FromServices86(this CheckoutInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Documents.CheckoutInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
