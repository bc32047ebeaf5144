/*
 * Translates DocTmplPrivacyType between ZenreTix.Data and Services88 in both directions. Its array
 * overloads delegate each element to the scalar overloads.
 */
namespace ZenreTix.Services88.Converters
{
	public static class DocTmplPrivacyTypeConverter
	{
		public static DocTmplPrivacyType ToServices88(this global::ZenreTix.Data.DocTmplPrivacyType source)
		{
			// This casts directly, with no short in between. C# converts one enum to another
			// through the underlying numeric value, so value 1 becomes value 1 whatever its name.
			return (DocTmplPrivacyType)source;
		}

		public static global::ZenreTix.Data.DocTmplPrivacyType FromServices88(this DocTmplPrivacyType source)
		{
			return (global::ZenreTix.Data.DocTmplPrivacyType)source;
		}

		public static DocTmplPrivacyType[] ToServices88(this global::ZenreTix.Data.DocTmplPrivacyType[] source)
		{
			if (source == null)
				return null;
			DocTmplPrivacyType[] result = new DocTmplPrivacyType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.DocTmplPrivacyType[] FromServices88(this DocTmplPrivacyType[] source)
		{
			// Null maps to null. Any other array, empty ones included, gets a new array of equal
			// length.
			if (source == null)
				return null;
			global::ZenreTix.Data.DocTmplPrivacyType[] result = new global::ZenreTix.Data.DocTmplPrivacyType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
