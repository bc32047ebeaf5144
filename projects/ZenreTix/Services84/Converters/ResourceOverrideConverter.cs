/*
 * Converts resource override entries between the CRM and Services84 forms; each entry holds a
 * name, a value, a culture and an active flag. The single-object methods copy these four
 * properties, then let CustomConverters see both objects as Carrier. The array methods loop over
 * the single-object ones.
 */
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class ResourceOverrideConverter
	{
		public static ZenreTix.Services84.ResourceOverride ToServices84(this ZenreTix.CRM.Services.ResourceOverride source)
		{
			if (source == null)
			{
				return null;
			}

			// Culture is copied as given, with no validation or normalization, and IsActive is
			// carried over in both directions without change.
			var destination = new ZenreTix.Services84.ResourceOverride
			{
				ResourceName = source.ResourceName,
				ResourceValue = source.ResourceValue,
				Culture = source.Culture,
				IsActive = source.IsActive
			};

			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.ResourceOverride FromServices84(this ZenreTix.Services84.ResourceOverride source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ResourceOverride
			{
				ResourceName = source.ResourceName,
				ResourceValue = source.ResourceValue,
				Culture = source.Culture,
				IsActive = source.IsActive
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Returns a Services84 array of equal length. Null stays null, an empty array yields an
		/// empty one, and a null element maps to null through the null check in the single-object
		/// method.
		/// </summary>
		public static ResourceOverride[] ToServices84(this ZenreTix.CRM.Services.ResourceOverride[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ResourceOverride[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.ResourceOverride[] FromServices84(this ResourceOverride[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ResourceOverride[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
