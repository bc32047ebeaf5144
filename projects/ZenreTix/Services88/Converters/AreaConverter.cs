/*
 * Converts Area objects between the ZenreTix.CRM.Services type and the ZenreTix.Services88 type,
 * in both directions, as extension methods. A single-object method returns null for null input.
 * Otherwise it copies the six properties one to one into a new instance and then passes the source
 * and the result to the matching CustomConverters method. The array overloads build a new array of
 * equal length and convert each element through the single-object method, so null entries stay
 * null.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class AreaConverter
	{
		public static ZenreTix.Services88.Area ToServices88(this ZenreTix.CRM.Services.Area source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Area
						{
							AreaId = source.AreaId,
							Name = source.Name,
							MaxDataAge = source.MaxDataAge,
							NumberOfUsers = source.NumberOfUsers,
							NumberOfLogins = source.NumberOfLogins,
							FreetextEnabeled = source.FreetextEnabeled

								};
			// This runs only after the initializer has filled every copied property, so the hook
			// gets a result that is already populated.
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Area FromServices88(this ZenreTix.Services88.Area source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Area
						{
							AreaId = source.AreaId,
							Name = source.Name,
							MaxDataAge = source.MaxDataAge,
							NumberOfUsers = source.NumberOfUsers,
							NumberOfLogins = source.NumberOfLogins,
							FreetextEnabeled = source.FreetextEnabeled

								};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Area[] ToServices88(this ZenreTix.CRM.Services.Area[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.Area[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Area[] FromServices88(this ZenreTix.Services88.Area[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Area[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
