/*
 * Maps FieldMetadataType values between the ZenreTix.Data and ZenreTix.Services85 types.
 * ToServices85 and FromServices85 are mirror pairs: each single-value version is one cast, and
 * each array version calls it once per element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class FieldMetadataTypeConverter
	{
		public static ZenreTix.Services85.FieldMetadataType ToServices85(this ZenreTix.Data.FieldMetadataType source)
		{
			return (ZenreTix.Services85.FieldMetadataType)source;
		}

		public static ZenreTix.Data.FieldMetadataType FromServices85(this ZenreTix.Services85.FieldMetadataType source)
		{
			return (ZenreTix.Data.FieldMetadataType)source;
		}

		public static ZenreTix.Services85.FieldMetadataType[] ToServices85(this ZenreTix.Data.FieldMetadataType[] source)
		{
			ZenreTix.Services85.FieldMetadataType[] result = new ZenreTix.Services85.FieldMetadataType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Produces a new array instead of writing into the input; passing null throws a
		/// NullReferenceException when Length is read.
		/// </summary>
		public static ZenreTix.Data.FieldMetadataType[] FromServices85(this ZenreTix.Services85.FieldMetadataType[] source)
		{
			ZenreTix.Data.FieldMetadataType[] result = new ZenreTix.Data.FieldMetadataType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
