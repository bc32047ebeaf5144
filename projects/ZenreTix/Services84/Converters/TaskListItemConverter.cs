/*
 * Converts task list items between the CRM.Services and Services84 models in both directions,
 * singly or as arrays. Direction, Type and ColorIndex are converted through their own extensions,
 * and the other nine properties are copied as they are. CustomConverters then receives source and
 * target.
 */
namespace ZenreTix.Services84.Converters
{
    using System;

    public static class TaskListItemConverter
    {
        /// <summary>
        /// Null yields null. Deleted is carried over, so a deleted item is converted like any
        /// other.
        /// </summary>
        public static TaskListItem ToServices84(this ZenreTix.CRM.Services.TaskListItem source)
        {
            if (source == null)
            {
                return null;
            }

            // The three IsDefault flags are copied one by one, so each keeps its own value.
            // ColorIndex is converted through an extension rather than assigned directly.
            var target = new TaskListItem
            {
                TaskListItemId = source.TaskListItemId,
                Value = source.Value,
                Direction = source.Direction.ToServices84(),
                Type = source.Type.ToServices84(),
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IntentId = source.IntentId,
                Rank = source.Rank,
                IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
                IsDefaultFree = source.IsDefaultFree,
                IsDefaultPublished = source.IsDefaultPublished,
                ColorIndex = source.ColorIndex.ToServices84()
            };
            // Runs after the initializer, so the target it receives already holds all twelve
            // mapped values.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.TaskListItem FromServices84(this TaskListItem source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse mapping of the same twelve properties, with Direction, Type and ColorIndex
            // going through FromServices84.
            var target = new ZenreTix.CRM.Services.TaskListItem
            {
                TaskListItemId = source.TaskListItemId,
                Value = source.Value,
                Direction = source.Direction.FromServices84(),
                Type = source.Type.FromServices84(),
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IntentId = source.IntentId,
                Rank = source.Rank,
                IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
                IsDefaultFree = source.IsDefaultFree,
                IsDefaultPublished = source.IsDefaultPublished,
                ColorIndex = source.ColorIndex.FromServices84()
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static TaskListItem[] ToServices84(this ZenreTix.CRM.Services.TaskListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Keeps the same length and order as the source. Null items stay null, and a null
            // array returns null.
            var targetArray = new TaskListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.TaskListItem[] FromServices84(this TaskListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse array conversion. An empty array yields a new empty array, not null.
            var targetArray = new ZenreTix.CRM.Services.TaskListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
