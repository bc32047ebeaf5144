/*
 * Maps ExtraDataFieldType between ZenreTix.Data and ZenreTix.Services85. The scalar methods cast
 * through short in both directions, and the array methods reuse them element by element, so any
 * change to the scalar mapping carries over to arrays.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class ExtraDataFieldTypeConverter
	{
		public static ZenreTix.Services85.ExtraDataFieldType ToServices85(this ZenreTix.Data.ExtraDataFieldType source)
		{
			return (ZenreTix.Services85.ExtraDataFieldType)(short)source;
		}

		public static ZenreTix.Data.ExtraDataFieldType FromServices85(this ZenreTix.Services85.ExtraDataFieldType source)
		{
			return (ZenreTix.Data.ExtraDataFieldType)(short)source;
		}

		public static ZenreTix.Services85.ExtraDataFieldType[] ToServices85(this ZenreTix.Data.ExtraDataFieldType[] source)
		{
			ZenreTix.Services85.ExtraDataFieldType[] result = new ZenreTix.Services85.ExtraDataFieldType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Returns a fresh ZenreTix.Data array; a null argument throws on source.Length instead of
		/// returning null.
		/// </summary>
		public static ZenreTix.Data.ExtraDataFieldType[] FromServices85(this ZenreTix.Services85.ExtraDataFieldType[] source)
		{
			ZenreTix.Data.ExtraDataFieldType[] result = new ZenreTix.Data.ExtraDataFieldType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
