/*
 * Converts a license owner, with its name, description and two sets of module license links,
 * between CRM and Services84 types. RestrictedModuleLicenses and UnrestrictedModuleLicenses both
 * go through ModuleLicenseLinkConverter. Each link therefore runs its own CustomConverters hook
 * before the owner's hook runs.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class LicenseOwnerConverter
    {
        /// <summary>
        /// The two link sets are converted independently of each other. A null set stays null and
        /// an empty one stays empty.
        /// </summary>
        public static LicenseOwner ToServices84(this ZenreTix.CRM.Services.LicenseOwner source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new LicenseOwner{
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices84(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices84(source.UnrestrictedModuleLicenses),
            };
            // Runs after both link sets are converted, so the hook sees the owner with its links
            // already in Services84 form.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse direction, with the same order: links first, then the owner's FromServices84
        /// hook.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseOwner FromServices84(this LicenseOwner source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.LicenseOwner{
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices84(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices84(source.UnrestrictedModuleLicenses),
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Keeps length and order. Two owners with a null at index 1 give two results with null at
        /// index 1.
        /// </summary>
        public static LicenseOwner[] ToServices84(this ZenreTix.CRM.Services.LicenseOwner[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new LicenseOwner[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = LicenseOwnerConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same element-by-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseOwner[] FromServices84(this LicenseOwner[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.LicenseOwner[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = LicenseOwnerConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
