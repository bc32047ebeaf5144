/*
 * Maps license owner records between the CRM service model and the Services87 model in both
 * directions, as extension methods on single objects and on arrays. Each single-object method
 * copies the name and description directly, hands both module license lists to
 * ModuleLicenseLinkConverter, and then passes the source and the result to CustomConverters. The
 * array methods loop over the single-object methods, so every element goes through the same steps.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    public static class LicenseOwnerConverter {
        public static ZenreTix.Services87.LicenseOwner? ToServices87(this ZenreTix.CRM.Services.LicenseOwner? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.Services87.LicenseOwner {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices87(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.ToServices87(source.UnrestrictedModuleLicenses)
            };

            // Called only after the initializer has set every mapped field, so CustomConverters
            // receives a fully populated target alongside its source.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            return value;
        }

        public static ZenreTix.CRM.Services.LicenseOwner? FromServices87(this ZenreTix.Services87.LicenseOwner? source) {
            if (source == null) {
                return null;
            }

            var value = new ZenreTix.CRM.Services.LicenseOwner {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices87(source.RestrictedModuleLicenses),
                UnrestrictedModuleLicenses = ModuleLicenseLinkConverter.FromServices87(source.UnrestrictedModuleLicenses)
            };

            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        public static ZenreTix.Services87.LicenseOwner[]? ToServices87(this ZenreTix.CRM.Services.LicenseOwner[]? source) {
            if (source == null) {
                return null;
            }

            // The result keeps the source length and order. An empty input yields an empty array,
            // and a null element stays null at the same index because the single-object overload
            // returns null for it.
            var array = new ZenreTix.Services87.LicenseOwner[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        public static ZenreTix.CRM.Services.LicenseOwner[]? FromServices87(this ZenreTix.Services87.LicenseOwner[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.LicenseOwner[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
