/*
 * Contract for adding a join on a table and field at runtime.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveProviderDynamicExtend
    {
        void SetDynamicJoin(string tableName, string fieldName, ArchiveJoinType joinType);
    }
}
