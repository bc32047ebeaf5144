/*
 * Converts PublishType between ZenreTix.Data and ZenreTix.Services85, using an explicit cast for a
 * single value and a per-element loop over that cast for arrays.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class PublishTypeConverter
	{
		public static ZenreTix.Services85.PublishType ToServices85(this ZenreTix.Data.PublishType source)
		{
			return (ZenreTix.Services85.PublishType)source;
		}

		public static ZenreTix.Data.PublishType FromServices85(this ZenreTix.Services85.PublishType source)
		{
			return (ZenreTix.Data.PublishType)source;
		}

		/// <summary>
		/// Returns a newly allocated array and only reads the caller's array; a null input throws
		/// on source.Length, and an empty one gives an empty result.
		/// </summary>
		public static ZenreTix.Services85.PublishType[] ToServices85(this ZenreTix.Data.PublishType[] source)
		{
			ZenreTix.Services85.PublishType[] result = new ZenreTix.Services85.PublishType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.PublishType[] FromServices85(this ZenreTix.Services85.PublishType[] source)
		{
			ZenreTix.Data.PublishType[] result = new ZenreTix.Data.PublishType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
