/*
 * Converts Category objects between the CRM service type and the Services88 type, in both
 * directions. A null input returns null. Otherwise Id, Value and Tooltip are copied into a new
 * object, and then the CustomConverters hook receives both the source and the filled result. The
 * array overloads allocate a result of the same length and convert each position through the
 * single-object method, so null entries stay null.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CategoryConverter
	{
		public static ZenreTix.Services88.Category ToServices88(this ZenreTix.CRM.Services.Category source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Category
						{
							Id = source.Id,
							Value = source.Value,
							Tooltip = source.Tooltip

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Category FromServices88(this ZenreTix.Services88.Category source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Category
						{
							Id = source.Id,
							Value = source.Value,
							Tooltip = source.Tooltip

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Category[] ToServices88(this ZenreTix.CRM.Services.Category[] source)
		{
			if (source == null)
			{
				return null;
			}
			// The length comes from the source, so an empty array converts to an empty array.
			var result = new ZenreTix.Services88.Category[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Category[] FromServices88(this ZenreTix.Services88.Category[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Category[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
