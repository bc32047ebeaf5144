/*
 * Wraps one Currency value as the single body element of a WCF message contract named
 * GetOwnerCompanysCurrencyResponse, and forwards the time zone to the base class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetOwnerCompanysCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetOwnerCompanysCurrencyResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts it first in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Currency Response;
        
        public GetOwnerCompanysCurrencyResponse()
        {
        }
        public GetOwnerCompanysCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
