/*
 * Message contract with no body members, so the reply body is only an empty
 * CollectWinUsageResponse wrapper in the Services84 namespace.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="CollectWinUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CollectWinUsageResponse : SoWcfResponse
    {
        public CollectWinUsageResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse base.
        /// </summary>
        public CollectWinUsageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
