/*
 * Declares a wrapped WCF reply contract whose GetMyTasksResponse wrapper element contains one
 * Appointment array body member, set by the second constructor.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyTasksResponse : SoWcfResponse {

        public GetMyTasksResponse() {
        }

        /// <summary>
        /// The array is kept by reference, so an empty array and null stay distinct on the object.
        /// </summary>
        public GetMyTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
