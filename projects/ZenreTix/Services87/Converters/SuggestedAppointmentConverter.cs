using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.SuggestedAppointment"/&gt; into an instance of type &lt;see cref="SuggestedAppointment"/&gt;.
  /// </summary>
  public static class SuggestedAppointmentConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="SuggestedAppointment"/&gt;.
    /// </summary>
    public static SuggestedAppointment ToServices87(this ZenreTix.CRM.Services.SuggestedAppointment source)
    {
      // A null source yields null rather than an empty contract object, so callers must handle a
      // null result.
      if (source == null)
      {
        return null;
      }

      var dest = new SuggestedAppointment
      {
        AutoSuggest = source.AutoSuggest,
        Deleted = source.Deleted,
        DaysFuture = source.DaysFuture,
        Tooltip = source.Tooltip,
        Text = source.Text,
        TaskId = source.TaskId,
        SuggestedAppointmentId = source.SuggestedAppointmentId,
        SaleTypeStageLinkId = source.SaleTypeStageLinkId,
        RegisteredAssociateId = source.RegisteredAssociateId,
        Rank = source.Rank,
        ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
        Name = source.Name,
        Duration = source.Duration,
        Associate = AssociateConverter.ToServices87(source.Associate),
      };
      // The Carrier base part is copied only after the initializer, so anything CustomConverters
      // sets on the base overrides the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.SuggestedAppointment"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointment FromServices87(this SuggestedAppointment source)
    {
      // A null contract object maps back to null, keeping null symmetric in both directions.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.SuggestedAppointment
      {
        AutoSuggest = source.AutoSuggest,
        Deleted = source.Deleted,
        DaysFuture = source.DaysFuture,
        Tooltip = source.Tooltip,
        Text = source.Text,
        TaskId = source.TaskId,
        SuggestedAppointmentId = source.SuggestedAppointmentId,
        SaleTypeStageLinkId = source.SaleTypeStageLinkId,
        RegisteredAssociateId = source.RegisteredAssociateId,
        Rank = source.Rank,
        ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
        Name = source.Name,
        Duration = source.Duration,
        Associate = AssociateConverter.FromServices87(source.Associate),
      };
      // The Carrier base part is copied after the initializer, so base members set here win over
      // the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="SuggestedAppointment"/>[].
    /// </summary>
    public static SuggestedAppointment[] ToServices87(this ZenreTix.CRM.Services.SuggestedAppointment[] source)
    {
      // A null array returns null, while an empty array returns a new empty array, so the two stay
      // distinguishable.
      if (source == null)
      {
        return null;
      }
      
      // The result has the same length and order as the source, and a null element stays null at
      // the same index.
      var array = new SuggestedAppointment[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SuggestedAppointmentConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.SuggestedAppointment"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointment[] FromServices87(this SuggestedAppointment[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.SuggestedAppointment[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SuggestedAppointmentConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
