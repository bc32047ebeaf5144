/*
 * Converts Business objects, which hold Id, Value and Tooltip, between the CRM service type and
 * the Services88 type, in both directions. Single conversions return null for null input, copy the
 * three fields into a new object and then call the CustomConverters hook with the source and the
 * result. The array overloads create a new array of the same length and convert each entry, so a
 * null entry stays null.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class BusinessConverter
	{
		public static ZenreTix.Services88.Business ToServices88(this ZenreTix.CRM.Services.Business source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Business
						{
							Id = source.Id,
							Value = source.Value,
							Tooltip = source.Tooltip

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Business FromServices88(this ZenreTix.Services88.Business source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Business
						{
							Id = source.Id,
							Value = source.Value,
							Tooltip = source.Tooltip

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Business[] ToServices88(this ZenreTix.CRM.Services.Business[] source)
		{
			if (source == null)
			{
				return null;
			}
			// An empty source array yields an empty result array, not null.
			var result = new ZenreTix.Services88.Business[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Business[] FromServices88(this ZenreTix.Services88.Business[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Business[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
