/*
 * Converts license owners between the ZenreTix.CRM.Services and Services88 types in both
 * directions. Name and Description are copied directly. The restricted and unrestricted module
 * license lists are each converted through ModuleLicenseLinkConverter, and CustomConverters then
 * runs on the pair. The array overloads call the single-object methods for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LicenseOwnerConverter
    {
        public static LicenseOwner ToServices88(this ZenreTix.CRM.Services.LicenseOwner source)
        {
            if (source == null)
            {
                return null;
            }

            // The two module license collections are converted separately, and each goes to the
            // property of the same name, so restricted and unrestricted entries do not mix.
            var result = new LicenseOwner
            {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices88(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices88(source.UnrestrictedModuleLicenses),
            };

            // This runs after both nested collections have been converted and assigned, so the
            // hook sees the complete owner.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.LicenseOwner FromServices88(this LicenseOwner source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors ToServices88, with the nested lists passed back through
            // ModuleLicenseLinkConverter.FromServices88.
            var result = new ZenreTix.CRM.Services.LicenseOwner
            {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices88(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices88(source.UnrestrictedModuleLicenses),
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static LicenseOwner[] ToServices88(this ZenreTix.CRM.Services.LicenseOwner[] source)
        {
            if (source == null)
            {
                return null;
            }

            // This returns an array of equal length. For example, [owner, null] becomes [owner',
            // null], because the single-object method maps null to null.
            var result = new LicenseOwner[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.LicenseOwner[] FromServices88(this LicenseOwner[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.LicenseOwner[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
