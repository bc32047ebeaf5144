/*
 * Maps NotificationMessageType values between ZenreTix.Data and ZenreTix.Services85 in both
 * directions. Single values are converted through their short number, and arrays by a loop that
 * calls the single-value method for each index and stores the result at the same index.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class NotificationMessageTypeConverter
	{
		public static ZenreTix.Services85.NotificationMessageType ToServices85(this ZenreTix.Data.NotificationMessageType source)
		{
			return (ZenreTix.Services85.NotificationMessageType)(short)source;
		}

		public static ZenreTix.Data.NotificationMessageType FromServices85(this ZenreTix.Services85.NotificationMessageType source)
		{
			return (ZenreTix.Data.NotificationMessageType)(short)source;
		}

		public static ZenreTix.Services85.NotificationMessageType[] ToServices85(this ZenreTix.Data.NotificationMessageType[] source)
		{
			ZenreTix.Services85.NotificationMessageType[] result = new ZenreTix.Services85.NotificationMessageType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// The result is a separate array, so later changes to it do not affect the
		/// ZenreTix.Services85 array passed in.
		/// </summary>
		public static ZenreTix.Data.NotificationMessageType[] FromServices85(this ZenreTix.Services85.NotificationMessageType[] source)
		{
			ZenreTix.Data.NotificationMessageType[] result = new ZenreTix.Data.NotificationMessageType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
