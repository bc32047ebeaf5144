/*
 * Converts granted module licences between the CRM service type and the Services86 contract type,
 * in both directions, for single objects and for arrays. Most fields are copied as they are, and
 * the licence type goes through LicenseTypeConverter. The expiry date is the one field treated
 * differently by direction. Each single conversion ends with the matching CustomConverters call,
 * and the array overloads convert element by element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps granted module licences between the formats, including licence type and expiry.
    /// </summary>
    public static class GrantedModuleLicenseConverter
    {
        public static ZenreTix.Services86.GrantedModuleLicense ToServices86(this ZenreTix.CRM.Services.GrantedModuleLicense source)
        {
            if (source == null)
            {
                return null;
            }

            // ExpiryDate keeps its ticks, but DateTime.SpecifyKind resets its Kind to Unspecified.
            // For example, a UTC value of 12:00 stays 12:00 with no zone attached. No time-zone
            // conversion is done, so the clock time is never shifted.
            var target = new ZenreTix.Services86.GrantedModuleLicense
            {
                OwnerId = source.OwnerId,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                ModuleId = source.ModuleId,
                Name = source.Name,
                Description = source.Description,
                Version = source.Version,
                LicenseType = ZenreTix.Services86.Converters.LicenseTypeConverter.ToServices86(source.LicenseType),
                ExtraFlags = source.ExtraFlags,
                SortOrder = source.SortOrder,
                LicenseNumber = source.LicenseNumber,
                IsHidden = source.IsHidden,
                IsUnrestricted = source.IsUnrestricted,
                ExpiryDate = System.DateTime.SpecifyKind(source.ExpiryDate, System.DateTimeKind.Unspecified),
            };
            // Runs after the field copy, so it has the final say on the target.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Reverse mapping. Here ExpiryDate is copied with whatever Kind the contract value has,
        /// and it is not reset. A CRM value that was UTC or local therefore comes back as
        /// Unspecified after a round trip, unless a custom hook changes it, while the clock time is
        /// kept.
        /// </summary>
        public static ZenreTix.CRM.Services.GrantedModuleLicense FromServices86(this ZenreTix.Services86.GrantedModuleLicense source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.GrantedModuleLicense
            {
                OwnerId = source.OwnerId,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                ModuleId = source.ModuleId,
                Name = source.Name,
                Description = source.Description,
                Version = source.Version,
                LicenseType = ZenreTix.Services86.Converters.LicenseTypeConverter.FromServices86(source.LicenseType),
                ExtraFlags = source.ExtraFlags,
                SortOrder = source.SortOrder,
                LicenseNumber = source.LicenseNumber,
                IsHidden = source.IsHidden,
                IsUnrestricted = source.IsUnrestricted,
                ExpiryDate = source.ExpiryDate,
            };
            // As in ToServices86, the hook runs after the initializer and can overwrite any of the
            // mapped fields, including the licence type and expiry date.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.GrantedModuleLicense[] ToServices86(this ZenreTix.CRM.Services.GrantedModuleLicense[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.Services86.GrantedModuleLicense[source.Length];
            // Each element goes through the single-object conversion, so the ExpiryDate Kind reset
            // also applies to every array entry.
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        /// <summary>
        /// Mirror of the array ToServices86: null gives null, one converted slot is made per source
        /// slot, and null elements stay null.
        /// </summary>
        public static ZenreTix.CRM.Services.GrantedModuleLicense[] FromServices86(this ZenreTix.Services86.GrantedModuleLicense[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.GrantedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
