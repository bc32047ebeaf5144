/*
 * Declares a wrapped WCF reply contract whose body element, under the GetPersonDiaryResponse
 * wrapper, is an array of Appointment.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDiaryResponse : SoWcfResponse {

        public GetPersonDiaryResponse() {
        }

        /// <summary>
        /// Sends the header to SoWcfResponse before storing the array, and a null argument leaves
        /// Response null.
        /// </summary>
        public GetPersonDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
