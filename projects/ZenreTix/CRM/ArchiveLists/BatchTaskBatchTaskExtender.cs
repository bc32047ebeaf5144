using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Generic extender class for BatchTask.
    /// </summary>
    public sealed class BatchTaskBatchTaskExtender : BatchTaskExtenderBase
    {
        /// <inheritdoc />
        protected override BatchTaskTableInfo SetJoin()
        {
            // Adds no join: the batch task table is the query's primary table.
            return TablesInfo.GetBatchTaskTableInfo();
        }
    }
}
