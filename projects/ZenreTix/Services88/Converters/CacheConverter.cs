/*
 * Converts Cache objects between the CRM service type and the Services88 type, both ways, singly
 * or as arrays. No field is copied in this class. Each single-object method returns null for null,
 * creates an empty target and leaves its content entirely to the CustomConverters hook. The array
 * methods fill a new array of equal length, one element at a time.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CacheConverter
	{
		public static ZenreTix.Services88.Cache ToServices88(this ZenreTix.CRM.Services.Cache source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Cache();
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Cache FromServices88(this ZenreTix.Services88.Cache source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Cache();
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Cache[] ToServices88(this ZenreTix.CRM.Services.Cache[] source)
		{
			if (source == null)
			{
				return null;
			}
			// An empty source array yields an empty result array.
			var result = new ZenreTix.Services88.Cache[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Cache[] FromServices88(this ZenreTix.Services88.Cache[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Cache[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
