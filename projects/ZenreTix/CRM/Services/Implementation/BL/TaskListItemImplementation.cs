/*
 * Converts between TaskRow and the TaskListItem carrier and saves list items. GetFromRow holds the
 * one row-to-item mapping, and every lookup and list method reaches it, directly or through
 * GetFromId or PopulateFromRow. Save does the reverse mapping field by field after a
 * duplicate-name check.
 */
using System;
using ZenreTix.CRM.Helpers;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL {
    class TaskListItemImplementation {
        public static TaskListItem GetFromId(int taskListItemId) {
            TaskListItem taskListItem;
            TaskListItemImplementation.GetFromRow((TaskRow)new TaskRow.IdxTaskId(taskListItemId), out taskListItem);
            return taskListItem;
        }

        /// <summary>
        /// The item comes from a new, unsaved row, so it holds that row's initial values.
        /// </summary>
        public static TaskListItem CreateDefault() {
            TaskListItem taskListItem;
            TaskListItemImplementation.GetFromRow(TaskRow.CreateNew(), out taskListItem);
            return taskListItem;
        }

        public static TaskListItem Save(TaskListItem taskListItem) {
            TaskRow taskRow = TaskRow.GetFromIdxTaskId(taskListItem.TaskListItemId);

            // This runs before any field is written. If the checker reports the name value for the
            // task's name field, SoDuplicateException is thrown and nothing is saved.
            if (SoDuplicateChecker.CheckIfFieldHasValue(taskRow.TableInfo.FindField("name"), taskListItem.Value,
                    taskListItem.TaskListItemId)) {
                throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            }
            
            // IsNew is read before Save because it decides the rank below.
            var isNew = taskRow.IsNew;
            taskRow.ColorIndex = Convert.ToInt16(taskListItem.ColorIndex);
            // Each boolean flag maps to one of two values: true gives Yes, Free or External, and
            // false gives No, Busy or Undefined.
            taskRow.DefaultAlldayEvent = taskListItem.IsDefaultAlldayEvent ? AllDayEvent.Yes : AllDayEvent.No;
            taskRow.DefaultFreeBusy = taskListItem.IsDefaultFree ? FreeBusy.Free : FreeBusy.Busy;
            // GetFromRow treats only External as published, so a row with any other publish type
            // loads as false and is saved back as Undefined.
            taskRow.DefaultPublishType = taskListItem.IsDefaultPublished ? PublishType.External : PublishType.Undefined;
            // Deleted is stored as a short, with true becoming 1 and false 0. GetFromRow turns any
            // nonzero value back into true.
            taskRow.Deleted = Convert.ToInt16(taskListItem.Deleted);
            taskRow.Direction = taskListItem.Direction;
            taskRow.RecordType = taskListItem.Type;
            taskRow.IntentId = taskListItem.IntentId;
            taskRow.Name = taskListItem.Value;
            taskRow.Tooltip = taskListItem.Tooltip;
            // New rows get the next rank for this table from ListsHelper, while existing rows keep
            // the rank the caller sent.
            taskRow.Rank = (short)(isNew ? ListsHelper.GetNextRank(taskRow.TableInfo.DbName) : taskListItem.Rank);
            taskRow.DefaultVideomeetingStatus = taskListItem.DefaultVideomeetingStatus;
            taskRow.Save();
            // The id is copied back onto the same object that was passed in, so a new item
            // receives its id.
            taskListItem.TaskListItemId = taskRow.TaskId;
            return taskListItem;
        }

        internal static TaskListItem PopulateFromRow(TaskRow row) {
            TaskListItem taskListItem;
            TaskListItemImplementation.GetFromRow(row, out taskListItem);
            return taskListItem;
        }

        internal static TaskListItem[] PopulateFromRows(TaskRows rows) {
            var taskListItems = new TaskListItem[rows.Count];
            for (var i = 0; i < rows.Count; i++){
                taskListItems[i] = PopulateFromRow(rows[i]);  
            }
            return taskListItems;
        }

        public static TaskListItem[] GetTaskListItems(bool includeDeleted) {
            var search = new TaskRows.CustomSearch();
            if (!includeDeleted) {
                search.Restriction = search.TableInfo.Deleted.Equal(S.Parameter(0));
            }
            var rows = search.ToTaskRows();
            var list = new TaskListItem[rows.Count];
            var i = 0;
            // Each row is looked up again by its id through GetFromId, and the search applies no
            // ordering.
            foreach (TaskRow row in rows) {
                list[i++] = GetFromId(row.TaskId);
            }
            return list;
        }

        public static void GetFromRow(TaskRow row, out TaskListItem item) {
            item = new TaskListItem();
            item.TaskListItemId = row.TaskId;
            item.Value = row.Name;
            item.Tooltip = row.Tooltip;
            item.Direction = row.Direction;
            item.Type = row.RecordType;
            item.ColorIndex = (ColorIndex) (int) row.ColorIndex;
            item.IsDefaultAlldayEvent = row.DefaultAlldayEvent == AllDayEvent.Yes;
            item.IsDefaultFree = row.DefaultFreeBusy == FreeBusy.Free;
            item.IsDefaultPublished = row.DefaultPublishType == PublishType.External;
            item.Deleted = Convert.ToBoolean(row.Deleted);
            item.IntentId = row.IntentId;
            item.Rank = row.Rank;
            item.DefaultVideomeetingStatus = row.DefaultVideomeetingStatus;
        }
    }
}
