/*
 * Wrapped WCF response that declares no body member, so its AddFavouriteResponse wrapper carries
 * no result value of its own.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFavouriteService {
    [MessageContract(WrapperName = "AddFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddFavouriteResponse : SoWcfResponse {
        public AddFavouriteResponse() {
        }
        public AddFavouriteResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }
}
