/*
 * Returns an array of CurrencyEntity objects as the single body element of a wrapped WCF message,
 * with the time zone header handled by the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetAllCurrenciesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllCurrenciesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CurrencyEntity[] Response;
        
        public GetAllCurrenciesResponse()
        {
        }
        /// <summary>
        /// Stores the caller's array reference as is.
        /// </summary>
        public GetAllCurrenciesResponse(SoTimeZoneHeader timeZone, CurrencyEntity[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
