using ZenreTix.CRM;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.TimeZoneRule"/&gt; into an instance of type &lt;see cref="TimeZoneRule"/&gt;.
  /// </summary>
  public static class TimeZoneRuleConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TimeZoneRule"/&gt;.
    /// </summary>
    public static TimeZoneRule ToServices87(this ZenreTix.CRM.TimeZoneRule source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // There is no Carrier step here; the offset, patterns and day and month values are copied
      // with no range check.
      return new TimeZoneRule
      {
        TZOffset = source.TZOffset,
        StartRulePattern = source.StartRulePattern,
        EndRulePattern = source.EndRulePattern,
        StartDay = source.StartDay,
        StartMonth = source.StartMonth,
        EndDay = source.EndDay,
        EndMonth = source.EndMonth,
      };
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.TimeZoneRule"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.TimeZoneRule FromServices87(this TimeZoneRule source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      // As in the other direction, only the seven listed members are set.
      return new ZenreTix.CRM.TimeZoneRule
      {
        TZOffset = source.TZOffset,
        StartRulePattern = source.StartRulePattern,
        EndRulePattern = source.EndRulePattern,
        StartDay = source.StartDay,
        StartMonth = source.StartMonth,
        EndDay = source.EndDay,
        EndMonth = source.EndMonth,
      };
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TimeZoneRule"/>[].
    /// </summary>
    public static TimeZoneRule[] ToServices87(this ZenreTix.CRM.TimeZoneRule[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Order is kept, so callers relying on rule sequence see the same sequence.
      var array = new TimeZoneRule[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TimeZoneRuleConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.TimeZoneRule"/>[].
    /// </summary>
    public static ZenreTix.CRM.TimeZoneRule[] FromServices87(this TimeZoneRule[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.TimeZoneRule[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TimeZoneRuleConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
