/*
 * Wrapped WCF response carrying one boolean as the Response element of an IsFavouriteResponse
 * wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFavouriteService {
    [MessageContract(WrapperName = "IsFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsFavouriteResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;
        public IsFavouriteResponse() {
        }
        /// <summary>
        /// Sets the boolean and forwards the time zone header; Response defaults to false
        /// otherwise.
        /// </summary>
        public IsFavouriteResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            this.Response = response;
        }
    }
}
