/*
 * Declares a wrapped WCF reply contract that returns an array of Appointment as a body element of
 * the GetAppointmentListResponse wrapper.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentListResponse : SoWcfResponse {

        public GetAppointmentListResponse() {
        }

        /// <summary>
        /// Keeps the array reference itself, so later changes to that array's elements show in
        /// Response, and a null argument leaves Response null.
        /// </summary>
        public GetAppointmentListResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
