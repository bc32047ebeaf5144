/*
 * Converts credited entries between the CRM service types and the Services86 types, in either
 * direction, singly or in arrays. Each single call copies Id, Value and Tooltip to a new instance,
 * then passes it to the Carrier overload for the same direction.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class CreditedConverter
	{
		public static Credited ToServices86(this SOTypes.Credited source)
		{
			if (source == null)
			{ return null; }

			var target = new Credited()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.Credited FromServices86(this Credited source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.Credited()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static Credited[] ToServices86(this SOTypes.Credited[] source)
		{ 
			if (source == null)
			{ return null; }

			// Index i of the result holds the conversion of source[i]; for a two-element input
			// with a null second entry, the result has two entries and the second is null.
			var target = new Credited[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.Credited)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.Credited[] FromServices86(this Credited[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.Credited[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((Credited)source[index]).FromServices86();
			}

			return target;
		}
	}
}
