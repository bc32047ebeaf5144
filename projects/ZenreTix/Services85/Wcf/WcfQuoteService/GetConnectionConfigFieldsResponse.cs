/*
 * Sends back a connection's configuration fields as a StringDictionary in the only body element of
 * a wrapped WCF reply, with the time-zone header passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectionConfigFieldsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public StringDictionary Response;

        public GetConnectionConfigFieldsResponse() { }
        public GetConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
