/*
 * Declares a wrapped WCF reply contract named AcceptWithSmtpEmailConfirmationResponse that adds no
 * body member of its own.
 */
#pragma warning disable 1591
namespace ZenreTix.Services88.Wcf.WcfAppointmentService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptWithSmtpEmailConfirmationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AcceptWithSmtpEmailConfirmationResponse : SoWcfResponse {

        public AcceptWithSmtpEmailConfirmationResponse() {
        }

        /// <summary>
        /// Only passes the time zone header to the base constructor, because this reply has no
        /// result value to set.
        /// </summary>
        public AcceptWithSmtpEmailConfirmationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {
        }
    }
}
#pragma warning restore 1591
