/*
 * Wraps one DeliveryType in a WCF message contract named GetDeliveryTypeResponse, with the time
 * zone header passed to the base response constructor.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetDeliveryTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDeliveryTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places it first inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DeliveryType Response;
        
        public GetDeliveryTypeResponse()
        {
        }
        public GetDeliveryTypeResponse(SoTimeZoneHeader timeZone, DeliveryType response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
