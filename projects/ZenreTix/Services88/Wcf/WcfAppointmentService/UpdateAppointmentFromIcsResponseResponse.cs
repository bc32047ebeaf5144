/*
 * Declares a wrapped WCF reply contract that carries one boolean result as a body element of the
 * UpdateAppointmentFromIcsResponseResponse wrapper, next to what SoWcfResponse holds.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAppointmentFromIcsResponseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateAppointmentFromIcsResponseResponse : SoWcfResponse {

        /// <summary>
        /// Leaves Response at false, the bool default, so an instance built this way reads as a
        /// false result until it is assigned.
        /// </summary>
        public UpdateAppointmentFromIcsResponseResponse() {
        }

        public UpdateAppointmentFromIcsResponseResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
    }
}
#pragma warning restore 1591
