/*
 * Declares a wrapped WCF reply contract that carries an Appointment array as a body element of the
 * GetPersonAppointmentsResponse wrapper.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonAppointmentsResponse : SoWcfResponse {

        public GetPersonAppointmentsResponse() {
        }

        /// <summary>
        /// Passes the time zone header to the base constructor, then keeps the given array
        /// reference without copying it.
        /// </summary>
        public GetPersonAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
