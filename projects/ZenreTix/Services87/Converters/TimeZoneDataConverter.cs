using ZenreTix.CRM;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.TimeZoneData"/&gt; into an instance of type &lt;see cref="TimeZoneData"/&gt;.
  /// </summary>
  public static class TimeZoneDataConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TimeZoneData"/&gt;.
    /// </summary>
    public static TimeZoneData ToServices87(this ZenreTix.CRM.TimeZoneData source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // The standard-time and daylight-time rule lists go through CustomConverters rather than
      // TimeZoneRuleConverter, so their null and empty handling is decided there.
      return new TimeZoneData
      {
        TZLocationID = source.TZLocationID,
        Name = source.Name,
        TZLocationCode = source.TZLocationCode,
        TZLocationCities = source.TZLocationCities,
        IsoNumber = source.IsoNumber,
        TimeZoneSTDRules = CustomConverters.ToServices87(source.TimeZoneSTDRules),
        TimeZoneDSTRules = CustomConverters.ToServices87(source.TimeZoneDSTRules),
      };
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.TimeZoneData"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.TimeZoneData FromServices87(this TimeZoneData source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      // There is no Carrier step; the rule lists are converted back through CustomConverters as
      // well.
      return new ZenreTix.CRM.TimeZoneData
      {
        TZLocationID = source.TZLocationID,
        Name = source.Name,
        TZLocationCode = source.TZLocationCode,
        TZLocationCities = source.TZLocationCities,
        IsoNumber = source.IsoNumber,
        TimeZoneSTDRules = CustomConverters.FromServices87(source.TimeZoneSTDRules),
        TimeZoneDSTRules = CustomConverters.FromServices87(source.TimeZoneDSTRules),
      };
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TimeZoneData"/>[].
    /// </summary>
    public static TimeZoneData[] ToServices87(this ZenreTix.CRM.TimeZoneData[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new TimeZoneData[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TimeZoneDataConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.TimeZoneData"/>[].
    /// </summary>
    public static ZenreTix.CRM.TimeZoneData[] FromServices87(this TimeZoneData[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.TimeZoneData[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TimeZoneDataConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
