/*
 * Converts module license link records between ZenreTix.CRM.Services.ModuleLicenseLink and the
 * unqualified ModuleLicenseLink type. Each single-record method copies its fourteen listed
 * properties directly, with no nested converter, and then passes source and target to a
 * CustomConverters hook. The array methods allocate an array of the same length and convert each
 * element through the single-record method. Null arrays and null elements both come back as null.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class ModuleLicenseLinkConverter
    {
        public static ModuleLicenseLink ToServices88(this ZenreTix.CRM.Services.ModuleLicenseLink source)
        {
            if (source == null)
                return null;
            // Total, InUse, Free and Assigned are copied as they stand, and none is derived from
            // the others here. Whatever relation the source holds between these counts passes
            // through unchanged.
            var target = new ModuleLicenseLink
            {
                Unrestricted = source.Unrestricted,
                Total = source.Total,
                Tooltip = source.Tooltip,
                CanAssign = source.CanAssign,
                Free = source.Free,
                InUse = source.InUse,
                IsHidden = source.IsHidden,
                Assigned = source.Assigned,
                ModuleLicenseId = source.ModuleLicenseId,
                Name = source.Name,
                Description = source.Description,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                SortOrder = source.SortOrder,
                ExtraFlags = source.ExtraFlags,
            };
			// The hook is called only after the initializer, so it sees a filled target and its
			// writes win over the copied values.
			CustomConverters.ToServices88(source, target);
			return target;
        }
        public static ZenreTix.CRM.Services.ModuleLicenseLink FromServices88(this ModuleLicenseLink source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ModuleLicenseLink
            {
                Unrestricted = source.Unrestricted,
                Total = source.Total,
                Tooltip = source.Tooltip,
                CanAssign = source.CanAssign,
                Free = source.Free,
                InUse = source.InUse,
                IsHidden = source.IsHidden,
                Assigned = source.Assigned,
                ModuleLicenseId = source.ModuleLicenseId,
                Name = source.Name,
                Description = source.Description,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                SortOrder = source.SortOrder,
                ExtraFlags = source.ExtraFlags,
            };
			// The hook order is the same as in ToServices88, with the direction reversed.
			CustomConverters.FromServices88(source, target);
			return target;
        }
        public static ModuleLicenseLink[] ToServices88(this ZenreTix.CRM.Services.ModuleLicenseLink[] source)
        {
            if (source == null)
                return null;
            var target = new ModuleLicenseLink[source.Length];
            // A null element yields a null entry, and an empty array yields an empty array.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.CRM.Services.ModuleLicenseLink[] FromServices88(this ModuleLicenseLink[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ModuleLicenseLink[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
		}
	}
}
