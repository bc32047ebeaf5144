/*
 * Converts CustomerServiceConfig objects between the CRM service type and the Services88 type,
 * both ways, singly or in arrays. The single-object methods copy no properties themselves. They
 * return null for null input, otherwise create an empty target and hand the source and the target
 * to the CustomConverters hook, which is the only place content can be set here. The array methods
 * build a new array of the same length and convert each element.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CustomerServiceConfigConverter
	{
		public static ZenreTix.Services88.CustomerServiceConfig ToServices88(this ZenreTix.CRM.Services.CustomerServiceConfig source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.CustomerServiceConfig();
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.CustomerServiceConfig FromServices88(this ZenreTix.Services88.CustomerServiceConfig source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.CustomerServiceConfig();
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.CustomerServiceConfig[] ToServices88(this ZenreTix.CRM.Services.CustomerServiceConfig[] source)
		{
			if (source == null)
			{
				return null;
			}
			// An empty source array yields an empty result array, not null.
			var result = new ZenreTix.Services88.CustomerServiceConfig[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.CustomerServiceConfig[] FromServices88(this ZenreTix.Services88.CustomerServiceConfig[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.CustomerServiceConfig[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
