/*
 * Carries an array of DeliveryTerm values as the only body member of a wrapped WCF message; the
 * time zone header is forwarded to the base class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetDeliveryTermsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDeliveryTermsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DeliveryTerm[] Response;
        
        public GetDeliveryTermsResponse()
        {
        }
        /// <summary>
        /// Stores the array reference, not a copy.
        /// </summary>
        public GetDeliveryTermsResponse(SoTimeZoneHeader timeZone, DeliveryTerm[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
