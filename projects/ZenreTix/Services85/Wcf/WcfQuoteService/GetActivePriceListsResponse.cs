/*
 * Sends back the active price lists as a PriceList array in the only body element of a wrapped WCF
 * reply, with the time-zone header passed on to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetActivePriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetActivePriceListsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PriceList[] Response;

        public GetActivePriceListsResponse() { }
        public GetActivePriceListsResponse(SoTimeZoneHeader timeZone, PriceList[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
