/*
 * Wrapped WCF response carrying one FormEntity as the Response element of a GetFormEntityResponse
 * wrapper in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfMarketingService {
    [MessageContract(WrapperName = "GetFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFormEntityResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FormEntity Response;
        public GetFormEntityResponse() {
        }
        /// <summary>
        /// Stores the entity reference and passes the time zone header to the base class.
        /// </summary>
        public GetFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : base(timeZone) {
            this.Response = response;
        }
    }
}
