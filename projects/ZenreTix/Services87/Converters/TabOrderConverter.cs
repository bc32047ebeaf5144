using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.TabOrder"/&gt; into an instance of type &lt;see cref="TabOrder"/&gt;.
  /// </summary>
  public static class TabOrderConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TabOrder"/&gt;.
    /// </summary>
    public static TabOrder ToServices87(this ZenreTix.CRM.Services.TabOrder source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // Order is copied unchanged, with no renumbering or duplicate check across tabs.
      var dest = new TabOrder
      {
        TabOrderId = source.TabOrderId,
        TabName = source.TabName,
        Order = source.Order,
        AssociateId = source.AssociateId,
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.TabOrder"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.TabOrder FromServices87(this TabOrder source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.TabOrder
      {
        TabOrderId = source.TabOrderId,
        TabName = source.TabName,
        Order = source.Order,
        AssociateId = source.AssociateId,
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TabOrder"/>[].
    /// </summary>
    public static TabOrder[] ToServices87(this ZenreTix.CRM.Services.TabOrder[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Element order is kept, which matters because tab order also lives in each Order value.
      var array = new TabOrder[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TabOrderConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.TabOrder"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.TabOrder[] FromServices87(this TabOrder[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.TabOrder[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TabOrderConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
