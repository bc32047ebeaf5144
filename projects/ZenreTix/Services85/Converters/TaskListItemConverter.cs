using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts TaskListItem between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class TaskListItemConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static TaskListItem ToServices85(this ZenreTix.CRM.Services.TaskListItem source)
    {
        // A null item maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new TaskListItem()
        {
            TaskListItemId = source.TaskListItemId, Value = source.Value, Direction = source.Direction.ToServices85(), Type = source.Type.ToServices85(), Tooltip = source.Tooltip, Deleted = source.Deleted, IntentId = source.IntentId, Rank = source.Rank, IsDefaultAlldayEvent = source.IsDefaultAlldayEvent, IsDefaultFree = source.IsDefaultFree, IsDefaultPublished = source.IsDefaultPublished, ColorIndex = source.ColorIndex.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.TaskListItem FromServices85(this TaskListItem source)
    {
        // A null item maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.TaskListItem()
        {
            TaskListItemId = source.TaskListItemId, Value = source.Value, Direction = source.Direction.FromServices85(), Type = source.Type.FromServices85(), Tooltip = source.Tooltip, Deleted = source.Deleted, IntentId = source.IntentId, Rank = source.Rank, IsDefaultAlldayEvent = source.IsDefaultAlldayEvent, IsDefaultFree = source.IsDefaultFree, IsDefaultPublished = source.IsDefaultPublished, ColorIndex = source.ColorIndex.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of TaskListItem from the current version to the Services85 version
    /// </summary>
    public static TaskListItem[] ToServices85(this ZenreTix.CRM.Services.TaskListItem[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new TaskListItem[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Null elements pass through as null.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of TaskListItem from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.TaskListItem[] FromServices85(this TaskListItem[] source)
    {
        // A null array maps to null, and an empty array maps to an empty array.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.TaskListItem[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // Each result index matches the same source index.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
