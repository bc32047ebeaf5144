using ZenreTix.CRM.Documents;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Documents.TemplateInfo"/&gt; into an instance of type &lt;see cref="TemplateInfo"/&gt;.
  /// </summary>
  public static class TemplateInfoConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TemplateInfo"/&gt;.
    /// </summary>
    public static TemplateInfo ToServices87(this ZenreTix.CRM.Documents.TemplateInfo source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // The object is returned straight from the initializer with no Carrier step, so only these
      // four members cross over.
      return new TemplateInfo
      {
        Name = source.Name,
        Description = source.Description,
        ExternalReference = source.ExternalReference,
        PluginId = source.PluginId,
      };
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Documents.TemplateInfo"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Documents.TemplateInfo FromServices87(this TemplateInfo source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      // As in the other direction, no Carrier step runs, so only the four listed members are set.
      return new ZenreTix.CRM.Documents.TemplateInfo
      {
        Name = source.Name,
        Description = source.Description,
        ExternalReference = source.ExternalReference,
        PluginId = source.PluginId,
      };
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TemplateInfo"/>[].
    /// </summary>
    public static TemplateInfo[] ToServices87(this ZenreTix.CRM.Documents.TemplateInfo[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new TemplateInfo[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TemplateInfoConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Documents.TemplateInfo"/>[].
    /// </summary>
    public static ZenreTix.CRM.Documents.TemplateInfo[] FromServices87(this TemplateInfo[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Documents.TemplateInfo[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TemplateInfoConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
