/*
 * Forwards each usage-statistics operation to the service unchanged. Every method wraps the
 * matching interface call in a lambda and hands it to Execute together with DefaultUrl, so all
 * calls go to the one configured endpoint and return whatever Execute returns. The methods are
 * virtual, so a subclass can replace single operations.
 */
namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Client of the usage statistics service at <see cref="WcfClientBase{TService}.DefaultUrl"/>
    /// (set with SetUrl); each operation is one call to the service.
    /// </summary>
    public class UsageStatClient : WcfClientBase<IUsageStat>, IUsageStat
    {
        public virtual UsageStatResult WindowsUsage(WindowsUsageRequest request)
        {
            // The lambda captures the request, which reaches the service exactly as given; nothing
            // is checked here.
            return Execute(service => service.WindowsUsage(request), DefaultUrl);
        }

        public virtual UsageStatResult WebAppUsage(WebAppUsageRequest request)
        {
            return Execute(service => service.WebAppUsage(request), DefaultUrl);
        }

        public virtual UsageStatResult DataAddition(DataAdditionRequest request)
        {
            return Execute(service => service.DataAddition(request), DefaultUrl);
        }

        public virtual UsageStatResult TableSize(TableSizeRequest request)
        {
            return Execute(service => service.TableSize(request), DefaultUrl);
        }

        public virtual UsageStatResult OptOut(OptOutRequest request)
        {
            return Execute(service => service.OptOut(request), DefaultUrl);
        }

        public virtual UsageStatResult UserSync(UserSyncRequest request)
        {
            return Execute(service => service.UserSync(request), DefaultUrl);
        }

        /// <summary>
        /// OptOut2, UserSync2 and GroupedCounts2 are separate operations with their own request
        /// types, not overloads, and each is forwarded like its counterpart.
        /// </summary>
        public virtual UsageStatResult OptOut2(OptOut2Request request)
        {
            return Execute(service => service.OptOut2(request), DefaultUrl);
        }

        public virtual UsageStatResult UserSync2(UserSyncRequest2 request)
        {
            return Execute(service => service.UserSync2(request), DefaultUrl);
        }

        public virtual UsageStatResult GroupedCounts(GroupedCountRequest request)
        {
            return Execute(service => service.GroupedCounts(request), DefaultUrl);
        }

        public virtual UsageStatResult GroupedCounts2(GroupedCountRequest2 request)
        {
            return Execute(service => service.GroupedCounts2(request), DefaultUrl);
        }
    }
}
