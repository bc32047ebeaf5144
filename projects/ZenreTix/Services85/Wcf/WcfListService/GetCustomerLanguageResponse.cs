/*
 * Wraps one CustomerLanguage in a WCF message contract whose wrapper element is
 * GetCustomerLanguageResponse; the time zone header goes to the base class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCustomerLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCustomerLanguageResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes it the first element inside that wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CustomerLanguage Response;
        
        public GetCustomerLanguageResponse()
        {
        }
        public GetCustomerLanguageResponse(SoTimeZoneHeader timeZone, CustomerLanguage response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
