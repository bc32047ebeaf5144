/*
 * Defines the messaging service's reply contracts on the same SoWcfResponse pattern as the other
 * services. Two of the three replies declare no body member, so whatever they carry comes from
 * SoWcfResponse alone; only the delivery status reply adds a Response array.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfMessagingService {
    /// <summary>
    /// No MessageBodyMember is declared, so the wrapper element holds no members of this class. The
    /// reply still passes its time zone header to the base type.
    /// </summary>
    [MessageContract(WrapperName=@"CreateMessageResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateMessageResponse : SoWcfResponse {
        public CreateMessageResponse() {
        }
        public CreateMessageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [MessageContract(WrapperName=@"GetDeliveryStatusResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDeliveryStatusResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public MessageDeliveryStatus[] Response;
        public GetDeliveryStatusResponse() {
        }
        public GetDeliveryStatusResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"SetDeliveryStatusResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetDeliveryStatusResponse : SoWcfResponse {
        public SetDeliveryStatusResponse() {
        }
        public SetDeliveryStatusResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
