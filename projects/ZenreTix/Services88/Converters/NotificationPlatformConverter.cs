/*
 * Converts NotificationPlatform between ZenreTix.Data and Services88 in both directions, singly or
 * as arrays, and keeps each underlying number.
 */
namespace ZenreTix.Services88.Converters
{
	public static class NotificationPlatformConverter
	{
		public static NotificationPlatform ToServices88(this global::ZenreTix.Data.NotificationPlatform source)
		{
			// This is a direct enum-to-enum cast with no short step. C# converts through the
			// underlying values, so platform 2 maps to platform 2 regardless of member names.
			return (NotificationPlatform)source;
		}

		public static global::ZenreTix.Data.NotificationPlatform FromServices88(this NotificationPlatform source)
		{
			return (global::ZenreTix.Data.NotificationPlatform)source;
		}

		public static NotificationPlatform[] ToServices88(this global::ZenreTix.Data.NotificationPlatform[] source)
		{
			if (source == null)
				return null;
			NotificationPlatform[] result = new NotificationPlatform[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.NotificationPlatform[] FromServices88(this NotificationPlatform[] source)
		{
			// A null array returns null. Any other array is copied element by element into a new
			// one.
			if (source == null)
				return null;
			global::ZenreTix.Data.NotificationPlatform[] result = new global::ZenreTix.Data.NotificationPlatform[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
