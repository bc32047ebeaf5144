using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.SaleTypeStageLink"/&gt; into an instance of type &lt;see cref="SaleTypeStageLink"/&gt;.
  /// </summary>
  public static class SaleTypeStageLinkConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="SaleTypeStageLink"/&gt;.
    /// </summary>
    public static SaleTypeStageLink ToServices87(this ZenreTix.CRM.Services.SaleTypeStageLink source)
    {
      // A null source yields null, so a missing stage link on a parent entity stays null.
      if (source == null)
      {
        return null;
      }

      // Names, tooltips and Probability are copied as they stand, with no lookup or range check.
      var dest = new SaleTypeStageLink
      {
        SaleTypeStageLinkId = source.SaleTypeStageLinkId,
        SaleTypeId = source.SaleTypeId,
        SaleTypeName = source.SaleTypeName,
        SaleTypeTooltip = source.SaleTypeTooltip,
        ProbId = source.ProbId,
        ProbName = source.ProbName,
        ProbTooltip = source.ProbTooltip,
        Probability = source.Probability,
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.SaleTypeStageLink"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.SaleTypeStageLink FromServices87(this SaleTypeStageLink source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.SaleTypeStageLink
      {
        SaleTypeStageLinkId = source.SaleTypeStageLinkId,
        SaleTypeId = source.SaleTypeId,
        SaleTypeName = source.SaleTypeName,
        SaleTypeTooltip = source.SaleTypeTooltip,
        ProbId = source.ProbId,
        ProbName = source.ProbName,
        ProbTooltip = source.ProbTooltip,
        Probability = source.Probability,
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="SaleTypeStageLink"/>[].
    /// </summary>
    public static SaleTypeStageLink[] ToServices87(this ZenreTix.CRM.Services.SaleTypeStageLink[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new SaleTypeStageLink[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SaleTypeStageLinkConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.SaleTypeStageLink"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.SaleTypeStageLink[] FromServices87(this SaleTypeStageLink[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.SaleTypeStageLink[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.SaleTypeStageLinkConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
