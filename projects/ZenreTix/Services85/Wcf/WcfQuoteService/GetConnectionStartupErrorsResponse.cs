/*
 * Reports connection startup errors as a PluginResponse array in the only body element of a
 * wrapped WCF reply, with the time-zone header given to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectionStartupErrorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectionStartupErrorsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PluginResponse[] Response;

        public GetConnectionStartupErrorsResponse() { }
        public GetConnectionStartupErrorsResponse(SoTimeZoneHeader timeZone, PluginResponse[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
