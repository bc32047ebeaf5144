/*
 * Carries the price lists for a currency id as a PriceList array in the only body element of a
 * wrapped WCF reply.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetAllPriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllPriceListsByCurrencyIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PriceList[] Response;

        public GetAllPriceListsByCurrencyIdResponse() { }
        /// <summary>
        /// A null or empty array is stored unchanged, because no filtering or checking happens
        /// here.
        /// </summary>
        public GetAllPriceListsByCurrencyIdResponse(SoTimeZoneHeader timeZone, PriceList[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
