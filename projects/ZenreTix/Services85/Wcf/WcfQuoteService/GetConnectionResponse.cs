/*
 * Returns one QuoteConnection as the only body element of a wrapped WCF message; if the
 * two-argument constructor is not used, Response stays null until the serializer sets it.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection Response;

        public GetConnectionResponse() { }
        public GetConnectionResponse(SoTimeZoneHeader timeZone, QuoteConnection response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
