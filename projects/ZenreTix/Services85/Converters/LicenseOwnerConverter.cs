/*
 * Maps LicenseOwner between the CRM service model and the Services85 contract, both ways and for
 * arrays. Name and Description are copied directly, and the restricted and unrestricted module
 * license lists each pass through ModuleLicenseLinkConverter. CustomConverters runs last on each
 * target.
 */
namespace ZenreTix.Services85.Converters
{
    public static class LicenseOwnerConverter
    {
        public static LicenseOwner ToServices85(this ZenreTix.CRM.Services.LicenseOwner source)
        {
            if (source is null) { return null; }

            // Both lists use the same link converter and are mapped separately. A link that
            // appears in both lists therefore appears in both outputs, and either list may be null
            // independently.
            var target = new ZenreTix.Services85.LicenseOwner
            {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices85(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices85(source.UnrestrictedModuleLicenses),
            };

            // Runs after the initializer, so the hook sees both converted lists.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.LicenseOwner FromServices85(this ZenreTix.Services85.LicenseOwner source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.LicenseOwner
            {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices85(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices85(source.UnrestrictedModuleLicenses),
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static LicenseOwner[] ToServices85(this ZenreTix.CRM.Services.LicenseOwner[] source)
        {
            if (source is null) { return null; }

            var target = new LicenseOwner[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseOwner[] FromServices85(this LicenseOwner[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.LicenseOwner[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
