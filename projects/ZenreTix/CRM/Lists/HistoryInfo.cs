/*
 * Holds a list name, a history table name and an extra id, all as public fields; the parameterless
 * constructor leaves them at null, null and 0.
 */
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Lists
{
    public sealed class HistoryInfo
    {
        public string ListName;
        public string HistoryTableName;
        public int HistoryExtraId;

        public HistoryInfo(string listName, string historyTableName, int historyExtraId)
        {
            ListName = listName;
            HistoryTableName = historyTableName;
            HistoryExtraId = historyExtraId;
        }
        public HistoryInfo()
        {  
        }
    }
}
