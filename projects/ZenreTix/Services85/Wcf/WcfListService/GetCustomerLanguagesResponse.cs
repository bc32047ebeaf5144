/*
 * Returns an array of CustomerLanguage values inside a wrapped WCF response message, passing the
 * time zone header to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCustomerLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCustomerLanguagesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CustomerLanguage[] Response;
        
        public GetCustomerLanguagesResponse()
        {
        }
        /// <summary>
        /// Keeps the caller's array reference; null is stored as is.
        /// </summary>
        public GetCustomerLanguagesResponse(SoTimeZoneHeader timeZone, CustomerLanguage[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
