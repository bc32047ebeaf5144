/*
 * Maps license data between the ZenreTix.License types and the Services85 contract, both ways and
 * for arrays. The converters nest: ExtendedLicenseInfo holds a New and a Current LicenseInfo plus
 * an array of ExtendedModuleLicense, each ExtendedModuleLicense holds a New and a Current module
 * license, and LicenseInfo holds its module licenses and a signed public key. Each single-object
 * method returns a freshly built object straight from its initializer. Dates are relabelled
 * Unspecified only toward Services85 and are copied unchanged on the way back.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    /// <summary>
    /// Maps license check results between ZenreTix.License types and the Services85 contract;
    /// unlike the CRM converters, no CustomConverters step runs here.
    /// </summary>
    public static class CheckLicenseStatusResultConverter
    {
        /// <summary>
        /// Returns null for null input. LicenseStatus is translated by its own converter; Message
        /// and Url are copied as given.
        /// </summary>
        public static CheckLicenseStatusResult ToServices85(this ZenreTix.License.CheckLicenseStatusResult source)
        {
            if (source is null) { return null; }

            return new CheckLicenseStatusResult
            {
                LicenseStatus = LicenseStatusConverter.ToServices85(source.LicenseStatus),
                Message = source.Message,
                Url = source.Url,
            };
        }

        public static ZenreTix.License.CheckLicenseStatusResult FromServices85(this CheckLicenseStatusResult source)
        {
            if (source is null) { return null; }

            return new ZenreTix.License.CheckLicenseStatusResult
            {
                LicenseStatus = LicenseStatusConverter.FromServices85(source.LicenseStatus),
                Message = source.Message,
                Url = source.Url,
            };
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static CheckLicenseStatusResult[] ToServices85(this ZenreTix.License.CheckLicenseStatusResult[] source)
        {
            if (source is null) { return null; }

            var target = new CheckLicenseStatusResult[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the License direction.
        /// </summary>
        public static ZenreTix.License.CheckLicenseStatusResult[] FromServices85(this CheckLicenseStatusResult[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.License.CheckLicenseStatusResult[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }

    /// <summary>
    /// Converts the result that pairs a current license with a new candidate license, together with
    /// per-module comparisons.
    /// </summary>
    public static class ExtendedLicenseInfoConverter
    {
        public static ExtendedLicenseInfo ToServices85(this ZenreTix.License.ExtendedLicenseInfo source)
        {
            if (source is null) { return null; }

            // New and Current pass through the same LicenseInfoConverter, so either can be null
            // independently and then maps to null. AccumulatedNextCheckDate keeps its ticks and
            // only has its Kind set to Unspecified.
            return new ExtendedLicenseInfo
            {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = LicenseInfoConverter.ToServices85(source.New),
                Current = LicenseInfoConverter.ToServices85(source.Current),
                ExtendedModuleLicenses = ExtendedModuleLicenseConverter.ToServices85(source.ExtendedModuleLicenses),
                AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified),
            };
        }

        public static ZenreTix.License.ExtendedLicenseInfo FromServices85(this ExtendedLicenseInfo source)
        {
            if (source is null) { return null; }

            // AccumulatedNextCheckDate is copied without SpecifyKind, so a round trip leaves it
            // with Kind Unspecified instead of its original Kind.
            return new ZenreTix.License.ExtendedLicenseInfo
            {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = LicenseInfoConverter.FromServices85(source.New),
                Current = LicenseInfoConverter.FromServices85(source.Current),
                ExtendedModuleLicenses = ExtendedModuleLicenseConverter.FromServices85(source.ExtendedModuleLicenses),
                AccumulatedNextCheckDate = source.AccumulatedNextCheckDate,
            };
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static ExtendedLicenseInfo[] ToServices85(this ZenreTix.License.ExtendedLicenseInfo[] source)
        {
            if (source is null) { return null; }

            var target = new ExtendedLicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        public static ZenreTix.License.ExtendedLicenseInfo[] FromServices85(this ExtendedLicenseInfo[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.License.ExtendedLicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }

    /// <summary>
    /// Converts a per-module comparison of the current and new license with its seat counts.
    /// </summary>
    public static class ExtendedModuleLicenseConverter
    {
        public static ExtendedModuleLicense ToServices85(this ZenreTix.License.ExtendedModuleLicense source)
        {
            if (source is null) { return null; }

            // The six counts are copied as given, and none is derived from another. For example,
            // InUse 3, Free 2 and Total 10 pass through as 3, 2 and 10 without any check that they
            // add up.
            return new ExtendedModuleLicense
            {
                New = ModuleLicenseConverter.ToServices85(source.New),
                Current = ModuleLicenseConverter.ToServices85(source.Current),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal,
            };
        }

        public static ZenreTix.License.ExtendedModuleLicense FromServices85(this ExtendedModuleLicense source)
        {
            if (source is null) { return null; }

            return new ZenreTix.License.ExtendedModuleLicense
            {
                New = ModuleLicenseConverter.FromServices85(source.New),
                Current = ModuleLicenseConverter.FromServices85(source.Current),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal,
            };
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and
        /// ExtendedLicenseInfoConverter uses this for ExtendedModuleLicenses.
        /// </summary>
        public static ExtendedModuleLicense[] ToServices85(this ZenreTix.License.ExtendedModuleLicense[] source)
        {
            if (source is null) { return null; }

            var target = new ExtendedModuleLicense[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the License direction.
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense[] FromServices85(this ExtendedModuleLicense[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.License.ExtendedModuleLicense[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }

    /// <summary>
    /// Converts the full license record, including its dates, its module licenses and its signing
    /// data.
    /// </summary>
    public static class LicenseInfoConverter
    {
        public static LicenseInfo ToServices85(this ZenreTix.License.LicenseInfo source)
        {
            if (source is null) { return null; }

            // All five dates go through SpecifyKind, so their ticks are kept and only the Kind
            // becomes Unspecified. PublicKey is rebuilt by SignedPublicKeyConverter, while
            // Signature is assigned as it is.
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
                ModuleLicenses = ModuleLicenseConverter.ToServices85(source.ModuleLicenses),
                PublicKey = SignedPublicKeyConverter.ToServices85(source.PublicKey),
                Signature = source.Signature,
            };
        }

        public static ZenreTix.License.LicenseInfo FromServices85(this LicenseInfo source)
        {
            if (source is null) { return null; }

            // The same fields are mapped back, with the dates copied unchanged and the nested
            // module licenses and public key passed through their converters.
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
                ModuleLicenses = ModuleLicenseConverter.FromServices85(source.ModuleLicenses),
                PublicKey = SignedPublicKeyConverter.FromServices85(source.PublicKey),
                Signature = source.Signature,
            };
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static LicenseInfo[] ToServices85(this ZenreTix.License.LicenseInfo[] source)
        {
            if (source is null) { return null; }

            var target = new LicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the License direction.
        /// </summary>
        public static ZenreTix.License.LicenseInfo[] FromServices85(this LicenseInfo[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.License.LicenseInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
