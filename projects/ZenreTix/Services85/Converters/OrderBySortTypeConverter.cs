/*
 * Converts OrderBySortType values between ZenreTix.Data and ZenreTix.Services85, casting through
 * short for single values and looping over that cast for arrays, so positions and length carry
 * over unchanged.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class OrderBySortTypeConverter
	{
		/// <summary>
		/// The intermediate short cast matches the two types by number; a source value that does
		/// not fit in a short is truncated, unless checked arithmetic is enabled, in which case the
		/// cast throws.
		/// </summary>
		public static ZenreTix.Services85.OrderBySortType ToServices85(this ZenreTix.Data.OrderBySortType source)
		{
			return (ZenreTix.Services85.OrderBySortType)(short)source;
		}

		public static ZenreTix.Data.OrderBySortType FromServices85(this ZenreTix.Services85.OrderBySortType source)
		{
			return (ZenreTix.Data.OrderBySortType)(short)source;
		}

		public static ZenreTix.Services85.OrderBySortType[] ToServices85(this ZenreTix.Data.OrderBySortType[] source)
		{
			ZenreTix.Services85.OrderBySortType[] result = new ZenreTix.Services85.OrderBySortType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.OrderBySortType[] FromServices85(this ZenreTix.Services85.OrderBySortType[] source)
		{
			ZenreTix.Data.OrderBySortType[] result = new ZenreTix.Data.OrderBySortType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
