/*
 * Converts currency entity records, which carry Rate and Units beyond the three-field Currency
 * form, between the CRM service type and the Services85 type. Each direction copies seven fields
 * unchanged, then passes source and target to a two-argument overload of the same name. The array
 * methods convert each element in turn.
 */
namespace ZenreTix.Services85.Converters
{
	public static class CurrencyEntityConverter
	{
		public static CurrencyEntity ToServices85(this ZenreTix.CRM.Services.CurrencyEntity source)
		{
			if (source == null) return null;

			// Rate is copied as the same double with no rounding and no scaling by Units, so 10.5
			// with Units 100 arrives as 10.5 and 100.
			var target = new CurrencyEntity
			{
				CurrencyId = source.CurrencyId,		// System.Int32
				Name = source.Name,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Rank = source.Rank,		// System.Int32
				Rate = source.Rate,		// System.Double
				Units = source.Units,		// System.Int32
			Deleted = source.Deleted,		// System.Boolean
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.CurrencyEntity FromServices85(this CurrencyEntity source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.CurrencyEntity
			{
				CurrencyId = source.CurrencyId,		// System.Int32
				Name = source.Name,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Rank = source.Rank,		// System.Int32
				Rate = source.Rate,		// System.Double
				Units = source.Units,		// System.Int32
			Deleted = source.Deleted,		// System.Boolean
			};

			source.FromServices85(target);

			return target;
		}

		public static CurrencyEntity[] ToServices85(this ZenreTix.CRM.Services.CurrencyEntity[] source)
		{
			if (source == null) return null;

			var target = new CurrencyEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.CurrencyEntity[] FromServices85(this CurrencyEntity[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.CurrencyEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
