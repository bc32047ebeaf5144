/*
 * Converts EjUserStatus between ZenreTix.Data and Services88 by copying numbers, one value or an
 * array at a time.
 */
namespace ZenreTix.Services88.Converters
{
	public static class EjUserStatusConverter
	{
		public static EjUserStatus ToServices88(this global::ZenreTix.Data.EjUserStatus source)
		{
			// The mapping goes through short, so both enums must give the same number to each
			// status. An unknown number stays unknown rather than failing.
			return (EjUserStatus)(short)source;
		}

		public static global::ZenreTix.Data.EjUserStatus FromServices88(this EjUserStatus source)
		{
			return (global::ZenreTix.Data.EjUserStatus)(short)source;
		}

		public static EjUserStatus[] ToServices88(this global::ZenreTix.Data.EjUserStatus[] source)
		{
			if (source == null)
				return null;
			EjUserStatus[] result = new EjUserStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.EjUserStatus[] FromServices88(this EjUserStatus[] source)
		{
			// A null array returns null, so callers do not need a null check before converting.
			if (source == null)
				return null;
			global::ZenreTix.Data.EjUserStatus[] result = new global::ZenreTix.Data.EjUserStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
