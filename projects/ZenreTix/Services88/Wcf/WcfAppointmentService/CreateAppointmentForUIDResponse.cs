/*
 * Declares a wrapped WCF reply contract whose body element, inside the
 * CreateAppointmentForUIDResponse wrapper, holds an AppointmentEntity set through the second
 * constructor.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAppointmentForUIDResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateAppointmentForUIDResponse : SoWcfResponse {

        /// <summary>
        /// Leaves Response null, the default for a reference field, until it is assigned.
        /// </summary>
        public CreateAppointmentForUIDResponse() {
        }

        public CreateAppointmentForUIDResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AppointmentEntity Response;
    }
}
#pragma warning restore 1591
