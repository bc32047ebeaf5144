using System.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists.Aggregation;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extension plugged into an IArchiveProviderExtensible parent; it can alter the parent's query
    /// and add its own columns to every row the parent reads.
    /// </summary>
    public interface IArchiveProviderDoesExtend
    {
        // modify the query before it is performed
        void ModifyQuery();

        // add whatever columns are requested to every row
        void PopulateRowFromReader(SoDataReader reader, ArchiveRow row);

        // receive a reference back to the parent provider doing the extending
        void SetParent(IArchiveProviderExtensible parent);

        // query needed?
        bool IsQueryNeeded();

        // true if restrictions have been active on this extension
        bool IsQueryRestriction();

        // force this extension to be disabled (all requested columns unavailable in this context)
        void ForceDisable();

        // report the table name of the main table, if appropriate
        string MainTableName { get; }
    }
}
