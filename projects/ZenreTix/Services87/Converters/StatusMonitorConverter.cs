/*
 * Converts StatusMonitor in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Names, counters and flags are copied one to one.
 * LastGenerated and GenerationStart have their Kind reset to Unspecified only on the way to
 * Services87. Each single-object method ends with a CustomConverters call on the finished result.
 * The array methods call the single-object methods per element.
 */
using ZenreTix.CRM.Services;
using System;

namespace ZenreTix.Services87.Converters
{
  public static class StatusMonitorConverter
  {
    public static StatusMonitor ToServices87(this ZenreTix.CRM.Services.StatusMonitor source)
    {
      if (source == null)
        return null;
      // The only transformed values are the two date properties. Everything else is a plain
      // assignment.
      var result = new StatusMonitor
      {
        OwnerTable = source.OwnerTable,
        Rank = source.Rank,
        DefaultTask = source.DefaultTask,
        DefaultTaskText = source.DefaultTaskText,
        IsVisual = source.IsVisual,
        LastGenerated = System.DateTime.SpecifyKind(source.LastGenerated, System.DateTimeKind.Unspecified),
        Description = source.Description,
        Name = source.Name,
        StatusMonitorId = source.StatusMonitorId,
        PictureId = source.PictureId,
        NeedsUpdate = source.NeedsUpdate,
        Deleted = source.Deleted,
        NumMatches = source.NumMatches,
        NumNeedUpdate = source.NumNeedUpdate,
        GenerationStart = System.DateTime.SpecifyKind(source.GenerationStart, System.DateTimeKind.Unspecified),
      };
      // The hook runs after the initializer, so anything it sets on result replaces the copied
      // value.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.StatusMonitor FromServices87(this StatusMonitor source)
    {
      if (source == null)
        return null;
      // This mirrors the forward list, with the two dates copied without any Kind change. A value
      // that went out as Unspecified therefore comes back as Unspecified.
      var result = new ZenreTix.CRM.Services.StatusMonitor
      {
        OwnerTable = source.OwnerTable,
        Rank = source.Rank,
        DefaultTask = source.DefaultTask,
        DefaultTaskText = source.DefaultTaskText,
        IsVisual = source.IsVisual,
        LastGenerated = source.LastGenerated,
        Description = source.Description,
        Name = source.Name,
        StatusMonitorId = source.StatusMonitorId,
        PictureId = source.PictureId,
        NeedsUpdate = source.NeedsUpdate,
        Deleted = source.Deleted,
        NumMatches = source.NumMatches,
        NumNeedUpdate = source.NumNeedUpdate,
        GenerationStart = source.GenerationStart,
      };
      // This is the reverse hook, which also runs after all properties are set.
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static StatusMonitor[] ToServices87(this ZenreTix.CRM.Services.StatusMonitor[] source)
    {
      if (source == null)
        return null;
      // Length and order are preserved, and null elements stay null.
      var result = new StatusMonitor[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.StatusMonitor[] FromServices87(this StatusMonitor[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.StatusMonitor[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
