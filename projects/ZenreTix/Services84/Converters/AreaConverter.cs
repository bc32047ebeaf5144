/*
 * Copies area records between the CRM service model and the Services84 model in both directions,
 * one object or a whole array at a time. Each single-object method builds a fresh destination,
 * assigns the six listed properties one to one, then passes both objects as Carrier to
 * CustomConverters. The array methods just loop over the single-object ones.
 */
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class AreaConverter
	{
		public static ZenreTix.Services84.Area ToServices84(this ZenreTix.CRM.Services.Area source)
		{
			// A null source yields null rather than an exception, and the array methods rely on
			// this for null elements.
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.Services84.Area
			{
				AreaId = source.AreaId,
				Name = source.Name,
				MaxDataAge = source.MaxDataAge,
				NumberOfUsers = source.NumberOfUsers,
				NumberOfLogins = source.NumberOfLogins,
				FreetextEnabeled = source.FreetextEnabeled
			};

			// Runs only after the initializer has set every listed property, so a property that
			// CustomConverters writes replaces the value copied above.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.Area FromServices84(this ZenreTix.Services84.Area source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.Area
			{
				AreaId = source.AreaId,
				Name = source.Name,
				MaxDataAge = source.MaxDataAge,
				NumberOfUsers = source.NumberOfUsers,
				NumberOfLogins = source.NumberOfLogins,
				FreetextEnabeled = source.FreetextEnabeled
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Unqualified Area here is the Services84 type, found through the enclosing namespace.
		/// </summary>
		public static Area[] ToServices84(this ZenreTix.CRM.Services.Area[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new Area[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.Area[] FromServices84(this Area[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.Area[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
