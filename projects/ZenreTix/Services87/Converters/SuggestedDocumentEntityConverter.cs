using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.SuggestedDocumentEntity"/&gt; into an instance of type &lt;see cref="SuggestedDocumentEntity"/&gt;.
  /// </summary>
  public static class SuggestedDocumentEntityConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="SuggestedDocumentEntity"/&gt;.
    /// </summary>
    public static SuggestedDocumentEntity ToServices87(this ZenreTix.CRM.Services.SuggestedDocumentEntity source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // DoctmplId is copied as a plain value alongside the converted DocTmpl object, and nothing
      // here checks that the two agree.
      var dest = new SuggestedDocumentEntity
      {
        SuggestedDocumentId = source.SuggestedDocumentId,
        Name = source.Name,
        Tooltip = source.Tooltip,
        Rank = source.Rank,
        DoctmplId = source.DoctmplId,
        Header = source.Header,
        OurRef = source.OurRef,
        Deleted = source.Deleted,
        DocTmpl = DocumentTemplateConverter.ToServices87(source.DocTmpl),
        ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.ToServices87(source.ProjectTypeStatusLink),
        SaleTypeStageLink = SaleTypeStageLinkConverter.ToServices87(source.SaleTypeStageLink),
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.SuggestedDocumentEntity"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedDocumentEntity FromServices87(this SuggestedDocumentEntity source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.SuggestedDocumentEntity
      {
        SuggestedDocumentId = source.SuggestedDocumentId,
        Name = source.Name,
        Tooltip = source.Tooltip,
        Rank = source.Rank,
        DoctmplId = source.DoctmplId,
        Header = source.Header,
        OurRef = source.OurRef,
        Deleted = source.Deleted,
        DocTmpl = DocumentTemplateConverter.FromServices87(source.DocTmpl),
        ProjectTypeStatusLink = ProjectTypeStatusLinkConverter.FromServices87(source.ProjectTypeStatusLink),
        SaleTypeStageLink = SaleTypeStageLinkConverter.FromServices87(source.SaleTypeStageLink),
      };
      // The Carrier base is copied after the initializer, so base members set here win.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="SuggestedDocumentEntity"/>[].
    /// </summary>
    public static SuggestedDocumentEntity[] ToServices87(this ZenreTix.CRM.Services.SuggestedDocumentEntity[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // The output keeps source length and order, with null elements preserved in place.
      var array = new SuggestedDocumentEntity[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SuggestedDocumentEntityConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.SuggestedDocumentEntity"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedDocumentEntity[] FromServices87(this SuggestedDocumentEntity[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.SuggestedDocumentEntity[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SuggestedDocumentEntityConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
