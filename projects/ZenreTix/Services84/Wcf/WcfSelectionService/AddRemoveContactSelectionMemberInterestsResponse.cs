/*
 * Defines a WCF reply with no body members, wrapped as
 * AddRemoveContactSelectionMemberInterestsResponse. Its only content is what the SoWcfResponse
 * base holds, and the time zone header is handed to that base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "AddRemoveContactSelectionMemberInterestsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddRemoveContactSelectionMemberInterestsResponse : SoWcfResponse
    {
        public AddRemoveContactSelectionMemberInterestsResponse()
        {
        }

        public AddRemoveContactSelectionMemberInterestsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };
}
