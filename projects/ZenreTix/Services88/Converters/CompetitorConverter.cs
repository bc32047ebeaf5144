/*
 * Converts Competitor objects between the CRM service type and the Services88 type, in both
 * directions. A null input returns null. Otherwise Id, Value and Tooltip are copied into a fresh
 * object, and then the CustomConverters hook is called with the source and the result. The array
 * overloads keep length and position, converting each entry through the single-object method, so
 * null entries remain null.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CompetitorConverter
	{
		public static ZenreTix.Services88.Competitor ToServices88(this ZenreTix.CRM.Services.Competitor source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Competitor
						{
							Id = source.Id,
							Value = source.Value,
							Tooltip = source.Tooltip

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Competitor FromServices88(this ZenreTix.Services88.Competitor source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Competitor
						{
							Id = source.Id,
							Value = source.Value,
							Tooltip = source.Tooltip

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Competitor[] ToServices88(this ZenreTix.CRM.Services.Competitor[] source)
		{
			if (source == null)
			{
				return null;
			}
			// An empty source array produces an empty result array.
			var result = new ZenreTix.Services88.Competitor[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Competitor[] FromServices88(this ZenreTix.Services88.Competitor[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Competitor[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
