/*
 * Moves RecurrenceEndType values between the ZenreTix.Data enum and the Services88 enum by number,
 * singly or as whole arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceEndTypeConverter
	{
		public static RecurrenceEndType ToServices88(this global::ZenreTix.Data.RecurrenceEndType source)
		{
			// The short cast preserves the number, so converting to Services88 and back returns
			// the same end type for every value in short's range.
			return (RecurrenceEndType)(short)source;
		}

		public static global::ZenreTix.Data.RecurrenceEndType FromServices88(this RecurrenceEndType source)
		{
			return (global::ZenreTix.Data.RecurrenceEndType)(short)source;
		}

		public static RecurrenceEndType[] ToServices88(this global::ZenreTix.Data.RecurrenceEndType[] source)
		{
			if (source == null)
				return null;
			// A new array is allocated on every call, so changes to the result never affect the
			// caller's input array.
			RecurrenceEndType[] result = new RecurrenceEndType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.RecurrenceEndType[] FromServices88(this RecurrenceEndType[] source)
		{
			if (source == null)
				return null;
			global::ZenreTix.Data.RecurrenceEndType[] result = new global::ZenreTix.Data.RecurrenceEndType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
