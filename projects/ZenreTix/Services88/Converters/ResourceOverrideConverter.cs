/*
 * Converts resource overrides, each a resource name and value with a culture and an active flag,
 * between the CRM and Services88 models, one at a time or as arrays. The four properties are
 * copied straight across, and the two-argument overload of the same name is then called with the
 * new target.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class ResourceOverrideConverter
	{
		public static ResourceOverride ToServices88(this ZenreTix.CRM.Services.ResourceOverride source)
		{
			if (source == null) return null;

			// Culture is copied as given, with no normalization, and IsActive is carried over
			// instead of being used to skip inactive overrides.
			ResourceOverride target = new ResourceOverride
			{
				ResourceName = source.ResourceName,
				ResourceValue = source.ResourceValue,
				Culture = source.Culture,
				IsActive = source.IsActive
			};

			// Follows the copy; the target built above is the object returned.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ResourceOverride FromServices88(this ResourceOverride source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ResourceOverride target = new ZenreTix.CRM.Services.ResourceOverride
			{
				ResourceName = source.ResourceName,
				ResourceValue = source.ResourceValue,
				Culture = source.Culture,
				IsActive = source.IsActive
			};

			source.FromServices88(target);

			return target;
		}

		public static ResourceOverride[] ToServices88(this ZenreTix.CRM.Services.ResourceOverride[] source)
		{
			if (source == null) return null;

			// An inactive or null entry still takes its slot, so indexes line up with the source.
			ResourceOverride[] target = new ResourceOverride[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.ResourceOverride[] FromServices88(this ResourceOverride[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ResourceOverride[] target = new ZenreTix.CRM.Services.ResourceOverride[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
