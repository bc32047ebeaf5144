/*
 * Holds one DeliveryTerm as the body of a wrapped WCF message, while the base response class
 * receives the time zone header.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetDeliveryTermResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDeliveryTermResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DeliveryTerm Response;
        
        /// <summary>
        /// Response stays null until the public field is assigned.
        /// </summary>
        public GetDeliveryTermResponse()
        {
        }
        public GetDeliveryTermResponse(SoTimeZoneHeader timeZone, DeliveryTerm response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
