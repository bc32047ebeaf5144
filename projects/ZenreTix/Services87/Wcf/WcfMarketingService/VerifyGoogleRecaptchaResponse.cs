/*
 * Wrapped WCF response carrying one boolean as the Response element of a
 * VerifyGoogleRecaptchaResponse wrapper in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfMarketingService {
    [MessageContract(WrapperName = "VerifyGoogleRecaptchaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class VerifyGoogleRecaptchaResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;
        public VerifyGoogleRecaptchaResponse() {
        }
        /// <summary>
        /// Sets the boolean and forwards the time zone header; the empty constructor leaves
        /// Response false.
        /// </summary>
        public VerifyGoogleRecaptchaResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            this.Response = response;
        }
    }
}
