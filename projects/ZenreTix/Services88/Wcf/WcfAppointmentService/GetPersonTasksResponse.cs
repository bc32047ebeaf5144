/*
 * Declares a wrapped WCF reply contract whose body element, under the GetPersonTasksResponse
 * wrapper, is an array of Appointment.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonTasksResponse : SoWcfResponse {

        public GetPersonTasksResponse() {
        }

        /// <summary>
        /// Stores the array reference unchanged after the base constructor has received the time
        /// zone header.
        /// </summary>
        public GetPersonTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
