/*
 * Holds one PaymentTerm as the body of a wrapped WCF response message, with the time zone header
 * passed up to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetPaymentTermResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPaymentTermResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PaymentTerm Response;
        
        /// <summary>
        /// Response stays null until it is assigned.
        /// </summary>
        public GetPaymentTermResponse()
        {
        }
        public GetPaymentTermResponse(SoTimeZoneHeader timeZone, PaymentTerm response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
