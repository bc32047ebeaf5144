/*
 * Declares a wrapped WCF reply contract that returns an AppointmentEntity as a body element of the
 * GetAppointmentFromUIDResponse wrapper, with the time zone header handed to the base.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppointmentFromUIDResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentFromUIDResponse : SoWcfResponse {

        public GetAppointmentFromUIDResponse() {
        }

        /// <summary>
        /// Stores the entity reference as given, null included, without copying it.
        /// </summary>
        public GetAppointmentFromUIDResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity Response;
    }
}
#pragma warning restore 1591
