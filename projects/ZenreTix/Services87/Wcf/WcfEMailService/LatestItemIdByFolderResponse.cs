/*
 * Wraps a single integer in a LatestItemIdByFolderResponse body element for a WCF reply and hands
 * the time zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "LatestItemIdByFolderResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class LatestItemIdByFolderResponse : SoWcfResponse {
        /// <summary>
        /// Serialized as the Response child element; defaults to zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public int Response;

        public LatestItemIdByFolderResponse() { }

        public LatestItemIdByFolderResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone) {
            Response = response;
        }
    }
}
