/*
 * Translates ImportEntityType between the ZenreTix.Data type and the ZenreTix.Services85 type.
 * Single values are cast through short, and the array versions allocate a new array of the input's
 * length and fill it by calling the single-value method for each index.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class ImportEntityTypeConverter
	{
		public static ZenreTix.Services85.ImportEntityType ToServices85(this ZenreTix.Data.ImportEntityType source)
		{
			return (ZenreTix.Services85.ImportEntityType)(short)source;
		}

		public static ZenreTix.Data.ImportEntityType FromServices85(this ZenreTix.Services85.ImportEntityType source)
		{
			return (ZenreTix.Data.ImportEntityType)(short)source;
		}

		public static ZenreTix.Services85.ImportEntityType[] ToServices85(this ZenreTix.Data.ImportEntityType[] source)
		{
			ZenreTix.Services85.ImportEntityType[] result = new ZenreTix.Services85.ImportEntityType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// The input array is only read and never written, so callers can keep using it after the
		/// call.
		/// </summary>
		public static ZenreTix.Data.ImportEntityType[] FromServices85(this ZenreTix.Services85.ImportEntityType[] source)
		{
			ZenreTix.Data.ImportEntityType[] result = new ZenreTix.Data.ImportEntityType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
