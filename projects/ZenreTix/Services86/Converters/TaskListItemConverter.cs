/*
 * Converts task list items between the ZenreTix.CRM.Services type and the Services86 type, both
 * ways, singly or as arrays. Nine members are copied directly. Direction, Type and ColorIndex go
 * through TaskDirectionConverter, TaskTypeConverter and ColorIndexConverter. CustomConverters then
 * receives the source and target. The array methods map each element through the single-item
 * method.
 */
namespace ZenreTix.Services86.Converters
{
    using System;
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class TaskListItemConverter
    {
        public static ZenreTix.Services86.TaskListItem ToServices86(this SOVCSVC.TaskListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // Nine of the twelve members are assigned as they are. The three IsDefault flags,
            // Deleted and Rank are copied without any check, and IntentId passes through with no
            // lookup.
            var target = new ZenreTix.Services86.TaskListItem
            {
                TaskListItemId = source.TaskListItemId,
                Value = source.Value,
                Direction = TaskDirectionConverter.ToServices86(source.Direction),
                Type = TaskTypeConverter.ToServices86(source.Type),
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IntentId = source.IntentId,
                Rank = source.Rank,
                IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
                IsDefaultFree = source.IsDefaultFree,
                IsDefaultPublished = source.IsDefaultPublished,
                ColorIndex = ColorIndexConverter.ToServices86(source.ColorIndex),
            };
            // The hook runs last, so any member it writes replaces the initializer's value.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.TaskListItem FromServices86(this ZenreTix.Services86.TaskListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // This reverses the twelve assignments. Keep both lists matched so that a round trip
            // keeps every member.
            var target = new SOVCSVC.TaskListItem
            {
                TaskListItemId = source.TaskListItemId,
                Value = source.Value,
                Direction = TaskDirectionConverter.FromServices86(source.Direction),
                Type = TaskTypeConverter.FromServices86(source.Type),
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                IntentId = source.IntentId,
                Rank = source.Rank,
                IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
                IsDefaultFree = source.IsDefaultFree,
                IsDefaultPublished = source.IsDefaultPublished,
                ColorIndex = ColorIndexConverter.FromServices86(source.ColorIndex),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.TaskListItem[] ToServices86(this SOVCSVC.TaskListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output has the input's length and order. A null item stays null, and an empty
            // array gives an empty array.
            ZenreTix.Services86.TaskListItem[] target = new ZenreTix.Services86.TaskListItem[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.TaskListItem[] FromServices86(this ZenreTix.Services86.TaskListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.TaskListItem[] target = new SOVCSVC.TaskListItem[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
