/*
 * Declares a wrapped WCF reply contract that returns a StringDictionary as a body element of the
 * ValidateAppointmentEntityResponse wrapper.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAppointmentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ValidateAppointmentEntityResponse : SoWcfResponse {

        public ValidateAppointmentEntityResponse() {
        }

        /// <summary>
        /// Stores the dictionary reference as given, without copying, after the time zone header
        /// goes to the base constructor.
        /// </summary>
        public ValidateAppointmentEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone) {
            this.Response = response;
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;
    }
}
#pragma warning restore 1591
