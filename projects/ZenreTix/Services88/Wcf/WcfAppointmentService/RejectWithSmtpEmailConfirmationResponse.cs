/*
 * Declares a wrapped WCF reply contract named RejectWithSmtpEmailConfirmationResponse that adds no
 * body member of its own.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectWithSmtpEmailConfirmationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RejectWithSmtpEmailConfirmationResponse : SoWcfResponse {

        public RejectWithSmtpEmailConfirmationResponse() {
        }

        /// <summary>
        /// Only forwards the time zone header to the base constructor, because there is no result
        /// value to store.
        /// </summary>
        public RejectWithSmtpEmailConfirmationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {
        }
    }
}
#pragma warning restore 1591
