/*
 * Message contract with no body members, so the reply body is only an empty FlushCachesResponse
 * wrapper in the Services84 namespace.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="FlushCachesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class FlushCachesResponse : SoWcfResponse
    {
        public FlushCachesResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse base.
        /// </summary>
        public FlushCachesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
