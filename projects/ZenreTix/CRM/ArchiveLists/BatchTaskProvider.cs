/*
 * Registers the BatchTasks archive provider. Querying and row reading come entirely from
 * TypedQueryProviderBase with the BatchTask extender and row type batchtask.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{

    [ArchiveProviderAttribute("BatchTasks", 1073741823)]
    public class BatchTaskProvider : TypedQueryProviderBase<ArchiveRow, BatchTaskBatchTaskExtender>
    {
        public const string ProviderName = "BatchTasks";
        public const string RowTypeName = "batchtask";

        public BatchTaskProvider()
            : base(new ArchiveRowTypeInfo(RowTypeName, "batchtask", true))
        {
        }
    }

}
