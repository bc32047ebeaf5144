using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("includeNone", "Include a NO-SELECTION item first", true)]
    public class TaskProvider : MDOProviderBase
    {
        public const string ProviderName = "Task";

        protected override MDOSortOrder GetPreferredSortOrder()
        {
            return MDOSortOrder.ByRank; // The SQL for this plugin has specific ORDER BY
        }

        #region IMDOProvider Members

        public override HistoryInfo HistoryInfo
        {
            get
            {
                // There is no DBCache entry for Task, and Tasks should not be cached because they can change at every startup !
                return null;
            }
        }

        /// <summary>
        /// The no-selection item is added before the base build, so it comes first in the list.
        /// </summary>
        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // Add same blanking as the built-in generation for LIT.

            if (additionalInfo.Contains("includeNone"))
            {
                _rootCollection.Add(new SoListItem(0, "[SR_NO_SELECTION]", string.Empty, string.Empty));
            }

            base.Construct(tableName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        #endregion

        protected override int GetItemColor(ListTableRow row)
        {
            // Task.ColorIndex - if the task has been assigned a color in the task grid
            if (row.GetValue("color_index") != null)
                return (short)row.GetValue("color_index");
            return 0;
        }

        protected override string GetItemType(ListTableRow row)
        {
            // Task.RecordType
            if (row.GetValue("record_type") != null)
                return ((TaskType)(short)row.GetValue("record_type")).ToString();

            // Falls back to the table name when the record type is empty.
            return _tableListInfo.TableName;
        }
    }
}
