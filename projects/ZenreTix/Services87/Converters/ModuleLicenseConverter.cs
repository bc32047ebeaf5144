/*
 * Maps module license records between the ZenreTix.License model and the Services87 model, for
 * single objects and arrays. Names, description, tooltip, version, counts, flags, extra info, sort
 * order, visibility, prerequisite name and signature are assigned directly, while license type and
 * allowed user type go through LicenseTypeConverter and UserTypeConverter. Each single-object
 * method returns the initialized object directly, so the result depends only on the source fields
 * and those two converters. The array overloads convert element by element.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies ModuleLicense between ZenreTix.License and Services87; unlike the other converters,
    /// there is no custom hook here.
    /// </summary>
    public static class ModuleLicenseConverter {
        public static ZenreTix.Services87.ModuleLicense? ToServices87(this ZenreTix.License.ModuleLicense? source) {
            if (source == null) {
                return null;
            }

            // The object initializer runs all assignments before the reference is returned, so a
            // caller never sees a partly filled license.
            return new ZenreTix.Services87.ModuleLicense {
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = LicenseTypeConverter.ToServices87(source.LicenseType),
                Unrestricted = source.Unrestricted,
                AllowedUserType = UserTypeConverter.ToServices87(source.AllowedUserType),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature
            };
        }

        public static ZenreTix.License.ModuleLicense? FromServices87(this ZenreTix.Services87.ModuleLicense? source) {
            if (source == null) {
                return null;
            }

#pragma warning disable SA1114 // Parameter list should follow declaration; Reason: Invalid https://github.com/DotNetAnalyzers/StyleCopAnalyzers/issues/2415

#pragma warning disable SA1117 // Parameters should be on same line or separate lines; Reason: Invalid https://github.com/DotNetAnalyzers/StyleCopAnalyzers/issues/2415
            // This mirrors ToServices87 field for field; a member added to one direction but not
            // the other would be dropped on a round trip.
            return new ZenreTix.License.ModuleLicense {
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = LicenseTypeConverter.FromServices87(source.LicenseType),
                Unrestricted = source.Unrestricted,
                AllowedUserType = UserTypeConverter.FromServices87(source.AllowedUserType),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature
            };
#pragma warning restore SA1117 // Parameters should be on same line or separate lines
#pragma warning restore SA1114 // Parameter list should follow declaration
        }

        public static ZenreTix.Services87.ModuleLicense[]? ToServices87(this ZenreTix.License.ModuleLicense[]? source) {
            if (source == null) {
                return null;
            }

            // Null input returns null, an empty array yields an empty array, and null elements
            // stay null at their index.
            var array = new ZenreTix.Services87.ModuleLicense[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.License.ModuleLicense[]? FromServices87(this ZenreTix.Services87.ModuleLicense[]? source) {
            if (source == null) {
                return null;
            }

            // Each entry is converted on its own, so a two-element input with a null second entry
            // gives a two-element result whose second entry is null.
            var array = new ZenreTix.License.ModuleLicense[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
