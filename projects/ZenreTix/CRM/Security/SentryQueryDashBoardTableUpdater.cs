/*
 * Prepares dashboard queries for DashboardSentry by always returning the id, owner and
 * registration fields that the sentry reads. For non-admins it also limits rows to those visible
 * to everyone, listed for the user, owned by the user, or shared with any group the user-group
 * cache reports for the user.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using static ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.Security {
    [SentryQueryTableUpdater("dashboard")]
    public class SentryQueryDashBoardTableUpdater : ISentryQueryTableUpdater, IPlugin {
        public void ModifySelect(Select sql, TableInfo tableInfo) {
            // The cast throws if the updater is handed a table that is not a DashboardTableInfo.
            var dashBoardInfo = (DashboardTableInfo)tableInfo;

            sql.ReturnFields.Add(dashBoardInfo.DashboardId, dashBoardInfo.AssociateId, dashBoardInfo.Registered, dashBoardInfo.RegisteredAssociateId);
            // Admins get no restriction, which matches the full rights
            // DashboardSentry.GetMainRight grants them.
            if (DashboardSentry.IsAdmin == false) {
                var visibleTableInfo = GetVisibleForTableInfo();
                var userAccess = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>();
                var allGroupIds = userAccess.GetAllGroupsForAssociate().ToArray();

                var restriction = dashBoardInfo.VisibleForAll.Equal(1)
                                         .Or(dashBoardInfo.VisibleForAssociates.HasAny(new[] { SoContext.CurrentPrincipal.GetAssociateId() }))
                                         .Or(dashBoardInfo.AssociateId.Equal(SoContext.CurrentPrincipal.GetAssociateId()));


                // Ok, now we add all the groups which this user should be able to see
                VisibleForSentryHelper.AddVisibleForGroupsRestriction(allGroupIds, ref restriction, dashBoardInfo.VisibleForGroups);

                // The restriction is combined with AND, so it narrows any existing filter rather
                // than replacing it.
                sql.RestrictionAnd(restriction);
            }
        }
    }
}
