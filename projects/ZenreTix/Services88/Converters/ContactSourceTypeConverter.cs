/*
 * Carries ContactSourceType values between CRM.Services.Util and Services88 by their shared
 * numbers. The array forms call the scalar forms once per element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class ContactSourceTypeConverter
	{
		public static ContactSourceType ToServices88(this global::ZenreTix.CRM.Services.Util.ContactSourceType source)
		{
			// Converting via short gives a round trip back to the same value for any number within
			// short's range. For example, 5 goes to Services88 as 5 and comes back as 5.
			return (ContactSourceType)(short)source;
		}

		public static global::ZenreTix.CRM.Services.Util.ContactSourceType FromServices88(this ContactSourceType source)
		{
			return (global::ZenreTix.CRM.Services.Util.ContactSourceType)(short)source;
		}

		public static ContactSourceType[] ToServices88(this global::ZenreTix.CRM.Services.Util.ContactSourceType[] source)
		{
			if (source == null)
				return null;
			// The output is always a fresh array of the input's length, so a three-element input
			// gives a three-element result. The caller's array is not changed.
			ContactSourceType[] result = new ContactSourceType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.CRM.Services.Util.ContactSourceType[] FromServices88(this ContactSourceType[] source)
		{
			if (source == null)
				return null;
			global::ZenreTix.CRM.Services.Util.ContactSourceType[] result = new global::ZenreTix.CRM.Services.Util.ContactSourceType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
