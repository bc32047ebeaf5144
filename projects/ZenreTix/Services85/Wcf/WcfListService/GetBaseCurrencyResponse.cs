/*
 * Wraps a CurrencyEntity in a WCF message contract, so the body becomes one wrapper element
 * containing the entity, and the base response keeps the time zone.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetBaseCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetBaseCurrencyResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places it first in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CurrencyEntity Response;
        
        public GetBaseCurrencyResponse()
        {
        }
        public GetBaseCurrencyResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
