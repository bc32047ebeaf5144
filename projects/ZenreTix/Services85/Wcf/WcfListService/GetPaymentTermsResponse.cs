/*
 * Sends an array of PaymentTerm values as the only body member of a wrapped WCF message; the time
 * zone header goes to the base constructor.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPaymentTermsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPaymentTermsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PaymentTerm[] Response;
        
        public GetPaymentTermsResponse()
        {
        }
        /// <summary>
        /// Keeps the caller's array reference rather than a copy.
        /// </summary>
        public GetPaymentTermsResponse(SoTimeZoneHeader timeZone, PaymentTerm[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
