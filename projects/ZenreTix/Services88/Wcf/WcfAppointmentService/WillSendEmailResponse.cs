/*
 * Declares a wrapped WCF reply contract that carries one boolean result as a body element of the
 * WillSendEmailResponse wrapper.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="WillSendEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class WillSendEmailResponse : SoWcfResponse {

        /// <summary>
        /// Leaves Response at false, the default for bool, until it is assigned.
        /// </summary>
        public WillSendEmailResponse() {
        }

        public WillSendEmailResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
    }
}
#pragma warning restore 1591
