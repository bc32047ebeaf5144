/*
 * Converts ModuleLicenseLink values between the CRM.Services and Services87 types. Each direction
 * copies the flat fields and then passes source and target to a CustomConverters hook. The array
 * overloads loop over the single-item overloads and keep the length, the order and any null slots.
 * A link has no nested objects, so conversion does not recurse.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies ModuleLicenseLink; the counts Total, Free, InUse and Assigned are copied as they are,
    /// with no recomputation or cross-check.
    /// </summary>
    public static class ModuleLicenseLinkConverter {
        /// <summary>
        /// Copies thirteen fields one by one. A field added to both types is dropped silently
        /// unless a line is added here and in FromServices87, or the hook copies it.
        /// </summary>
        public static ZenreTix.Services87.ModuleLicenseLink? ToServices87(this ZenreTix.CRM.Services.ModuleLicenseLink? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.ModuleLicenseLink {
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
                SortOrder = source.SortOrder
            };

            // The hook runs after the counts are copied and may adjust them.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        /// <summary>
        /// Mirror of ToServices87. A round trip through both methods keeps all thirteen fields
        /// equal only if neither hook changes them.
        /// </summary>
        public static ZenreTix.CRM.Services.ModuleLicenseLink? FromServices87(this ZenreTix.Services87.ModuleLicenseLink? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.ModuleLicenseLink {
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
                SortOrder = source.SortOrder
            };

            // The hook sees the fully copied target and may overwrite any field.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.ModuleLicenseLink[]? ToServices87(this ZenreTix.CRM.Services.ModuleLicenseLink[]? source) {
            if (source == null) {
                return null;
            }

            // Used by LicenseOwnerConverter for both restricted and unrestricted lists; null stays
            // null.
            var array = new ZenreTix.Services87.ModuleLicenseLink[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        /// <summary>
        /// LicenseOwnerConverter.FromServices87 calls this for both licence lists. An empty array
        /// becomes a new empty array, not null.
        /// </summary>
        public static ZenreTix.CRM.Services.ModuleLicenseLink[]? FromServices87(this ZenreTix.Services87.ModuleLicenseLink[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.ModuleLicenseLink[source.Length];
            // Each element goes through the single overload, so a null element gives a null slot
            // at the same index.
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
