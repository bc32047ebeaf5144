/*
 * Declares no body members of its own, so the wrapped SyncEmailAccountResponse element carries
 * only what the base response type adds, and the constructor hands the time zone header to that
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "SyncEmailAccountResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class SyncEmailAccountResponse : SoWcfResponse {
        public SyncEmailAccountResponse() { }

        public SyncEmailAccountResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
