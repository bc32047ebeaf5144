/*
 * Converts CredentialControlType between ZenreTix.Data and Services88 by numeric value, both for
 * single values and for arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class CredentialControlTypeConverter
	{
		public static CredentialControlType ToServices88(this global::ZenreTix.Data.CredentialControlType source)
		{
			// No lookup or validation happens here: the number is cast through short. If the two
			// enums ever number their members differently, values will map to the wrong member
			// without warning.
			return (CredentialControlType)(short)source;
		}

		public static global::ZenreTix.Data.CredentialControlType FromServices88(this CredentialControlType source)
		{
			return (global::ZenreTix.Data.CredentialControlType)(short)source;
		}

		public static CredentialControlType[] ToServices88(this global::ZenreTix.Data.CredentialControlType[] source)
		{
			if (source == null)
				return null;
			CredentialControlType[] result = new CredentialControlType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.CredentialControlType[] FromServices88(this CredentialControlType[] source)
		{
			// A null input gives null instead of throwing. An empty input gives an empty array.
			if (source == null)
				return null;
			global::ZenreTix.Data.CredentialControlType[] result = new global::ZenreTix.Data.CredentialControlType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
