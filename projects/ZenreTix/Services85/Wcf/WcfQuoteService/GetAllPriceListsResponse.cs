/*
 * Returns the full set of price lists as a PriceList array wrapped in a message element named
 * after the class, with the time-zone header handed to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetAllPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllPriceListsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PriceList[] Response;

        public GetAllPriceListsResponse() { }
        public GetAllPriceListsResponse(SoTimeZoneHeader timeZone, PriceList[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
