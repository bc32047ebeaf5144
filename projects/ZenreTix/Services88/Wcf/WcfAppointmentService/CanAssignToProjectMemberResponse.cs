/*
 * Declares a wrapped WCF reply contract that carries one boolean result as a body element inside
 * the CanAssignToProjectMemberResponse wrapper, next to whatever SoWcfResponse holds.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanAssignToProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CanAssignToProjectMemberResponse : SoWcfResponse {

        /// <summary>
        /// Leaves Response at false, the default for bool, until it is assigned.
        /// </summary>
        public CanAssignToProjectMemberResponse() {
        }

        public CanAssignToProjectMemberResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
    }
}
#pragma warning restore 1591
