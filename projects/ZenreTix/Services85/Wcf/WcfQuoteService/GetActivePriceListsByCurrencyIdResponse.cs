/*
 * Defines the wrapped WCF reply that returns an array of price lists as its single body element,
 * and passes the time zone to the shared base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetActivePriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetActivePriceListsByCurrencyIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PriceList[] Response;

        public GetActivePriceListsByCurrencyIdResponse() { }
        /// <summary>
        /// The array is stored as given, with no null or empty check, so whatever the caller passes
        /// is what gets serialized.
        /// </summary>
        public GetActivePriceListsByCurrencyIdResponse(SoTimeZoneHeader timeZone, PriceList[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
