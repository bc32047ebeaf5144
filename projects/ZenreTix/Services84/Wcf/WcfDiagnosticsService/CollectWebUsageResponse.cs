/*
 * Message contract whose wrapped body is an empty CollectWebUsageResponse element in the
 * Services84 namespace, since the class adds no body members.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="CollectWebUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CollectWebUsageResponse : SoWcfResponse
    {
        public CollectWebUsageResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse base.
        /// </summary>
        public CollectWebUsageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
