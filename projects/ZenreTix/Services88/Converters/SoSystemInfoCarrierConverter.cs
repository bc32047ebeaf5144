/*
 * Maps the system-information carrier between the CRM.Services and Services88 forms: license,
 * build, version, database and company details, plus expiry counters. Most properties are assigned
 * unchanged. License and BuildType go through their own converters. AccumulatedNextCheckDate has
 * its DateTimeKind reset to Unspecified when it is sent to Services88, but it is passed back
 * untouched in the other direction. After the property copy, each single-object method hands the
 * source and the result to CustomConverters, and the array methods convert element by element
 * through those single-object methods.
 */
using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Carrier with system information. 
    /// </summary> 
    public static class SoSystemInfoCarrierConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.SoSystemInfoCarrier to ZenreTix.Services88.SoSystemInfoCarrier
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SoSystemInfoCarrier instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.SoSystemInfoCarrier object.</returns>
        public static ZenreTix.Services88.SoSystemInfoCarrier ToServices88(this ZenreTix.CRM.Services.SoSystemInfoCarrier source)
        {
            // A missing carrier converts to null, not to an object with default values.
            if (source == null)
            {
                return null;
            }

            // DateTime.SpecifyKind keeps the ticks and changes only the Kind, so no time-zone
            // shift happens. For example, 12:00 UTC arrives as 12:00 with Kind Unspecified.
            // License and BuildType are converted with LicenseInfoConverter and
            // NetServerBuildTypeConverter instead of being assigned directly.
            ZenreTix.Services88.SoSystemInfoCarrier result = new ZenreTix.Services88.SoSystemInfoCarrier()
            {
                License = ZenreTix.Services88.Converters.LicenseInfoConverter.ToServices88(source.License),
                WarningEnglish = source.WarningEnglish,
                WarningResource = source.WarningResource,
                BranchName = source.BranchName,
                BuildLabel = source.BuildLabel,
                AssemblyVersion = source.AssemblyVersion,
                AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified),
                FileVersion = source.FileVersion,
                Description = source.Description,
                DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry,
                BuildType = ZenreTix.Services88.Converters.NetServerBuildTypeConverter.ToServices88(source.BuildType),
                DatabaseVersion = source.DatabaseVersion,
                IsUnicode = source.IsUnicode,
                CompanyName = source.CompanyName,
                CompanyId = source.CompanyId,
                DatabaseType = source.DatabaseType,
                DatabaseMinor = source.DatabaseMinor,
                DatabaseName = source.DatabaseName,
                IsOnTravel = source.IsOnTravel,
                IsSatellite = source.IsSatellite
            };

            // The hook runs after every property above is set, so it can read the converted
            // License and BuildType on the result.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.SoSystemInfoCarrier to ZenreTix.CRM.Services.SoSystemInfoCarrier
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SoSystemInfoCarrier instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.SoSystemInfoCarrier object.</returns>
        public static ZenreTix.CRM.Services.SoSystemInfoCarrier FromServices88(this ZenreTix.Services88.SoSystemInfoCarrier source)
        {
            // The null check is the same in the reverse direction.
            if (source == null)
            {
                return null;
            }

            // AccumulatedNextCheckDate is copied with whatever Kind it carries. A value that went
            // CRM to Services88 and back therefore ends with Kind Unspecified, not its original
            // Kind.
            ZenreTix.CRM.Services.SoSystemInfoCarrier result = new ZenreTix.CRM.Services.SoSystemInfoCarrier()
            {
                License = ZenreTix.Services88.Converters.LicenseInfoConverter.FromServices88(source.License),
                WarningEnglish = source.WarningEnglish,
                WarningResource = source.WarningResource,
                BranchName = source.BranchName,
                BuildLabel = source.BuildLabel,
                AssemblyVersion = source.AssemblyVersion,
                AccumulatedNextCheckDate = source.AccumulatedNextCheckDate,
                FileVersion = source.FileVersion,
                Description = source.Description,
                DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry,
                BuildType = ZenreTix.Services88.Converters.NetServerBuildTypeConverter.FromServices88(source.BuildType),
                DatabaseVersion = source.DatabaseVersion,
                IsUnicode = source.IsUnicode,
                CompanyName = source.CompanyName,
                CompanyId = source.CompanyId,
                DatabaseType = source.DatabaseType,
                DatabaseMinor = source.DatabaseMinor,
                DatabaseName = source.DatabaseName,
                IsOnTravel = source.IsOnTravel,
                IsSatellite = source.IsSatellite
            };

            // The reverse hook is called after the nested License and BuildType conversions have
            // finished.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.SoSystemInfoCarrier to an array of ZenreTix.Services88.SoSystemInfoCarrier
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SoSystemInfoCarrier[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.SoSystemInfoCarrier objects.</returns>
        public static ZenreTix.Services88.SoSystemInfoCarrier[] ToServices88(this ZenreTix.CRM.Services.SoSystemInfoCarrier[] source)
        {
            // A null array returns null; an empty one yields an empty result.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The result has the same length, so each carrier keeps its index.
            var result = new ZenreTix.Services88.SoSystemInfoCarrier[length];
            for (var i = 0; i < length; i++)
            {
                // This uses the single-object overload, so each element also passes through the
                // custom hook, and null entries stay null.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.SoSystemInfoCarrier to an array of ZenreTix.CRM.Services.SoSystemInfoCarrier
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SoSystemInfoCarrier[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.SoSystemInfoCarrier objects.</returns>
        public static ZenreTix.CRM.Services.SoSystemInfoCarrier[] FromServices88(this ZenreTix.Services88.SoSystemInfoCarrier[] source)
        {
            // Going back, a null array gives null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            // The output is sized to match the input, and order is preserved.
            var result = new ZenreTix.CRM.Services.SoSystemInfoCarrier[length];
            for (var i = 0; i < length; i++)
            {
                // Each element goes through FromServices88 for one carrier, including its nested
                // License and BuildType conversions.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
