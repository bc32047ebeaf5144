/*
 * Maps RecurrenceEndType between ZenreTix.Data and ZenreTix.Services85. Each single value is cast
 * to short and then to the other type, and the array overloads apply that step to each element of
 * a newly allocated array.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class RecurrenceEndTypeConverter
	{
		public static ZenreTix.Services85.RecurrenceEndType ToServices85(this ZenreTix.Data.RecurrenceEndType source)
		{
			return (ZenreTix.Services85.RecurrenceEndType)(short)source;
		}

		public static ZenreTix.Data.RecurrenceEndType FromServices85(this ZenreTix.Services85.RecurrenceEndType source)
		{
			return (ZenreTix.Data.RecurrenceEndType)(short)source;
		}

		/// <summary>
		/// Leaves the source array untouched and returns one of equal length, in the same order.
		/// </summary>
		public static ZenreTix.Services85.RecurrenceEndType[] ToServices85(this ZenreTix.Data.RecurrenceEndType[] source)
		{
			ZenreTix.Services85.RecurrenceEndType[] result = new ZenreTix.Services85.RecurrenceEndType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.RecurrenceEndType[] FromServices85(this ZenreTix.Services85.RecurrenceEndType[] source)
		{
			ZenreTix.Data.RecurrenceEndType[] result = new ZenreTix.Data.RecurrenceEndType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
