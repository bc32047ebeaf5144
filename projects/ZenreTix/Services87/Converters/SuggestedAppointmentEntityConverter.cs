using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{

  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.SuggestedAppointmentEntity"/&gt; into an instance of type &lt;see cref="SuggestedAppointmentEntity"/&gt;.
  /// </summary>
  public static class SuggestedAppointmentEntityConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="SuggestedAppointmentEntity"/&gt;.
    /// </summary>
    public static SuggestedAppointmentEntity ToServices87(this ZenreTix.CRM.Services.SuggestedAppointmentEntity source)
    {
      // A null source yields null, which also lets nested link and task converters pass absent
      // children through as null.
      if (source == null)
      {
        return null;
      }

      // ProjectTypeStatusLink, SaleTypeStageLink and Type are deep-converted through their own
      // converters, so each nested value is a new contract object and not the source instance.
      var dest = new SuggestedAppointmentEntity
      {
        SuggestedAppointmentId = source.SuggestedAppointmentId,
        Name = source.Name,
        Tooltip = source.Tooltip,
        Rank = source.Rank,
        Deleted = source.Deleted,
        DaysFuture = source.DaysFuture,
        Duration = source.Duration,
        AutoSuggest = source.AutoSuggest,
        IsMilestone = source.IsMilestone,
        AssignToMember = source.AssignToMember,
        Text = source.Text,
        ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.ToServices87(source.ProjectTypeStatusLink),
        SaleTypeStageLink = SaleTypeStageLinkConverter.ToServices87(source.SaleTypeStageLink),
        Type = TaskConverter.ToServices87(source.Type),
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.SuggestedAppointmentEntity"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointmentEntity FromServices87(this SuggestedAppointmentEntity source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.SuggestedAppointmentEntity
      {
        SuggestedAppointmentId = source.SuggestedAppointmentId,
        Name = source.Name,
        Tooltip = source.Tooltip,
        Rank = source.Rank,
        Deleted = source.Deleted,
        DaysFuture = source.DaysFuture,
        Duration = source.Duration,
        AutoSuggest = source.AutoSuggest,
        IsMilestone = source.IsMilestone,
        AssignToMember = source.AssignToMember,
        Text = source.Text,
        ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.FromServices87(source.ProjectTypeStatusLink),
        SaleTypeStageLink = SaleTypeStageLinkConverter.FromServices87(source.SaleTypeStageLink),
        Type = TaskConverter.FromServices87(source.Type),
      };
      // The Carrier base is copied after the initializer, so base members set here take
      // precedence.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="SuggestedAppointmentEntity"/>[].
    /// </summary>
    public static SuggestedAppointmentEntity[] ToServices87(this ZenreTix.CRM.Services.SuggestedAppointmentEntity[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // The output keeps source length and order, and null elements remain null at the same index.
      var array = new SuggestedAppointmentEntity[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SuggestedAppointmentEntityConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.SuggestedAppointmentEntity"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointmentEntity[] FromServices87(this SuggestedAppointmentEntity[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.SuggestedAppointmentEntity[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SuggestedAppointmentEntityConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
