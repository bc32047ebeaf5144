/*
 * Copies module license records between ZenreTix.License.ModuleLicense and the unqualified
 * ModuleLicense type in both directions. Most fields are assigned directly. LicenseType and
 * AllowedUserType go through LicenseTypeConverter and UserTypeConverter. Unlike most converters in
 * this folder, no CustomConverters hook runs afterward, so the result holds exactly the listed
 * fields. The array methods apply the single-record method element by element and keep null arrays
 * and null elements as null.
 */
using ZenreTix.License;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88.Converters
{
    public static class ModuleLicenseConverter
    {
        public static ModuleLicense ToServices88(this ZenreTix.License.ModuleLicense source)
        {
            if (source == null)
                return null;
            // Signature is copied as it stands and is neither checked nor rebuilt here.
            // NumberOfLicenses and Unrestricted are also copied separately, and nothing in this
            // method ties one to the other.
            var target = new ModuleLicense
            {
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = LicenseTypeConverter.ToServices88(source.LicenseType),
                Unrestricted = source.Unrestricted,
                AllowedUserType = UserTypeConverter.ToServices88(source.AllowedUserType),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature,
            };
            // Nothing runs after the initializer, so any property it leaves out keeps the target
            // type's default value.
            return target;
        }
        public static ZenreTix.License.ModuleLicense FromServices88(this ModuleLicense source)
        {
            if (source == null)
                return null;
            // This mirrors ToServices88 field for field, with the two type values mapped back
            // through the FromServices88 methods of the same two converters. Keep the two lists in
            // step when a property is added, or that property is lost in one direction.
            var target = new ZenreTix.License.ModuleLicense
            {
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = LicenseTypeConverter.FromServices88(source.LicenseType),
                Unrestricted = source.Unrestricted,
                AllowedUserType = UserTypeConverter.FromServices88(source.AllowedUserType),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature,
            };
            return target;
        }
        public static ModuleLicense[] ToServices88(this ZenreTix.License.ModuleLicense[] source)
        {
            if (source == null)
                return null;
            var target = new ModuleLicense[source.Length];
            // The output keeps length and order, and a null element maps to null through the
            // single-record null check.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static ZenreTix.License.ModuleLicense[] FromServices88(this ModuleLicense[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.License.ModuleLicense[source.Length];
            // This is the same walk in reverse. An empty array yields an empty array.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
	}
}
