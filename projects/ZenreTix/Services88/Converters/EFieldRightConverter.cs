/*
 * Maps EFieldRight between the CRM.Security enum and the Services88 enum by number, with array
 * overloads that convert element by element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class EFieldRightConverter
	{
		public static EFieldRight ToServices88(this global::ZenreTix.CRM.Security.EFieldRight source)
		{
			// The short cast passes the number through, so a right numbered 4 in CRM.Security
			// becomes the Services88 right numbered 4. No flag or membership check is made.
			return (EFieldRight)(short)source;
		}

		public static global::ZenreTix.CRM.Security.EFieldRight FromServices88(this EFieldRight source)
		{
			return (global::ZenreTix.CRM.Security.EFieldRight)(short)source;
		}

		public static EFieldRight[] ToServices88(this global::ZenreTix.CRM.Security.EFieldRight[] source)
		{
			if (source == null)
				return null;
			EFieldRight[] result = new EFieldRight[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.CRM.Security.EFieldRight[] FromServices88(this EFieldRight[] source)
		{
			if (source == null)
				return null;
			// The result array is allocated before the loop fills it in index order.
			global::ZenreTix.CRM.Security.EFieldRight[] result = new global::ZenreTix.CRM.Security.EFieldRight[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
