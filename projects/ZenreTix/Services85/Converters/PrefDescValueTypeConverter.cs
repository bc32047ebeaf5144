/*
 * Converts PrefDescValueType between the ZenreTix.Data and ZenreTix.Services85 types in both
 * directions. Single values use an explicit cast, and arrays use a loop that applies it element by
 * element, preserving order.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class PrefDescValueTypeConverter
	{
		public static ZenreTix.Services85.PrefDescValueType ToServices85(this ZenreTix.Data.PrefDescValueType source)
		{
			return (ZenreTix.Services85.PrefDescValueType)source;
		}

		public static ZenreTix.Data.PrefDescValueType FromServices85(this ZenreTix.Services85.PrefDescValueType source)
		{
			return (ZenreTix.Data.PrefDescValueType)source;
		}

		/// <summary>
		/// The result is sized from source.Length before the loop, so a null argument throws before
		/// anything is converted, and an empty one yields a zero-length array.
		/// </summary>
		public static ZenreTix.Services85.PrefDescValueType[] ToServices85(this ZenreTix.Data.PrefDescValueType[] source)
		{
			ZenreTix.Services85.PrefDescValueType[] result = new ZenreTix.Services85.PrefDescValueType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.PrefDescValueType[] FromServices85(this ZenreTix.Services85.PrefDescValueType[] source)
		{
			ZenreTix.Data.PrefDescValueType[] result = new ZenreTix.Data.PrefDescValueType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
