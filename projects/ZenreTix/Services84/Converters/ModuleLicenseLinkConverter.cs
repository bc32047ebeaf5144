/*
 * Maps module license link records, with their count fields, assignability and display text,
 * between CRM and Services84 types. Each single-object method copies twelve properties one to one
 * and then calls the CustomConverters hook. The array methods map element by element.
 * LicenseOwnerConverter sends its restricted and unrestricted links through this class.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ModuleLicenseLinkConverter
    {
        /// <summary>
        /// Total, Free, InUse and Assigned are copied as given. Nothing here works out one of them
        /// from the others.
        /// </summary>
        public static ModuleLicenseLink ToServices84(this ZenreTix.CRM.Services.ModuleLicenseLink source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ModuleLicenseLink{
                Unrestricted = source.Unrestricted,
                Total = source.Total,
                Tooltip = source.Tooltip,
                CanAssign = source.CanAssign,
                Free = source.Free,
                InUse = source.InUse,
                Assigned = source.Assigned,
                ModuleLicenseId = source.ModuleLicenseId,
                Name = source.Name,
                Description = source.Description,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                SortOrder = source.SortOrder,
            };
            // Runs after all twelve properties are set, so anything the hook assigns overrides the
            // plain copy.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse mapping of the same twelve properties, followed by the FromServices84 hook.
        /// </summary>
        public static ZenreTix.CRM.Services.ModuleLicenseLink FromServices84(this ModuleLicenseLink source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ModuleLicenseLink{
                Unrestricted = source.Unrestricted,
                Total = source.Total,
                Tooltip = source.Tooltip,
                CanAssign = source.CanAssign,
                Free = source.Free,
                InUse = source.InUse,
                Assigned = source.Assigned,
                ModuleLicenseId = source.ModuleLicenseId,
                Name = source.Name,
                Description = source.Description,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                SortOrder = source.SortOrder,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// A null array gives null and an empty array stays empty. Each link keeps its index, and
        /// null links stay null.
        /// </summary>
        public static ModuleLicenseLink[] ToServices84(this ZenreTix.CRM.Services.ModuleLicenseLink[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ModuleLicenseLink[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ModuleLicenseLinkConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same per-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ModuleLicenseLink[] FromServices84(this ModuleLicenseLink[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ModuleLicenseLink[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ModuleLicenseLinkConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
