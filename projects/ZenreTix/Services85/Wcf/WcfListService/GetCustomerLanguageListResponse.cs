/*
 * Sends an array of CustomerLanguage values as the single body member of a wrapped WCF message,
 * and forwards the time zone header to the base response constructor.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCustomerLanguageListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCustomerLanguageListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CustomerLanguage[] Response;
        
        /// <summary>
        /// Leaves Response null until it is assigned.
        /// </summary>
        public GetCustomerLanguageListResponse()
        {
        }
        public GetCustomerLanguageListResponse(SoTimeZoneHeader timeZone, CustomerLanguage[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
