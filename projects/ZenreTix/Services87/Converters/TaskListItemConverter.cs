using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{

  /// <summary>
  /// Static converter class to convert an input of type &lt;see cref="ZenreTix.CRM.Services.TaskListItem"/&gt; into an instance of type &lt;see cref="TaskListItem"/&gt;.
  /// </summary>
  public static class TaskListItemConverter
  {

    /// <summary>
    /// Converts a source object to its service contract counterpart of type &lt;see cref="TaskListItem"/&gt;.
    /// </summary>
    public static TaskListItem ToServices87(this ZenreTix.CRM.Services.TaskListItem source)
    {
      // A null source yields null.
      if (source == null)
      {
        return null;
      }

      // Direction, Type and ColorIndex go through their own converters, while the flags and Rank
      // are copied unchanged.
      var dest = new TaskListItem
      {
        TaskListItemId = source.TaskListItemId,
        Value = source.Value,
        Direction = TaskDirectionConverter.ToServices87(source.Direction),
        Type = TaskTypeConverter.ToServices87(source.Type),
        Tooltip = source.Tooltip,
        Deleted = source.Deleted,
        IntentId = source.IntentId,
        Rank = source.Rank,
        IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
        IsDefaultFree = source.IsDefaultFree,
        IsDefaultPublished = source.IsDefaultPublished,
        ColorIndex = ColorIndexConverter.ToServices87(source.ColorIndex),
      };
      // The Carrier base is copied after the initializer, so base members set by CustomConverters
      // override the same members set above.
      CustomConverters.ToServices87((ZenreTix.CRM.Services.Carrier)source, (Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a service contract object to its counterpart of type &lt;see cref="ZenreTix.CRM.Services.TaskListItem"/&gt;.
    /// </summary>
    public static ZenreTix.CRM.Services.TaskListItem FromServices87(this TaskListItem source)
    {
      // A null contract object maps back to null.
      if (source == null)
      {
        return null;
      }

      var dest = new ZenreTix.CRM.Services.TaskListItem
      {
        TaskListItemId = source.TaskListItemId,
        Value = source.Value,
        Direction = TaskDirectionConverter.FromServices87(source.Direction),
        Type = TaskTypeConverter.FromServices87(source.Type),
        Tooltip = source.Tooltip,
        Deleted = source.Deleted,
        IntentId = source.IntentId,
        Rank = source.Rank,
        IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
        IsDefaultFree = source.IsDefaultFree,
        IsDefaultPublished = source.IsDefaultPublished,
        ColorIndex = ColorIndexConverter.FromServices87(source.ColorIndex),
      };
      // The Carrier base is copied after the initializer.
      CustomConverters.FromServices87((Carrier)source, (ZenreTix.CRM.Services.Carrier)dest);
      return dest;
    }
    
    /// <summary>
    /// Converts a source object array to its service contract counterpart of type <see cref="TaskListItem"/>[].
    /// </summary>
    public static TaskListItem[] ToServices87(this ZenreTix.CRM.Services.TaskListItem[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      // Length and order are kept, and null elements stay null.
      var array = new TaskListItem[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TaskListItemConverter.ToServices87(source[i]);
      }
      return array;
    }
    
    /// <summary>
    /// Converts a service contract object array to its counterpart of type <see cref="ZenreTix.CRM.Services.TaskListItem"/>[].
    /// </summary>
    public static ZenreTix.CRM.Services.TaskListItem[] FromServices87(this TaskListItem[] source)
    {
      // A null array returns null, and an empty array gives an empty array.
      if (source == null)
      {
        return null;
      }
      
      var array = new ZenreTix.CRM.Services.TaskListItem[source.Length];
      
      for (int i = 0; i < source.Length; i++)
      {
        array[i] = global::ZenreTix.Services87.Converters.TaskListItemConverter.FromServices87(source[i]);
      }
      return array;
    }
    
  }
  
}
