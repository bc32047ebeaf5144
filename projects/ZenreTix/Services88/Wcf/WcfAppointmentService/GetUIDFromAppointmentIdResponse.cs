/*
 * Declares a wrapped WCF reply contract that returns a single string as a body element of the
 * GetUIDFromAppointmentIdResponse wrapper.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUIDFromAppointmentIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUIDFromAppointmentIdResponse : SoWcfResponse {

        public GetUIDFromAppointmentIdResponse() {
        }

        /// <summary>
        /// Keeps the string as given, so null and an empty string remain distinct values in
        /// Response.
        /// </summary>
        public GetUIDFromAppointmentIdResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
    }
}
#pragma warning restore 1591
