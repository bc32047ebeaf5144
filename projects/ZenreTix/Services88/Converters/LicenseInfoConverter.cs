/*
 * Converts license descriptions between ZenreTix.License.LicenseInfo and the Services88
 * LicenseInfo, in both directions. Unlike the CRM converters, it calls no CustomConverters hook;
 * each method returns the initializer result directly. Nested module licenses and the signed
 * public key go through ModuleLicenseConverter and SignedPublicKeyConverter. Toward Services88,
 * the five date properties have their DateTimeKind reset to Unspecified; the reverse direction
 * copies dates as they arrive.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class LicenseInfoConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise a new Services88 license is built in one
        /// expression.
        /// </summary>
        public static LicenseInfo ToServices88(this ZenreTix.License.LicenseInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // DateTime.SpecifyKind keeps the ticks and changes only the Kind flag. For example,
            // 2024-01-31 00:00 with Kind Utc becomes 2024-01-31 00:00 with Kind Unspecified, with
            // no hour shift, so the wall-clock value is preserved while any time zone meaning is
            // dropped. The other fields are assigned as they are, and the nested collections and
            // key are delegated to their own converters.
            return new LicenseInfo
            {
                CompanyName = source.CompanyName,
                SerialNr = source.SerialNr,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                NextCheckDate = DateTime.SpecifyKind(source.NextCheckDate, DateTimeKind.Unspecified),
                MaintenanceDate = DateTime.SpecifyKind(source.MaintenanceDate, DateTimeKind.Unspecified),
                AdminWarningDate = DateTime.SpecifyKind(source.AdminWarningDate, DateTimeKind.Unspecified),
                ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified),
                GraceDate = DateTime.SpecifyKind(source.GraceDate, DateTimeKind.Unspecified),
                ExtraFlags = source.ExtraFlags,
                LicenseUrl = source.LicenseUrl,
                LicenseVersion = source.LicenseVersion,
                DeploymentType = source.DeploymentType,
                ProductType = source.ProductType,
                ProductDescription = source.ProductDescription,
                ModuleLicenses = ModuleLicenseConverter.ToServices88(source.ModuleLicenses),
                PublicKey = SignedPublicKeyConverter.ToServices88(source.PublicKey),
                Signature = source.Signature,
            };
        }

        /// <summary>
        /// This is the reverse of ToServices88, but the dates are not given a Kind here. A value
        /// that went out through ToServices88 therefore comes back with Kind Unspecified, not the
        /// Kind it originally had.
        /// </summary>
        public static ZenreTix.License.LicenseInfo FromServices88(this LicenseInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // No post-mapping hook follows this initializer, so any field not listed here keeps
            // the default set by the LicenseInfo constructor.
            return new ZenreTix.License.LicenseInfo
            {
                CompanyName = source.CompanyName,
                SerialNr = source.SerialNr,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                NextCheckDate = source.NextCheckDate,
                MaintenanceDate = source.MaintenanceDate,
                AdminWarningDate = source.AdminWarningDate,
                ExpiryDate = source.ExpiryDate,
                GraceDate = source.GraceDate,
                ExtraFlags = source.ExtraFlags,
                LicenseUrl = source.LicenseUrl,
                LicenseVersion = source.LicenseVersion,
                DeploymentType = source.DeploymentType,
                ProductType = source.ProductType,
                ProductDescription = source.ProductDescription,
                ModuleLicenses = ModuleLicenseConverter.FromServices88(source.ModuleLicenses),
                PublicKey = SignedPublicKeyConverter.FromServices88(source.PublicKey),
                Signature = source.Signature,
            };
        }

        /// <summary>
        /// Each element is converted with the single-object method above, so null slots stay null
        /// and the order is preserved.
        /// </summary>
        public static LicenseInfo[] ToServices88(this ZenreTix.License.LicenseInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The length always equals source.Length; an empty input gives a new empty array.
            var result = new LicenseInfo[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.License.LicenseInfo[] FromServices88(this LicenseInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.License.LicenseInfo[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
