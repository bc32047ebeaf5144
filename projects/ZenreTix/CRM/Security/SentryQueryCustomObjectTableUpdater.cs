/*
 * Updater for custom-object queries that only adds the primary key to the returned fields, which
 * CustomObjectSentry reads for RowId, IsNew and ghost checks.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using static ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.Security {
    [SentryQueryTableUpdater("customobject")]
    public class SentryQueryCustomObjectTableUpdater : ISentryQueryTableUpdater, IPlugin {
        public void ModifySelect(Select sql, TableInfo tableInfo) {
            var customObjectTableInfo = tableInfo;

            sql.ReturnFields.Add(customObjectTableInfo.PrimaryKeyField);
        }
    }
}
