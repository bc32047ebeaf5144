/*
 * Declares a wrapped WCF reply contract whose GetMyDiaryResponse wrapper element contains one
 * Appointment array body member, set by the second constructor.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyDiaryResponse : SoWcfResponse {

        public GetMyDiaryResponse() {
        }

        /// <summary>
        /// Hands the time zone header to SoWcfResponse first, then stores the array reference
        /// unchanged.
        /// </summary>
        public GetMyDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Appointment[] Response;
    }
}
#pragma warning restore 1591
