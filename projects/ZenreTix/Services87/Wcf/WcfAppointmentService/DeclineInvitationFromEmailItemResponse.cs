/*
 * Declares a wrapped WCF reply message named DeclineInvitationFromEmailItemResponse with no body
 * member of its own, so it carries only what the SoWcfResponse base holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "DeclineInvitationFromEmailItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeclineInvitationFromEmailItemResponse : SoWcfResponse
    {
        public DeclineInvitationFromEmailItemResponse()
        { }
        public DeclineInvitationFromEmailItemResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }
}
