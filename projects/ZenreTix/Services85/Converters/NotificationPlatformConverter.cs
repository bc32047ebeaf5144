/*
 * Converts NotificationPlatform between ZenreTix.Data and ZenreTix.Services85. The single-value
 * methods are plain explicit casts in each direction, and the array methods allocate a new array
 * of the input's length and fill it by calling those casts for each element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class NotificationPlatformConverter
	{
		public static ZenreTix.Services85.NotificationPlatform ToServices85(this ZenreTix.Data.NotificationPlatform source)
		{
			return (ZenreTix.Services85.NotificationPlatform)source;
		}

		public static ZenreTix.Data.NotificationPlatform FromServices85(this ZenreTix.Services85.NotificationPlatform source)
		{
			return (ZenreTix.Data.NotificationPlatform)source;
		}

		/// <summary>
		/// An empty input gives back an empty array, and a null input throws a
		/// NullReferenceException at source.Length.
		/// </summary>
		public static ZenreTix.Services85.NotificationPlatform[] ToServices85(this ZenreTix.Data.NotificationPlatform[] source)
		{
			ZenreTix.Services85.NotificationPlatform[] result = new ZenreTix.Services85.NotificationPlatform[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.NotificationPlatform[] FromServices85(this ZenreTix.Services85.NotificationPlatform[] source)
		{
			ZenreTix.Data.NotificationPlatform[] result = new ZenreTix.Data.NotificationPlatform[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
