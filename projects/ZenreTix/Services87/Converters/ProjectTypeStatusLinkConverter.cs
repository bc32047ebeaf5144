using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.ProjectTypeStatusLink"/&gt; into an instance of type &lt;see cref="ProjectTypeStatusLink"/&gt;.
  /// </summary>
  public static class ProjectTypeStatusLinkConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="ProjectTypeStatusLink"/&gt;.
    /// </summary>
    public static ProjectTypeStatusLink ToServices87(this ZenreTix.CRM.Services.ProjectTypeStatusLink source)
    {
      // A null source yields null, so a missing status link on a parent entity stays null.
      if (source == null)
      {
        return null;
      }

      // Type and status names and tooltips are copied as plain values, with no lookup against the
      // ids.
      var dest = new ProjectTypeStatusLink
      {
        ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
        ProjTypeId = source.ProjTypeId,
        ProjTypeName = source.ProjTypeName,
        ProjTypeTooltip = source.ProjTypeTooltip,
        ProjStatusId = source.ProjStatusId,
        ProjStatusName = source.ProjStatusName,
        ProjStatusTooltip = source.ProjStatusTooltip,
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.ProjectTypeStatusLink"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.ProjectTypeStatusLink FromServices87(this ProjectTypeStatusLink source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.ProjectTypeStatusLink
      {
        ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
        ProjTypeId = source.ProjTypeId,
        ProjTypeName = source.ProjTypeName,
        ProjTypeTooltip = source.ProjTypeTooltip,
        ProjStatusId = source.ProjStatusId,
        ProjStatusName = source.ProjStatusName,
        ProjStatusTooltip = source.ProjStatusTooltip,
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="ProjectTypeStatusLink"/>[].
    /// </summary>
    public static ProjectTypeStatusLink[] ToServices87(this ZenreTix.CRM.Services.ProjectTypeStatusLink[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new ProjectTypeStatusLink[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.ProjectTypeStatusLinkConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.ProjectTypeStatusLink"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.ProjectTypeStatusLink[] FromServices87(this ProjectTypeStatusLink[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.ProjectTypeStatusLink[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.ProjectTypeStatusLinkConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
