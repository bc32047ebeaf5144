/*
 * Translates full license records between the License library type and the Services84 type in both
 * directions. The outbound method re-tags five dates as DateTimeKind.Unspecified. It sends
 * ModuleLicenses through ModuleLicenseConverter and PublicKey through SignedPublicKeyConverter,
 * and assigns the rest directly. The inbound method copies the dates untouched.
 * ExtendedLicenseInfoConverter uses these methods for its New and Current licenses, and no
 * CustomConverters hook is called.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class LicenseInfoConverter
    {
        /// <summary>
        /// Signature is assigned as it stands, next to the converted fields. This method neither
        /// checks it nor recomputes it.
        /// </summary>
        public static LicenseInfo ToServices84(this ZenreTix.License.LicenseInfo source)
        {
            if(source == null)
            {
                return null;
            }

            // NextCheckDate, MaintenanceDate, AdminWarningDate, ExpiryDate and GraceDate each pass
            // through SpecifyKind, which keeps the ticks and sets Kind to Unspecified. No
            // time-zone shift is applied, so a Utc expiry and a Local expiry with the same clock
            // reading become identical values. A null ModuleLicenses or PublicKey stays null
            // through its converter.
            var retval = new LicenseInfo{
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
                ModuleLicenses = ModuleLicenseConverter.ToServices84(source.ModuleLicenses),
                PublicKey = SignedPublicKeyConverter.ToServices84(source.PublicKey),
                Signature = source.Signature,
            };
            return retval;
        }
        /// <summary>
        /// Inbound, the five dates keep whatever Kind the Services84 object gives them. A value
        /// that left as Utc therefore comes back as Unspecified.
        /// </summary>
        public static ZenreTix.License.LicenseInfo FromServices84(this LicenseInfo source)
        {
            if(source == null)
            {
                return null;
            }

            // Adding a property to either type means adding it to this initializer and to the one
            // in ToServices84. A property left out of one of them keeps its default on the other
            // side.
            var retval = new ZenreTix.License.LicenseInfo{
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
                ModuleLicenses = ModuleLicenseConverter.FromServices84(source.ModuleLicenses),
                PublicKey = SignedPublicKeyConverter.FromServices84(source.PublicKey),
                Signature = source.Signature,
            };
            return retval;
        }
        /// <summary>
        /// Each license is converted separately. The array keeps its length and null entries stay
        /// null.
        /// </summary>
        public static LicenseInfo[] ToServices84(this ZenreTix.License.LicenseInfo[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new LicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = LicenseInfoConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same per-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.License.LicenseInfo[] FromServices84(this LicenseInfo[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.LicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = LicenseInfoConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
