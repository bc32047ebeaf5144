/*
 * Wraps an array of SyncUserAccount in a GetReadySyncEmailAccountsResponse body element for a WCF
 * reply, passing the time zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetReadySyncEmailAccountsResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetReadySyncEmailAccountsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public SyncUserAccount[] Response;

        public GetReadySyncEmailAccountsResponse() { }

        public GetReadySyncEmailAccountsResponse(SoTimeZoneHeader timeZone, SyncUserAccount[] response) : base(
            timeZone
        ) {
            // Stores the caller's array reference, so later changes to that array show up in
            // Response.
            Response = response;
        }
    }
}
