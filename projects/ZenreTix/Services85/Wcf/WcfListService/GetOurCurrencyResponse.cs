/*
 * Carries one Currency value in a wrapped WCF message named GetOurCurrencyResponse; the time zone
 * header is given to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetOurCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetOurCurrencyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Currency Response;
        
        public GetOurCurrencyResponse()
        {
        }
        /// <summary>
        /// Passing null leaves Response null, as the empty constructor does.
        /// </summary>
        public GetOurCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
