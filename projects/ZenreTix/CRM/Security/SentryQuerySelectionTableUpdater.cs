/*
 * A plugin for the "selection" table. It adds the owner, group, registration and system-type
 * columns that SelectionSentry reads, and for callers without an admin function right it also
 * limits the query to the selections visible to them.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    [SentryQueryTableUpdater("selection")]
    [SuppressMessage("SonarQube", "S101",
        Justification = "It is named, such that we don't know which table with selection name exist.")]
    public class SentryQuerySelectionTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var table = (Data.SelectionTableInfo)tableInfo;
            sql.ReturnFields.Add(table.SelectionId, table.AssociateId, table.GroupIdx, table.Registered,
                table.RegisteredAssociateId, table.SystemType);

            var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
            var cache = cacheManager.GetOrCreate<FunctionRightCache>();

            // Holders of either admin right skip the visibility join and see every selection,
            // which matches how SelectionSentry treats the same two rights.
            if (!cache.HasFunctionRight("admin-all") && !cache.HasFunctionRight("admin-users"))
                VisibleForSentryHelper.JoinVisibleFor(sql, tableInfo, false);
        }
    }
}
