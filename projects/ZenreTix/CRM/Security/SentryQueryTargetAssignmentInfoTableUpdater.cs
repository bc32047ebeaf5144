/*
 * Per-table select updater for "target_assignment_info". It adds the table's id, owner associate,
 * user group, contact and registration columns to the select so that the sentry can judge each
 * returned row.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    [SentryQueryTableUpdater("target_assignment_info")]
    public class SentryQueryTargetAssignmentInfoTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(ZenreTix.Data.SQL.Select sql, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            ZenreTix.Data.TablesInfo.GetVisibleForTableInfo();
            // The cast throws InvalidCastException if this is handed any other TableInfo type.
            var x = (TargetAssignmentInfoTableInfo)tableInfo;

            sql.ReturnFields.Add(x.TargetAssignmentInfoId, x.AssociateId, x.UsergroupId, x.ContactId, x.Registered, x.RegisteredAssociateId);
        }
    }
}
