/*
 * Message contract that sends an empty FlushCachesByNameResponse wrapper element in the Services84
 * namespace, because it declares no body members of its own.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="FlushCachesByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class FlushCachesByNameResponse : SoWcfResponse
    {
        public FlushCachesByNameResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse base.
        /// </summary>
        public FlushCachesByNameResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
