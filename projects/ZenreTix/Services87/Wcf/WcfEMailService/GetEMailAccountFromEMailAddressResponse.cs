/*
 * Sends one EMailAccount back to a WCF client inside a wrapped
 * GetEMailAccountFromEMailAddressResponse body element, with the time zone header handed to the
 * base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEMailAccountFromEMailAddressResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEMailAccountFromEMailAddressResponse : SoWcfResponse {
        /// <summary>
        /// The body member namespace matches WrapperNamespace, so the Response element sits in the
        /// same namespace as its wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAccount Response;

        public GetEMailAccountFromEMailAddressResponse() { }

        public GetEMailAccountFromEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(
            timeZone
        ) {
            Response = response;
        }
    }
}
