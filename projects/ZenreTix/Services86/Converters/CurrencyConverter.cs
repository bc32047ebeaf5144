/*
 * Moves currency list items between the CRM service types and the Services86 types, in both
 * directions and for arrays. Only Id, Value and Tooltip are copied here, and the Carrier overload
 * is then called with the new target.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class CurrencyConverter
	{
		public static Currency ToServices86(this SOTypes.Currency source)
		{
			if (source == null)
			{ return null; }

			var target = new Currency()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.Currency FromServices86(this Currency source)
		{
			if (source == null)
			{ return null; }

			// The conversion back to the CRM type mirrors the method above: the same three fields,
			// then the Carrier call on the Services86 source.
			var target = new SOTypes.Currency()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static Currency[] ToServices86(this SOTypes.Currency[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new Currency[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.Currency)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.Currency[] FromServices86(this Currency[] source)
		{ 
			if (source == null)
			{ return null; }

			// Result length always equals source length, including zero.
			var target = new SOTypes.Currency[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((Currency)source[index]).FromServices86();
			}

			return target;
		}
	}
}
