/*
 * Maps OrderBySortType between ZenreTix.Data and Services88 by numeric value, for single values
 * and arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class OrderBySortTypeConverter
	{
		public static OrderBySortType ToServices88(this global::ZenreTix.Data.OrderBySortType source)
		{
			// The short cast carries only the number. A sort type numbered 1 on one side is
			// numbered 1 on the other, so both enums must agree on their numbering.
			return (OrderBySortType)(short)source;
		}

		public static global::ZenreTix.Data.OrderBySortType FromServices88(this OrderBySortType source)
		{
			return (global::ZenreTix.Data.OrderBySortType)(short)source;
		}

		public static OrderBySortType[] ToServices88(this global::ZenreTix.Data.OrderBySortType[] source)
		{
			if (source == null)
				return null;
			OrderBySortType[] result = new OrderBySortType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.OrderBySortType[] FromServices88(this OrderBySortType[] source)
		{
			// Null gives null. Otherwise the new array keeps the input's length and order.
			if (source == null)
				return null;
			global::ZenreTix.Data.OrderBySortType[] result = new global::ZenreTix.Data.OrderBySortType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
