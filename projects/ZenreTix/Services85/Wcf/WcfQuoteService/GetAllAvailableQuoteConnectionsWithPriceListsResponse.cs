/*
 * Carries the available quote connections with price lists as a QuoteConnection array; the body
 * matches the plain available-connections reply, and only the wrapper element name differs.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetAllAvailableQuoteConnectionsWithPriceListsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllAvailableQuoteConnectionsWithPriceListsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection[] Response;

        public GetAllAvailableQuoteConnectionsWithPriceListsResponse() { }
        public GetAllAvailableQuoteConnectionsWithPriceListsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
