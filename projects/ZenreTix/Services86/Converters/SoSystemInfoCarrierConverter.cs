/*
 * Converts system information carriers between ZenreTix.CRM.Services and Services86. License and
 * BuildType go through their own converters, and AccumulatedNextCheckDate is re-tagged as Kind
 * Unspecified only toward Services86. The remaining members are assigned directly: version
 * strings, database details, company data, flags and the expiry day count. Each single-object
 * method ends with the CustomConverters hook on the filled result, and the array overloads call
 * those methods once per element.
 */
using System;
namespace ZenreTix.Services86.Converters
{
	public static class SoSystemInfoCarrierConverter
	{
		public static SoSystemInfoCarrier ToServices86(this ZenreTix.CRM.Services.SoSystemInfoCarrier source)
		{
			if (source is null)
				return null;
			// SpecifyKind keeps the stored time and only sets Kind, so a Local check date of 06:00
			// becomes 06:00 Unspecified. DaysUntilNetServerExpiry is copied, not recalculated, so
			// it stays relative to when source was filled.
			var result = new SoSystemInfoCarrier()
			{
				License = LicenseInfoConverter.ToServices86(source.License),
				WarningEnglish = source.WarningEnglish,
				WarningResource = source.WarningResource,
				BranchName = source.BranchName,
				BuildLabel = source.BuildLabel,
				AssemblyVersion = source.AssemblyVersion,
				AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified),
				FileVersion = source.FileVersion,
				Description = source.Description,
				DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry,
				BuildType = NetServerBuildTypeConverter.ToServices86(source.BuildType),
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
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.SoSystemInfoCarrier FromServices86(this SoSystemInfoCarrier source)
		{
			if (source is null)
				return null;
			// AccumulatedNextCheckDate is assigned without SpecifyKind here, so this direction
			// keeps whatever Kind the Services86 value has.
			var result = new ZenreTix.CRM.Services.SoSystemInfoCarrier()
			{
				License = LicenseInfoConverter.FromServices86(source.License),
				WarningEnglish = source.WarningEnglish,
				WarningResource = source.WarningResource,
				BranchName = source.BranchName,
				BuildLabel = source.BuildLabel,
				AssemblyVersion = source.AssemblyVersion,
				AccumulatedNextCheckDate = source.AccumulatedNextCheckDate,
				FileVersion = source.FileVersion,
				Description = source.Description,
				DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry,
				BuildType = NetServerBuildTypeConverter.FromServices86(source.BuildType),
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
			// This runs after the initializer, so the hook sees License and BuildType already
			// converted.
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static SoSystemInfoCarrier[] ToServices86(this ZenreTix.CRM.Services.SoSystemInfoCarrier[] source)
		{
			if (source is null)
				return null;
			// A null array yields null and an empty one yields an empty array. Each slot is filled
			// from the matching input index.
			var results = new SoSystemInfoCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.SoSystemInfoCarrier[] FromServices86(this SoSystemInfoCarrier[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.SoSystemInfoCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
