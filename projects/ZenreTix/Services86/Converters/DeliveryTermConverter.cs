/*
 * Converts delivery terms between the CRM service types and the Services86 types, both ways, for
 * single values and arrays. Single conversions copy Id, Value and Tooltip, then invoke the Carrier
 * overload with the new target. Array conversions keep each element's position.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class DeliveryTermConverter
	{
		public static DeliveryTerm ToServices86(this SOTypes.DeliveryTerm source)
		{
			// Returns null for null so that array slots holding null convert without an exception.
			if (source == null)
			{ return null; }

			var target = new DeliveryTerm()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.DeliveryTerm FromServices86(this DeliveryTerm source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.DeliveryTerm()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static DeliveryTerm[] ToServices86(this SOTypes.DeliveryTerm[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new DeliveryTerm[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.DeliveryTerm)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.DeliveryTerm[] FromServices86(this DeliveryTerm[] source)
		{ 
			if (source == null)
			{ return null; }

			// Zero-length input yields a zero-length output array.
			var target = new SOTypes.DeliveryTerm[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((DeliveryTerm)source[index]).FromServices86();
			}

			return target;
		}
	}
}
