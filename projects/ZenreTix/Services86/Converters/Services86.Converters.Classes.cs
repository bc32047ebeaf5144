/*
 * Maps objects between the ZenreTix.CRM.Services and ZenreTix.License types and their same-named
 * counterparts in ZenreTix.Services86, with one static class of extension methods per type. Each
 * class pairs a single-object ToServices86/FromServices86, which builds a new target through an
 * object initializer, with array overloads that allocate a result of the same length and run the
 * single-object method on each slot. Enum and nested members go through further
 * ToServices86/FromServices86 extensions, so converting a parent also converts those members. Only
 * the CRM.Services types pass through the CustomConverters hook after the initializer. DateTime
 * fields lose their Kind on the way into Services86 and come back as they are.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using ZenreTix.Util;
using System;
using System.ComponentModel;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts free-text search settings in both directions; the two operator members go through
    /// their own conversion extensions, while the flags, counts and date are assigned directly.
    /// </summary>
    public static class FreeTextConverter
    {
        /// <summary>
        /// Gives null for a null source; otherwise fills a new Services86.FreeText from the CRM one
        /// and then hands both objects to the CustomConverters hook before returning the target.
        /// </summary>
        public static ZenreTix.Services86.FreeText ToServices86(this ZenreTix.CRM.Services.FreeText source)
        {
            if (source is null)
                return null;

            // SpecifyKind keeps the ticks of LastGenerated but sets its Kind to Unspecified, so a
            // Utc 12:00 arrives as a plain 12:00 with no zone tag. The operator conversions run
            // while the initializer is evaluated, which is before the hook below sees the target.
            var target = new ZenreTix.Services86.FreeText {
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = source.SingleWordOperator.ToServices86(),
                MultiWordOperator = source.MultiWordOperator.ToServices86(),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = System.DateTime.SpecifyKind(source.LastGenerated, System.DateTimeKind.Unspecified),
                AutoEnableTravelAreas = source.AutoEnableTravelAreas};
            // Called only after every property above has been assigned, so anything the hook
            // writes into target is final; nothing in this method assigns to target after it.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping with the same null rule. LastGenerated is assigned without SpecifyKind,
        /// so a CRM value that went out as Utc and comes back through here keeps the Unspecified
        /// Kind it got on the way out.
        /// </summary>
        public static ZenreTix.CRM.Services.FreeText FromServices86(this ZenreTix.Services86.FreeText source)
        {
            if (source is null)
                return null;

            // Assigns the same seven properties as the forward direction, so a field added on one
            // side must be added in both initializers or it will be dropped on one leg of a round
            // trip.
            var target = new ZenreTix.CRM.Services.FreeText {
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = source.SingleWordOperator.FromServices86(),
                MultiWordOperator = source.MultiWordOperator.FromServices86(),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = source.LastGenerated,
                AutoEnableTravelAreas = source.AutoEnableTravelAreas};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Array form: a null array gives null and an empty array gives an empty array. Each index
        /// is converted in turn into a result of equal length, so order is kept and a null element
        /// stays null; three entries with a null in the middle give three entries with a null in
        /// the middle.
        /// </summary>
        public static ZenreTix.Services86.FreeText[] ToServices86(this ZenreTix.CRM.Services.FreeText[] source)
        {
            if (source is null)
                return null;

            // Sized from source.Length up front, so the loop writes each slot exactly once and
            // never resizes.
            var result = new ZenreTix.Services86.FreeText[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Same shape as the forward array overload, calling the single-object FromServices86 for
        /// each index.
        /// </summary>
        public static ZenreTix.CRM.Services.FreeText[] FromServices86(this ZenreTix.Services86.FreeText[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.FreeText[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts import column descriptors; all three properties are plain assignments, and the CRM
    /// direction still runs the CustomConverters hook so extra mapping can be added there.
    /// </summary>
    public static class ImportColumnInfoConverter
    {
        /// <summary>
        /// Returns null for null input, otherwise copies Name, DisplayName and Locked into a new
        /// Services86.ImportColumnInfo and passes it through the hook.
        /// </summary>
        public static ZenreTix.Services86.ImportColumnInfo ToServices86(this ZenreTix.CRM.Services.ImportColumnInfo source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.ImportColumnInfo {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked};
            // The hook gets the source and the already populated target, in that order, mirroring
            // the call in every other CRM.Services converter in this file.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse of the method above: null in gives null out, and the hook runs after the three
        /// properties are copied.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportColumnInfo FromServices86(this ZenreTix.Services86.ImportColumnInfo source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ImportColumnInfo {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Keeps the length and order of the input; an entry that is null yields a null entry
        /// because the single-object method returns null for it.
        /// </summary>
        public static ZenreTix.Services86.ImportColumnInfo[] ToServices86(this ZenreTix.CRM.Services.ImportColumnInfo[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ImportColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array counterpart of FromServices86; null input returns null rather than an empty array,
        /// so callers must keep checking for null.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportColumnInfo[] FromServices86(this ZenreTix.Services86.ImportColumnInfo[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.ImportColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts an import batch made of line and column collections; neither collection is assigned
    /// directly, each goes through its own conversion call.
    /// </summary>
    public static class ImportErpDataConverter
    {
        /// <summary>
        /// Null gives null. Otherwise ImportLines and ColumnInfos are each converted by a nested
        /// ToServices86 call inside the initializer, and only then does the hook receive the
        /// parent.
        /// </summary>
        public static ZenreTix.Services86.ImportErpData ToServices86(this ZenreTix.CRM.Services.ImportErpData source)
        {
            if (source is null)
                return null;

            // Both nested conversions finish before the hook below runs, so the hook already sees
            // converted lines and column infos on target.
            var target = new ZenreTix.Services86.ImportErpData {
                ImportLines = source.ImportLines.ToServices86(),
                ColumnInfos = source.ColumnInfos.ToServices86()};
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse direction for the batch; the nested FromServices86 calls run first, then the
        /// hook.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportErpData FromServices86(this ZenreTix.Services86.ImportErpData source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ImportErpData {
                ImportLines = source.ImportLines.FromServices86(),
                ColumnInfos = source.ColumnInfos.FromServices86()};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Converts a batch array slot by slot; each slot's own lines and columns are converted
        /// inside the per-element call.
        /// </summary>
        public static ZenreTix.Services86.ImportErpData[] ToServices86(this ZenreTix.CRM.Services.ImportErpData[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ImportErpData[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Inverse of the array overload above, with the same null and empty handling.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportErpData[] FromServices86(this ZenreTix.Services86.ImportErpData[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.ImportErpData[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts one import row, including its operation and type, which go through their own
    /// conversion extensions.
    /// </summary>
    public static class ImportLineConverter
    {
        /// <summary>
        /// Null in gives null out. Values is assigned as is with no conversion call, while
        /// Operation and Type are each converted before the hook runs.
        /// </summary>
        public static ZenreTix.Services86.ImportLine ToServices86(this ZenreTix.CRM.Services.ImportLine source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.ImportLine {
                Values = source.Values,
                Selected = source.Selected,
                Operation = source.Operation.ToServices86(),
                Type = source.Type.ToServices86(),
                ExternalKey = source.ExternalKey};
            // Runs after ExternalKey and the other properties are set, so the hook can read them
            // on either object.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Mirror of ToServices86; Values is again assigned without a conversion call, and
        /// Operation and Type go back through FromServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportLine FromServices86(this ZenreTix.Services86.ImportLine source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ImportLine {
                Values = source.Values,
                Selected = source.Selected,
                Operation = source.Operation.FromServices86(),
                Type = source.Type.FromServices86(),
                ExternalKey = source.ExternalKey};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Called by the ImportErpData converter for its ImportLines when that member resolves
        /// here; a null array returns null and each line is converted by index.
        /// </summary>
        public static ZenreTix.Services86.ImportLine[] ToServices86(this ZenreTix.CRM.Services.ImportLine[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ImportLine[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse; the result has the same length as the input and a null line stays null.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportLine[] FromServices86(this ZenreTix.Services86.ImportLine[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.ImportLine[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a license status result from the ZenreTix.License namespace; unlike the
    /// CRM.Services converters it has no CustomConverters step and returns the initializer result
    /// directly.
    /// </summary>
    public static class CheckLicenseStatusResultConverter
    {
        /// <summary>
        /// Returns null for null input; LicenseStatus goes through its own conversion extension,
        /// and Message and Url are assigned directly.
        /// </summary>
        public static ZenreTix.Services86.CheckLicenseStatusResult ToServices86(this ZenreTix.License.CheckLicenseStatusResult source)
        {
            if (source is null)
                return null;

            return new ZenreTix.Services86.CheckLicenseStatusResult {
                LicenseStatus = source.LicenseStatus.ToServices86(),
                Message = source.Message,
                Url = source.Url};
        }

        /// <summary>
        /// Reverse mapping, again with no hook: what the initializer builds is exactly what the
        /// caller gets.
        /// </summary>
        public static ZenreTix.License.CheckLicenseStatusResult FromServices86(this ZenreTix.Services86.CheckLicenseStatusResult source)
        {
            if (source is null)
                return null;

            return new ZenreTix.License.CheckLicenseStatusResult {
                LicenseStatus = source.LicenseStatus.FromServices86(),
                Message = source.Message,
                Url = source.Url};
        }

        /// <summary>
        /// Array form: the output length equals the input length, and a null entry produces a null
        /// entry.
        /// </summary>
        public static ZenreTix.Services86.CheckLicenseStatusResult[] ToServices86(this ZenreTix.License.CheckLicenseStatusResult[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.CheckLicenseStatusResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse using the single-object FromServices86 for each index.
        /// </summary>
        public static ZenreTix.License.CheckLicenseStatusResult[] FromServices86(this ZenreTix.Services86.CheckLicenseStatusResult[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.License.CheckLicenseStatusResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts the extended license picture, with its New and Current parts and the per-module
    /// list, each through its own conversion call.
    /// </summary>
    public static class ExtendedLicenseInfoConverter
    {
        /// <summary>
        /// Null gives null. Reason and CanBeActivated are copied; New, Current and
        /// ExtendedModuleLicenses are converted inside the initializer, so one call converts the
        /// whole nested structure the extensions reach.
        /// </summary>
        public static ZenreTix.Services86.ExtendedLicenseInfo ToServices86(this ZenreTix.License.ExtendedLicenseInfo source)
        {
            if (source is null)
                return null;

            // AccumulatedNextCheckDate gets Kind Unspecified with unchanged ticks, the same
            // treatment as the other outbound dates in this file.
            return new ZenreTix.Services86.ExtendedLicenseInfo {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = source.New.ToServices86(),
                Current = source.Current.ToServices86(),
                ExtendedModuleLicenses = source.ExtendedModuleLicenses.ToServices86(),
                AccumulatedNextCheckDate = System.DateTime.SpecifyKind(source.AccumulatedNextCheckDate, System.DateTimeKind.Unspecified)};
        }

        /// <summary>
        /// Reverse direction; AccumulatedNextCheckDate is assigned as is, so it keeps whatever Kind
        /// the Services86 value carries.
        /// </summary>
        public static ZenreTix.License.ExtendedLicenseInfo FromServices86(this ZenreTix.Services86.ExtendedLicenseInfo source)
        {
            if (source is null)
                return null;

            return new ZenreTix.License.ExtendedLicenseInfo {
                Reason = source.Reason,
                CanBeActivated = source.CanBeActivated,
                New = source.New.FromServices86(),
                Current = source.Current.FromServices86(),
                ExtendedModuleLicenses = source.ExtendedModuleLicenses.FromServices86(),
                AccumulatedNextCheckDate = source.AccumulatedNextCheckDate};
        }

        /// <summary>
        /// Array form with the usual rules: null stays null, empty stays empty, order is kept.
        /// </summary>
        public static ZenreTix.Services86.ExtendedLicenseInfo[] ToServices86(this ZenreTix.License.ExtendedLicenseInfo[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ExtendedLicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse; each element is rebuilt by the single-object FromServices86.
        /// </summary>
        public static ZenreTix.License.ExtendedLicenseInfo[] FromServices86(this ZenreTix.Services86.ExtendedLicenseInfo[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.License.ExtendedLicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts per-module license figures together with their New and Current parts; the six
    /// counts are plain assignments.
    /// </summary>
    public static class ExtendedModuleLicenseConverter
    {
        /// <summary>
        /// Null gives null. New and Current go through nested conversion calls; the counts are
        /// copied as given and none is recomputed from another, so Total 10, InUse 4 and Free 5
        /// pass through exactly as those three numbers.
        /// </summary>
        public static ZenreTix.Services86.ExtendedModuleLicense ToServices86(this ZenreTix.License.ExtendedModuleLicense source)
        {
            if (source is null)
                return null;

            return new ZenreTix.Services86.ExtendedModuleLicense {
                New = source.New.ToServices86(),
                Current = source.Current.ToServices86(),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal};
        }

        /// <summary>
        /// Reverse mapping with no hook; the six counts come back unchanged and New and Current go
        /// through FromServices86.
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense FromServices86(this ZenreTix.Services86.ExtendedModuleLicense source)
        {
            if (source is null)
                return null;

            return new ZenreTix.License.ExtendedModuleLicense {
                New = source.New.FromServices86(),
                Current = source.Current.FromServices86(),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal};
        }

        /// <summary>
        /// Array form used when a parent holds a list of these; a null entry yields null.
        /// </summary>
        public static ZenreTix.Services86.ExtendedModuleLicense[] ToServices86(this ZenreTix.License.ExtendedModuleLicense[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ExtendedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse, keeping the length and order of the input.
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense[] FromServices86(this ZenreTix.Services86.ExtendedModuleLicense[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.License.ExtendedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a full license description: owner fields, five dates, flags, product data, the
    /// module list, the public key and the signature.
    /// </summary>
    public static class LicenseInfoConverter
    {
        /// <summary>
        /// Null gives null. All five dates get Kind Unspecified with their ticks unchanged;
        /// ModuleLicenses and PublicKey are converted by nested calls, and every other field is
        /// assigned as is.
        /// </summary>
        public static ZenreTix.Services86.LicenseInfo ToServices86(this ZenreTix.License.LicenseInfo source)
        {
            if (source is null)
                return null;

            // Signature is assigned directly alongside the fields it travels with; nothing here
            // checks it or signs again, so changing a field in either initializer changes what the
            // caller receives next to that signature.
            return new ZenreTix.Services86.LicenseInfo {
                CompanyName = source.CompanyName,
                SerialNr = source.SerialNr,
                OwnerName = source.OwnerName,
                OwnerDescription = source.OwnerDescription,
                NextCheckDate = System.DateTime.SpecifyKind(source.NextCheckDate, System.DateTimeKind.Unspecified),
                MaintenanceDate = System.DateTime.SpecifyKind(source.MaintenanceDate, System.DateTimeKind.Unspecified),
                AdminWarningDate = System.DateTime.SpecifyKind(source.AdminWarningDate, System.DateTimeKind.Unspecified),
                ExpiryDate = System.DateTime.SpecifyKind(source.ExpiryDate, System.DateTimeKind.Unspecified),
                GraceDate = System.DateTime.SpecifyKind(source.GraceDate, System.DateTimeKind.Unspecified),
                ExtraFlags = source.ExtraFlags,
                LicenseUrl = source.LicenseUrl,
                LicenseVersion = source.LicenseVersion,
                DeploymentType = source.DeploymentType,
                ProductType = source.ProductType,
                ProductDescription = source.ProductDescription,
                ModuleLicenses = source.ModuleLicenses.ToServices86(),
                PublicKey = source.PublicKey.ToServices86(),
                Signature = source.Signature};
        }

        /// <summary>
        /// Reverse mapping; the five dates are assigned without SpecifyKind, and ModuleLicenses and
        /// PublicKey go back through FromServices86.
        /// </summary>
        public static ZenreTix.License.LicenseInfo FromServices86(this ZenreTix.Services86.LicenseInfo source)
        {
            if (source is null)
                return null;

            return new ZenreTix.License.LicenseInfo {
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
                ModuleLicenses = source.ModuleLicenses.FromServices86(),
                PublicKey = source.PublicKey.FromServices86(),
                Signature = source.Signature};
        }

        /// <summary>
        /// Array form with the standard null, empty and per-index behavior.
        /// </summary>
        public static ZenreTix.Services86.LicenseInfo[] ToServices86(this ZenreTix.License.LicenseInfo[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.LicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse; the output slot at index i always comes from the input slot at the same
        /// index.
        /// </summary>
        public static ZenreTix.License.LicenseInfo[] FromServices86(this ZenreTix.Services86.LicenseInfo[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.License.LicenseInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a license owner with its restricted and unrestricted module lists; this
    /// CRM.Services type runs the CustomConverters hook.
    /// </summary>
    public static class LicenseOwnerConverter
    {
        /// <summary>
        /// Null gives null. Both module lists are converted inside the initializer, then the hook
        /// receives the source and the filled target.
        /// </summary>
        public static ZenreTix.Services86.LicenseOwner ToServices86(this ZenreTix.CRM.Services.LicenseOwner source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.LicenseOwner {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = source.RestrictedModuleLicenses.ToServices86(),
                UnrestrictedModuleLicenses = source.UnrestrictedModuleLicenses.ToServices86()};
            // At this point both nested lists on target are already converted, so a hook that
            // reads them sees Services86 objects.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse direction: the nested lists go through FromServices86 first, then the hook runs.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseOwner FromServices86(this ZenreTix.Services86.LicenseOwner source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.LicenseOwner {
                Name = source.Name,
                Description = source.Description,
                RestrictedModuleLicenses = source.RestrictedModuleLicenses.FromServices86(),
                UnrestrictedModuleLicenses = source.UnrestrictedModuleLicenses.FromServices86()};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Array form; null input returns null and each owner is converted by index.
        /// </summary>
        public static ZenreTix.Services86.LicenseOwner[] ToServices86(this ZenreTix.CRM.Services.LicenseOwner[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.LicenseOwner[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse with the same length-preserving loop.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseOwner[] FromServices86(this ZenreTix.Services86.LicenseOwner[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.LicenseOwner[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a license operation outcome made of a success flag and a reason, followed by the
    /// CustomConverters hook.
    /// </summary>
    public static class LicenseResultConverter
    {
        /// <summary>
        /// Returns null for null input; Succeeded and Reason are copied before the hook sees the
        /// target.
        /// </summary>
        public static ZenreTix.Services86.LicenseResult ToServices86(this ZenreTix.CRM.Services.LicenseResult source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.LicenseResult {
                Succeeded = source.Succeeded,
                Reason = source.Reason};
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping; the hook runs last, so anything it sets on target is what the caller
        /// gets.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseResult FromServices86(this ZenreTix.Services86.LicenseResult source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.LicenseResult {
                Succeeded = source.Succeeded,
                Reason = source.Reason};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Array form; a null element stays null and the length is kept.
        /// </summary>
        public static ZenreTix.Services86.LicenseResult[] ToServices86(this ZenreTix.CRM.Services.LicenseResult[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.LicenseResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse, element by element.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseResult[] FromServices86(this ZenreTix.Services86.LicenseResult[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.LicenseResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a single module license from the ZenreTix.License namespace; like the other License
    /// types it has no CustomConverters step.
    /// </summary>
    public static class ModuleLicenseConverter
    {
        /// <summary>
        /// Null gives null. LicenseType and AllowedUserType go through their own conversion
        /// extensions; the remaining thirteen fields, Signature included, are assigned as is.
        /// </summary>
        public static ZenreTix.Services86.ModuleLicense ToServices86(this ZenreTix.License.ModuleLicense source)
        {
            if (source is null)
                return null;

            return new ZenreTix.Services86.ModuleLicense {
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = source.LicenseType.ToServices86(),
                Unrestricted = source.Unrestricted,
                AllowedUserType = source.AllowedUserType.ToServices86(),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature};
        }

        /// <summary>
        /// Reverse mapping of the same fifteen fields; the two type members are converted back with
        /// FromServices86 and the rest are assigned.
        /// </summary>
        public static ZenreTix.License.ModuleLicense FromServices86(this ZenreTix.Services86.ModuleLicense source)
        {
            if (source is null)
                return null;

            return new ZenreTix.License.ModuleLicense {
                OwnerName = source.OwnerName,
                ModuleName = source.ModuleName,
                ModuleDescription = source.ModuleDescription,
                ModuleTooltip = source.ModuleTooltip,
                ModuleVersion = source.ModuleVersion,
                LicenseType = source.LicenseType.FromServices86(),
                Unrestricted = source.Unrestricted,
                AllowedUserType = source.AllowedUserType.FromServices86(),
                NumberOfLicenses = source.NumberOfLicenses,
                ExtraFlags = source.ExtraFlags,
                ExtraInfo = source.ExtraInfo,
                SortOrder = source.SortOrder,
                IsHidden = source.IsHidden,
                PrerequisiteModuleName = source.PrerequisiteModuleName,
                Signature = source.Signature};
        }

        /// <summary>
        /// Array form reached when a parent's module list resolves here; null in, null out.
        /// </summary>
        public static ZenreTix.Services86.ModuleLicense[] ToServices86(this ZenreTix.License.ModuleLicense[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse; order and length match the input.
        /// </summary>
        public static ZenreTix.License.ModuleLicense[] FromServices86(this ZenreTix.Services86.ModuleLicense[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.License.ModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts the link between a module license and its holder, with counts, ids and display
    /// text, then runs the CustomConverters hook.
    /// </summary>
    public static class ModuleLicenseLinkConverter
    {
        /// <summary>
        /// Null gives null. All twelve properties are plain assignments with no nested conversions,
        /// so the hook is the only step that can change anything beyond a straight copy.
        /// </summary>
        public static ZenreTix.Services86.ModuleLicenseLink ToServices86(this ZenreTix.CRM.Services.ModuleLicenseLink source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.ModuleLicenseLink {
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
                SortOrder = source.SortOrder};
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping of the same twelve properties, followed by the hook.
        /// </summary>
        public static ZenreTix.CRM.Services.ModuleLicenseLink FromServices86(this ZenreTix.Services86.ModuleLicenseLink source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ModuleLicenseLink {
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
                SortOrder = source.SortOrder};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Array form; each link is converted by index and a null link yields null.
        /// </summary>
        public static ZenreTix.Services86.ModuleLicenseLink[] ToServices86(this ZenreTix.CRM.Services.ModuleLicenseLink[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.ModuleLicenseLink[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse with the same null and empty handling.
        /// </summary>
        public static ZenreTix.CRM.Services.ModuleLicenseLink[] FromServices86(this ZenreTix.Services86.ModuleLicenseLink[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.ModuleLicenseLink[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a signed public key, made of owner name, two dates, key and signature; there is no
    /// CustomConverters step.
    /// </summary>
    public static class SignedPublicKeyConverter
    {
        /// <summary>
        /// Null gives null. SignDate and ExpiryDate get Kind Unspecified with their ticks
        /// unchanged; Key and Signature are assigned as is.
        /// </summary>
        public static ZenreTix.Services86.SignedPublicKey ToServices86(this ZenreTix.License.SignedPublicKey source)
        {
            if (source is null)
                return null;

            return new ZenreTix.Services86.SignedPublicKey {
                OwnerName = source.OwnerName,
                SignDate = System.DateTime.SpecifyKind(source.SignDate, System.DateTimeKind.Unspecified),
                ExpiryDate = System.DateTime.SpecifyKind(source.ExpiryDate, System.DateTimeKind.Unspecified),
                Key = source.Key,
                Signature = source.Signature};
        }

        /// <summary>
        /// Reverse mapping; both dates keep whatever Kind the Services86 object holds.
        /// </summary>
        public static ZenreTix.License.SignedPublicKey FromServices86(this ZenreTix.Services86.SignedPublicKey source)
        {
            if (source is null)
                return null;

            return new ZenreTix.License.SignedPublicKey {
                OwnerName = source.OwnerName,
                SignDate = source.SignDate,
                ExpiryDate = source.ExpiryDate,
                Key = source.Key,
                Signature = source.Signature};
        }

        /// <summary>
        /// Array form with the standard per-index conversion.
        /// </summary>
        public static ZenreTix.Services86.SignedPublicKey[] ToServices86(this ZenreTix.License.SignedPublicKey[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.SignedPublicKey[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse, keeping the order of the input.
        /// </summary>
        public static ZenreTix.License.SignedPublicKey[] FromServices86(this ZenreTix.Services86.SignedPublicKey[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.License.SignedPublicKey[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts an amount class entry, with its range bounds, rank and currency id, and runs the
    /// CustomConverters hook.
    /// </summary>
    public static class AmountClassEntityConverter
    {
        /// <summary>
        /// Null gives null. AmountFrom and AmountTo are copied as given with no ordering check, so
        /// a range from 500 to 100 arrives as 500 and 100.
        /// </summary>
        public static ZenreTix.Services86.AmountClassEntity ToServices86(this ZenreTix.CRM.Services.AmountClassEntity source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.AmountClassEntity {
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId};
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping of the same eight properties, with the hook run last.
        /// </summary>
        public static ZenreTix.CRM.Services.AmountClassEntity FromServices86(this ZenreTix.Services86.AmountClassEntity source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.AmountClassEntity {
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Array form; length and order are kept and a null entry stays null.
        /// </summary>
        public static ZenreTix.Services86.AmountClassEntity[] ToServices86(this ZenreTix.CRM.Services.AmountClassEntity[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.AmountClassEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse, converting each entry by index.
        /// </summary>
        public static ZenreTix.CRM.Services.AmountClassEntity[] FromServices86(this ZenreTix.Services86.AmountClassEntity[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.AmountClassEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }

    /// <summary>
    /// Converts a business list item of id, value and tooltip, followed by the CustomConverters
    /// hook.
    /// </summary>
    public static class BusinessConverter
    {
        /// <summary>
        /// Returns null for null input; the three properties are copied before the hook sees the
        /// target.
        /// </summary>
        public static ZenreTix.Services86.Business ToServices86(this ZenreTix.CRM.Services.Business source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services86.Business {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip};
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping; the hook runs after Id, Value and Tooltip are set.
        /// </summary>
        public static ZenreTix.CRM.Services.Business FromServices86(this ZenreTix.Services86.Business source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.Business {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip};
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Array form; an empty input gives an empty output and a null input gives null.
        /// </summary>
        public static ZenreTix.Services86.Business[] ToServices86(this ZenreTix.CRM.Services.Business[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.Services86.Business[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = ToServices86(source[i]);
            return result;
        }

        /// <summary>
        /// Array inverse, the last of the per-type pairs in this file, with the same per-index loop
        /// as the others.
        /// </summary>
        public static ZenreTix.CRM.Services.Business[] FromServices86(this ZenreTix.Services86.Business[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.Business[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = FromServices86(source[i]);
            return result;
        }
    }
}
