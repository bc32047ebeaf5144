/*
 * Translates AssociateSourceType values from the CRM.Services.Util enum to the Services88 enum and
 * back, singly or as arrays. Each array overload hands every element to the matching single-value
 * overload.
 */
namespace ZenreTix.Services88.Converters
{
	public static class AssociateSourceTypeConverter
	{
		public static AssociateSourceType ToServices88(this global::ZenreTix.CRM.Services.Util.AssociateSourceType source)
		{
			// The match is by number through a short, not by member name. A source value of 2
			// becomes whichever Services88 member is numbered 2, and a number with no member
			// passes through without error.
			return (AssociateSourceType)(short)source;
		}

		public static global::ZenreTix.CRM.Services.Util.AssociateSourceType FromServices88(this AssociateSourceType source)
		{
			return (global::ZenreTix.CRM.Services.Util.AssociateSourceType)(short)source;
		}

		public static AssociateSourceType[] ToServices88(this global::ZenreTix.CRM.Services.Util.AssociateSourceType[] source)
		{
			// A null array gives null rather than an empty array.
			if (source == null)
				return null;
			AssociateSourceType[] result = new AssociateSourceType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.CRM.Services.Util.AssociateSourceType[] FromServices88(this AssociateSourceType[] source)
		{
			if (source == null)
				return null;
			global::ZenreTix.CRM.Services.Util.AssociateSourceType[] result = new global::ZenreTix.CRM.Services.Util.AssociateSourceType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
