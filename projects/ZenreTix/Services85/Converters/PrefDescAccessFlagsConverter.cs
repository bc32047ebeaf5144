/*
 * Maps PrefDescAccessFlags between ZenreTix.Data and ZenreTix.Services85. A single value is
 * converted with one explicit cast in each direction, and the array overloads apply that cast to
 * every element of a new array of equal length.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class PrefDescAccessFlagsConverter
	{
		public static ZenreTix.Services85.PrefDescAccessFlags ToServices85(this ZenreTix.Data.PrefDescAccessFlags source)
		{
			return (ZenreTix.Services85.PrefDescAccessFlags)source;
		}

		public static ZenreTix.Data.PrefDescAccessFlags FromServices85(this ZenreTix.Services85.PrefDescAccessFlags source)
		{
			return (ZenreTix.Data.PrefDescAccessFlags)source;
		}

		public static ZenreTix.Services85.PrefDescAccessFlags[] ToServices85(this ZenreTix.Data.PrefDescAccessFlags[] source)
		{
			ZenreTix.Services85.PrefDescAccessFlags[] result = new ZenreTix.Services85.PrefDescAccessFlags[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Leaves the input array as it is and returns a new one whose element i is
		/// source[i].FromServices85().
		/// </summary>
		public static ZenreTix.Data.PrefDescAccessFlags[] FromServices85(this ZenreTix.Services85.PrefDescAccessFlags[] source)
		{
			ZenreTix.Data.PrefDescAccessFlags[] result = new ZenreTix.Data.PrefDescAccessFlags[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
