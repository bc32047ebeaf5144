/*
 * Returns capability names as a string array in a wrapped WCF reply; its body matches the
 * capabilities reply, and only the wrapper element name tells the two apart.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectorCapabilityNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectorCapabilityNamesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;

        public GetConnectorCapabilityNamesResponse() { }
        public GetConnectorCapabilityNamesResponse(SoTimeZoneHeader timeZone, string[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
