/*
 * Returns an array of DeliveryType values as the body of a wrapped WCF response message, handing
 * the time zone header to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetDeliveryTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDeliveryTypesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DeliveryType[] Response;
        
        /// <summary>
        /// Response stays null until it is assigned.
        /// </summary>
        public GetDeliveryTypesResponse()
        {
        }
        public GetDeliveryTypesResponse(SoTimeZoneHeader timeZone, DeliveryType[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
