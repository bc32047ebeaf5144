using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.TemporaryKeyInfo"/&gt; into an instance of type &lt;see cref="TemporaryKeyInfo"/&gt;.
  /// </summary>
  public static class TemporaryKeyInfoConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TemporaryKeyInfo"/&gt;.
    /// </summary>
    public static TemporaryKeyInfo ToServices87(this ZenreTix.CRM.Services.TemporaryKeyInfo source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // IsExpired is copied as stored, not recomputed during conversion.
      var dest = new TemporaryKeyInfo
      {
        Domain = TemporaryKeyDomainConverter.ToServices87(source.Domain),
        TargetId = source.TargetId,
        PersonId = source.PersonId,
        IsExpired = source.IsExpired,
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.TemporaryKeyInfo"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.TemporaryKeyInfo FromServices87(this TemporaryKeyInfo source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.TemporaryKeyInfo
      {
        Domain = TemporaryKeyDomainConverter.FromServices87(source.Domain),
        TargetId = source.TargetId,
        PersonId = source.PersonId,
        IsExpired = source.IsExpired,
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TemporaryKeyInfo"/>[].
    /// </summary>
    public static TemporaryKeyInfo[] ToServices87(this ZenreTix.CRM.Services.TemporaryKeyInfo[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new TemporaryKeyInfo[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TemporaryKeyInfoConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.TemporaryKeyInfo"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.TemporaryKeyInfo[] FromServices87(this TemporaryKeyInfo[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.TemporaryKeyInfo[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TemporaryKeyInfoConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
