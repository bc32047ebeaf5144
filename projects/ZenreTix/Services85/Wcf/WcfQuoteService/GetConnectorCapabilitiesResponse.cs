/*
 * Sends back a connector's capabilities as a string array, the only body element of a wrapped WCF
 * message, while the time-zone header goes to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectorCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectorCapabilitiesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;

        public GetConnectorCapabilitiesResponse() { }
        public GetConnectorCapabilitiesResponse(SoTimeZoneHeader timeZone, string[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
