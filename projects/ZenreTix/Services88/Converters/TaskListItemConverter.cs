/*
 * Maps task list items both ways between the CRM services type and the local type of the same
 * name. Each single-item method copies the plain members directly and sends direction, type, color
 * index and default video meeting status through their own converters. It then hands the source
 * and the new result to CustomConverters. The array methods call the single-item method for each
 * slot, so output matches input one to one and in order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TaskListItemConverter
	{
		public static TaskListItem ToServices88(this ZenreTix.CRM.Services.TaskListItem source)
		{
			// Null in gives null out, which is what lets the array methods below pass null slots
			// through unchanged.
			if (source is null)
				return null;
			// Direction, Type, ColorIndex and DefaultVideomeetingStatus go through their own
			// converters; every other member is assigned straight from the source.
			var result = new TaskListItem
			{
				TaskListItemId = source.TaskListItemId,
				 Value = source.Value,
				 Direction = TaskDirectionConverter.ToServices88(source.Direction),
				 Type = TaskTypeConverter.ToServices88(source.Type),
				 Tooltip = source.Tooltip,
				 Deleted = source.Deleted,
				 IntentId = source.IntentId,
				 Rank = source.Rank,
				 IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
				 IsDefaultFree = source.IsDefaultFree,
				 IsDefaultPublished = source.IsDefaultPublished,
				 ColorIndex = ColorIndexConverter.ToServices88(source.ColorIndex),
				 DefaultVideomeetingStatus = VideoMeetingStatusConverter.ToServices88(source.DefaultVideomeetingStatus)
			};
			// Runs after the initializer, so CustomConverters receives a result with all the
			// assignments above already made.
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.TaskListItem FromServices88(this TaskListItem source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TaskListItem
			{
				TaskListItemId = source.TaskListItemId,
				 Value = source.Value,
				 Direction = TaskDirectionConverter.FromServices88(source.Direction),
				 Type = TaskTypeConverter.FromServices88(source.Type),
				 Tooltip = source.Tooltip,
				 Deleted = source.Deleted,
				 IntentId = source.IntentId,
				 Rank = source.Rank,
				 IsDefaultAlldayEvent = source.IsDefaultAlldayEvent,
				 IsDefaultFree = source.IsDefaultFree,
				 IsDefaultPublished = source.IsDefaultPublished,
				 ColorIndex = ColorIndexConverter.FromServices88(source.ColorIndex),
				 DefaultVideomeetingStatus = VideoMeetingStatusConverter.FromServices88(source.DefaultVideomeetingStatus)
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static TaskListItem[] ToServices88(this ZenreTix.CRM.Services.TaskListItem[] source)
		{
			if (source is null)
				return null;
			// The result always has the source length and each index keeps its position: {a, null,
			// b} becomes {a', null, b'}.
			var result = new TaskListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.TaskListItem[] FromServices88(this TaskListItem[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TaskListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
