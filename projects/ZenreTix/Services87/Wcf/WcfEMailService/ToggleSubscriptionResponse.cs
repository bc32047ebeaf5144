/*
 * Declares no body members of its own, so the wrapped ToggleSubscriptionResponse element carries
 * only what the base response type adds, and the constructor hands the time zone header to that
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "ToggleSubscriptionResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class ToggleSubscriptionResponse : SoWcfResponse {
        public ToggleSubscriptionResponse() { }

        public ToggleSubscriptionResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
