/*
 * Converts CustomerLanguage items between the CRM service type and the Services85 type by copying
 * three fields into a new object of the other type. After the copy, source and target go to a
 * two-argument overload of the same name. The array methods return null for a null array and
 * otherwise a converted array of the same length.
 */
namespace ZenreTix.Services85.Converters
{
	public static class CustomerLanguageConverter
	{
		public static CustomerLanguage ToServices85(this ZenreTix.CRM.Services.CustomerLanguage source)
		{
			if (source == null) return null;

			var target = new CustomerLanguage
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.CustomerLanguage FromServices85(this CustomerLanguage source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.CustomerLanguage
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.FromServices85(target);

			return target;
		}

		public static CustomerLanguage[] ToServices85(this ZenreTix.CRM.Services.CustomerLanguage[] source)
		{
			if (source == null) return null;

			var target = new CustomerLanguage[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.CustomerLanguage[] FromServices85(this CustomerLanguage[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.CustomerLanguage[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// The single-item method's guard passes a null element through as null.
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
