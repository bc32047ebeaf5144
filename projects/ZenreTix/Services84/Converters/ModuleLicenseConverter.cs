/*
 * Maps a module license between the License library and Services84 types in both directions.
 * LicenseType goes through LicenseTypeConverter and AllowedUserType through UserTypeConverter. The
 * other thirteen properties, including Signature, are assigned directly. LicenseInfoConverter and
 * ExtendedModuleLicenseConverter pass module licenses through these methods, and no
 * CustomConverters hook is called.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ModuleLicenseConverter
    {
        /// <summary>
        /// This type has no date fields, so no Kind is re-tagged. NumberOfLicenses, SortOrder and
        /// Signature pass through unchanged.
        /// </summary>
        public static ModuleLicense ToServices84(this ZenreTix.License.ModuleLicense source)
        {
            if(source == null)
            {
                return null;
            }

            // Adding a property to either type means adding it to this initializer and to the one
            // in FromServices84. A property left out of one of them keeps its default on the other
            // side.
            var retval = new ModuleLicense{
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = LicenseTypeConverter.ToServices84(source.LicenseType),
                Unrestricted = source.Unrestricted,
                AllowedUserType = UserTypeConverter.ToServices84(source.AllowedUserType),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature,
            };
            return retval;
        }
        /// <summary>
        /// Reverse mapping, using the FromServices84 forms of LicenseTypeConverter and
        /// UserTypeConverter.
        /// </summary>
        public static ZenreTix.License.ModuleLicense FromServices84(this ModuleLicense source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.ModuleLicense{
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = LicenseTypeConverter.FromServices84(source.LicenseType),
                Unrestricted = source.Unrestricted,
                AllowedUserType = UserTypeConverter.FromServices84(source.AllowedUserType),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature,
            };
            return retval;
        }
        /// <summary>
        /// Keeps length and order. Three modules with a null at index 2 give three results with
        /// null at index 2, and an empty array stays empty.
        /// </summary>
        public static ModuleLicense[] ToServices84(this ZenreTix.License.ModuleLicense[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ModuleLicenseConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same element-by-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.License.ModuleLicense[] FromServices84(this ModuleLicense[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.ModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ModuleLicenseConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
