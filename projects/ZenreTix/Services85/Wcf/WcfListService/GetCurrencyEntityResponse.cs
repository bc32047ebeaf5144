/*
 * Returns one CurrencyEntity as the single body element of a wrapped WCF message; the time zone
 * header is passed up to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCurrencyEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CurrencyEntity Response;
        
        /// <summary>
        /// With no arguments, Response remains null until set.
        /// </summary>
        public GetCurrencyEntityResponse()
        {
        }
        public GetCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
