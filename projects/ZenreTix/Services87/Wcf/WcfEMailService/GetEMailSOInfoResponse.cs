/*
 * Wraps one EMailSOInfo in a GetEMailSOInfoResponse body element for a WCF reply, passing the time
 * zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEMailSOInfoResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEMailSOInfoResponse : SoWcfResponse {
        /// <summary>
        /// Serialized as the Response child of the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailSOInfo Response;

        public GetEMailSOInfoResponse() { }

        public GetEMailSOInfoResponse(SoTimeZoneHeader timeZone, EMailSOInfo response) : base(timeZone) {
            Response = response;
        }
    }
}
