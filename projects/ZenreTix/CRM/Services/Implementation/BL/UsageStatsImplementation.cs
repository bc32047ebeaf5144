using ZenreTix.CallHome;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class UsageStatsImplementation
    {
        public static void CollectDataAdditions()
        {
            FireAndForget<DataAdditionCallHome>();
        }

        public static void CollectWinUsage()
        {
            FireAndForget<WinUsageStatCallHome>();
        }

        public static void CollectWebUsage()
        {
            FireAndForget<WebAppUsageCallHome>();
        }

        public static void CollectTableSizes()
        {
            FireAndForget<TableSizeCallHome>();
        }

        public static void ResyncUsers()
        {
            FireAndForget<UserReSyncCallHome>();
        }

        private static void FireAndForget<Runner>()
            where Runner : PeriodicCallHomeBase
        {
            // if we have an active online license we skip the callhome
            TargetedSelect<ModuleLicenseTableInfo> query = S.NewSelect<ModuleLicenseTableInfo>(
                t => t.ModuleName.Equal("zenretix.online".Split('.')[1]));

            ModuleOwnerTableInfo superlative = query.JoinRestriction.AddJoin<ModuleOwnerTableInfo>(query.Table.ModuleOwnerId_InnerJoin_ModuleOwner);
            query.RestrictionAnd(
                superlative.OwnerName.Equal("zenretix.online".Split('.')[0])
                .And(query.Table.LicenseNumber.GreaterThan(S.Parameter(0u))));

            if (!query.Records(t => t.ModuleLicenseId).Any())
            {
                ClassFactory.Create<Runner>();
            }
        }
    }
}
