/*
 * Converts Currency lookup items, the short three-field form, between the CRM service type and the
 * Services85 type in both directions. A null item or array yields null. Otherwise a new object is
 * filled and passed with its source to a two-argument overload before being returned.
 */
namespace ZenreTix.Services85.Converters
{
	public static class CurrencyConverter
	{
		public static Currency ToServices85(this ZenreTix.CRM.Services.Currency source)
		{
			if (source == null) return null;

			var target = new Currency
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.Currency FromServices85(this Currency source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Currency
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			// This is the last step before return, so the object the caller receives reflects any
			// changes made here.
			source.FromServices85(target);

			return target;
		}

		public static Currency[] ToServices85(this ZenreTix.CRM.Services.Currency[] source)
		{
			if (source == null) return null;

			var target = new Currency[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.Currency[] FromServices85(this Currency[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Currency[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
