/*
 * Translates ExternalUserInfoModification between the CRM.Services.Util enum and the Services88
 * enum, forward with ToServices88 and back with FromServices88. Each has a scalar and an array
 * form, and the array form reuses the scalar one per element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ExternalUserInfoModificationConverter
	{
		public static ExternalUserInfoModification ToServices88(this global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification source)
		{
			// The conversion is numeric through short, not by name. For example, a modification
			// numbered 3 becomes the Services88 value 3 even if Services88 defines no member with
			// that number.
			return (ExternalUserInfoModification)(short)source;
		}

		public static global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification FromServices88(this ExternalUserInfoModification source)
		{
			return (global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification)(short)source;
		}

		public static ExternalUserInfoModification[] ToServices88(this global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] source)
		{
			if (source == null)
				return null;
			ExternalUserInfoModification[] result = new ExternalUserInfoModification[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] FromServices88(this ExternalUserInfoModification[] source)
		{
			// Null stays null. Otherwise a new array of the same length is returned, and the
			// source array is left untouched.
			if (source == null)
				return null;
			global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] result = new global::ZenreTix.CRM.Services.Util.ExternalUserInfoModification[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
