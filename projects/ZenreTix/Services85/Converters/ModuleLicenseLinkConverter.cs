/*
 * Converts module-license link records between the CRM service type and the Services85 type,
 * copying twelve fields unchanged in both directions. Count fields such as Total, Free and InUse
 * are copied as given and not recomputed or checked against each other, so a 10/4/6 record arrives
 * as 10/4/6. Each single-item method then passes source and target to a two-argument overload, and
 * the array methods convert element by element.
 */
namespace ZenreTix.Services85.Converters
{
	public static class ModuleLicenseLinkConverter
	{
		public static ModuleLicenseLink ToServices85(this ZenreTix.CRM.Services.ModuleLicenseLink source)
		{
			if (source == null) return null;

			var target = new ModuleLicenseLink
			{
				Unrestricted = source.Unrestricted,		// System.Boolean
				Total = source.Total,		// System.Int32
				Tooltip = source.Tooltip,		// System.String
				CanAssign = source.CanAssign,		// System.Boolean
				Free = source.Free,		// System.Int32
				InUse = source.InUse,		// System.Int32
				Assigned = source.Assigned,		// System.Boolean
				ModuleLicenseId = source.ModuleLicenseId,		// System.Int32
				Name = source.Name,		// System.String
				Description = source.Description,		// System.String
				PrerequisiteModuleName = source.PrerequisiteModuleName,		// System.String
				SortOrder = source.SortOrder,		// System.Int32
			};

			// Runs after the twelve copies, so any value it sets on target replaces the copied one
			// in the returned object.
			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ModuleLicenseLink FromServices85(this ModuleLicenseLink source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ModuleLicenseLink
			{
				Unrestricted = source.Unrestricted,		// System.Boolean
				Total = source.Total,		// System.Int32
				Tooltip = source.Tooltip,		// System.String
				CanAssign = source.CanAssign,		// System.Boolean
				Free = source.Free,		// System.Int32
				InUse = source.InUse,		// System.Int32
				Assigned = source.Assigned,		// System.Boolean
				ModuleLicenseId = source.ModuleLicenseId,		// System.Int32
				Name = source.Name,		// System.String
				Description = source.Description,		// System.String
				PrerequisiteModuleName = source.PrerequisiteModuleName,		// System.String
				SortOrder = source.SortOrder,		// System.Int32
			};

			source.FromServices85(target);

			return target;
		}

		public static ModuleLicenseLink[] ToServices85(this ZenreTix.CRM.Services.ModuleLicenseLink[] source)
		{
			if (source == null) return null;

			var target = new ModuleLicenseLink[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// The result length equals the input length, and each slot is filled from the same
				// index.
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.ModuleLicenseLink[] FromServices85(this ModuleLicenseLink[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ModuleLicenseLink[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
