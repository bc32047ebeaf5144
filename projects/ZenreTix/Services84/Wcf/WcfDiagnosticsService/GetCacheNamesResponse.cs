/*
 * Message contract that wraps a single string array, Response, inside a GetCacheNamesResponse
 * element in the Services84 namespace.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="GetCacheNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetCacheNamesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this as the one element inside the wrapper, qualified by the Services84
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;

        public GetCacheNamesResponse()
        {
        }

        /// <summary>
        /// Keeps the array reference it is given, without copying it, and passes the time zone
        /// header to the base.
        /// </summary>
        public GetCacheNamesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
