/*
 * Carries one Currency value in a wrapped WCF response message, with the time zone header kept by
 * the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCurrencyResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts it first inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Currency Response;
        
        public GetCurrencyResponse()
        {
        }
        public GetCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
