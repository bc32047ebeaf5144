/*
 * Moves NotificationMessageType values between ZenreTix.Data and Services88 by number. The array
 * overloads loop over the input and call the single-value overloads.
 */
namespace ZenreTix.Services88.Converters
{
	public static class NotificationMessageTypeConverter
	{
		public static NotificationMessageType ToServices88(this global::ZenreTix.Data.NotificationMessageType source)
		{
			// The cast through short does not validate. A message type whose number Services88
			// lacks still converts, and it arrives as an unnamed value.
			return (NotificationMessageType)(short)source;
		}

		public static global::ZenreTix.Data.NotificationMessageType FromServices88(this NotificationMessageType source)
		{
			return (global::ZenreTix.Data.NotificationMessageType)(short)source;
		}

		public static NotificationMessageType[] ToServices88(this global::ZenreTix.Data.NotificationMessageType[] source)
		{
			if (source == null)
				return null;
			// Each call allocates a new array sized to the input, so converting an array of 10
			// gives a separate array of 10.
			NotificationMessageType[] result = new NotificationMessageType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.NotificationMessageType[] FromServices88(this NotificationMessageType[] source)
		{
			// Null in, null out. No exception is thrown for a missing array.
			if (source == null)
				return null;
			global::ZenreTix.Data.NotificationMessageType[] result = new global::ZenreTix.Data.NotificationMessageType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
