using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.Task"/&gt; into an instance of type &lt;see cref="Task"/&gt;.
  /// </summary>
  public static class TaskConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="Task"/&gt;.
    /// </summary>
    public static Task ToServices87(this ZenreTix.CRM.Services.Task source)
    {
      // A null source yields null, so a missing task Type on a suggested appointment stays null.
      if (source == null)
      {
        return null;
      }

      // Only Id, Value and Tooltip are mapped here, and the rest comes from the Carrier step.
      var dest = new Task
      {
        Id = source.Id,
        Value = source.Value,
        Tooltip = source.Tooltip,
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.Task"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.Task FromServices87(this Task source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.Task
      {
        Id = source.Id,
        Value = source.Value,
        Tooltip = source.Tooltip,
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="Task"/>[].
    /// </summary>
    public static Task[] ToServices87(this ZenreTix.CRM.Services.Task[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new Task[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TaskConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.Task"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.Task[] FromServices87(this Task[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.Task[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TaskConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
