/*
 * Declares a WCF contract in which every operation takes its own request type and returns
 * UsageStatResult.
 */
using System.ServiceModel;

namespace ZenreTix.Contracts.UsageStats
{
    public static class UsageStatVersion
    {
        public const string Namespace = "http://usagestat.zenretix.example/2015/01";
    }

    /// <summary>
    /// Name and ConfigurationName are fixed to "UsageStat", so the wire contract name and the
    /// endpoint configuration key stay the same even if the interface is renamed.
    /// </summary>
    [ServiceContract(Namespace = UsageStatVersion.Namespace, Name = "UsageStat", ConfigurationName = "UsageStat")]
    public interface IUsageStat
    {
        [OperationContract]
        UsageStatResult WindowsUsage(WindowsUsageRequest request);

        [OperationContract]
        UsageStatResult WebAppUsage(WebAppUsageRequest request);

        [OperationContract]
        UsageStatResult DataAddition(DataAdditionRequest request);

        [OperationContract]
        UsageStatResult TableSize(TableSizeRequest request);

        [OperationContract]
        UsageStatResult OptOut(OptOutRequest request);

        [OperationContract]
        UsageStatResult UserSync(UserSyncRequest request);

        /// <summary>
        /// OptOut2, UserSync2 and GroupedCounts2 are separate operations beside their first forms,
        /// each with its own request type, so both forms stay callable.
        /// </summary>
        [OperationContract]
        UsageStatResult OptOut2(OptOut2Request request);

        [OperationContract]
        UsageStatResult UserSync2(UserSyncRequest2 request);

        [OperationContract]
        UsageStatResult GroupedCounts(GroupedCountRequest request);

        [OperationContract]
        UsageStatResult GroupedCounts2(GroupedCountRequest2 request);
    }
}
