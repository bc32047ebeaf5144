/*
 * Converts SoSystemInfoCarrier in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Version, database and company fields are copied one to
 * one. License and BuildType go through their own converter classes. AccumulatedNextCheckDate has
 * its Kind reset to Unspecified only on the outgoing path. Each single-object method ends with a
 * CustomConverters call on the finished result.
 */
using ZenreTix.CRM.Services;
using System;

namespace ZenreTix.Services87.Converters
{
  public static class SoSystemInfoCarrierConverter
  {
    public static SoSystemInfoCarrier ToServices87(this ZenreTix.CRM.Services.SoSystemInfoCarrier source)
    {
      if (source == null)
        return null;
      // License is converted by LicenseInfoConverter and BuildType by NetServerBuildTypeConverter.
      // Every other property is a direct assignment.
      var result = new SoSystemInfoCarrier
      {
        License = LicenseInfoConverter.ToServices87(source.License),
        WarningEnglish = source.WarningEnglish,
        WarningResource = source.WarningResource,
        BranchName = source.BranchName,
        BuildLabel = source.BuildLabel,
        AssemblyVersion = source.AssemblyVersion,
        AccumulatedNextCheckDate = System.DateTime.SpecifyKind(source.AccumulatedNextCheckDate, System.DateTimeKind.Unspecified),
        FileVersion = source.FileVersion,
        Description = source.Description,
        DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry,
        BuildType = NetServerBuildTypeConverter.ToServices87(source.BuildType),
        DatabaseVersion = source.DatabaseVersion,
        IsUnicode = source.IsUnicode,
        CompanyName = source.CompanyName,
        CompanyId = source.CompanyId,
        DatabaseType = source.DatabaseType,
        DatabaseMinor = source.DatabaseMinor,
        DatabaseName = source.DatabaseName,
        IsOnTravel = source.IsOnTravel,
        IsSatellite = source.IsSatellite,
      };
      // The hook runs after the initializer, so any value it sets on result replaces the copied
      // one.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.SoSystemInfoCarrier FromServices87(this SoSystemInfoCarrier source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.SoSystemInfoCarrier
      {
        License = LicenseInfoConverter.FromServices87(source.License),
        WarningEnglish = source.WarningEnglish,
        WarningResource = source.WarningResource,
        BranchName = source.BranchName,
        BuildLabel = source.BuildLabel,
        AssemblyVersion = source.AssemblyVersion,
        AccumulatedNextCheckDate = source.AccumulatedNextCheckDate,
        FileVersion = source.FileVersion,
        Description = source.Description,
        DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry,
        BuildType = NetServerBuildTypeConverter.FromServices87(source.BuildType),
        DatabaseVersion = source.DatabaseVersion,
        IsUnicode = source.IsUnicode,
        CompanyName = source.CompanyName,
        CompanyId = source.CompanyId,
        DatabaseType = source.DatabaseType,
        DatabaseMinor = source.DatabaseMinor,
        DatabaseName = source.DatabaseName,
        IsOnTravel = source.IsOnTravel,
        IsSatellite = source.IsSatellite,
      };
      // This is the reverse hook, which also runs after every property has been copied.
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static SoSystemInfoCarrier[] ToServices87(this ZenreTix.CRM.Services.SoSystemInfoCarrier[] source)
    {
      if (source == null)
        return null;
      // Length and order are preserved, and a null element stays null.
      var result = new SoSystemInfoCarrier[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.SoSystemInfoCarrier[] FromServices87(this SoSystemInfoCarrier[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.SoSystemInfoCarrier[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
