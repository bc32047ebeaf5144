/*
 * Converts currency entity records, carrying CurrencyId, Name, Tooltip, Rank, Rate, Units and
 * Deleted, between the CRM service types and the Services86 types in both directions. Each single
 * conversion builds a new object with those seven fields and then calls the Carrier overload with
 * it. The array methods loop over the single conversion.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class CurrencyEntityConverter
	{
		public static CurrencyEntity ToServices86(this SOTypes.CurrencyEntity source)
		{
			if (source == null)
			{ return null; }

			// Rate and Units are assigned as they are, with no rescaling between the two types.
			var target = new CurrencyEntity()
			{
				CurrencyId = source.CurrencyId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				Rate = source.Rate,
				Units = source.Units,
				Deleted = source.Deleted,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.CurrencyEntity FromServices86(this CurrencyEntity source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.CurrencyEntity()
			{
				CurrencyId = source.CurrencyId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				Rate = source.Rate,
				Units = source.Units,
				Deleted = source.Deleted,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static CurrencyEntity[] ToServices86(this SOTypes.CurrencyEntity[] source)
		{ 
			if (source == null)
			{ return null; }

			// A null array in gives null out, and null elements give null slots at the same index.
			var target = new CurrencyEntity[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.CurrencyEntity)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.CurrencyEntity[] FromServices86(this CurrencyEntity[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.CurrencyEntity[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((CurrencyEntity)source[index]).FromServices86();
			}

			return target;
		}
	}
}
