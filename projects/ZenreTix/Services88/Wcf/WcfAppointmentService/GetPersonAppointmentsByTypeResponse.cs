/*
 * Declares a wrapped WCF reply contract that returns an Appointment array inside the
 * GetPersonAppointmentsByTypeResponse wrapper, in the same service namespace as the wrapper
 * itself.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsByTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonAppointmentsByTypeResponse : SoWcfResponse {

        /// <summary>
        /// Leaves Response null; callers building a reply this way must assign the field before the
        /// message is sent.
        /// </summary>
        public GetPersonAppointmentsByTypeResponse() {
        }

        public GetPersonAppointmentsByTypeResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
