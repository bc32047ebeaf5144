/*
 * Defines a WCF reply with no body members, wrapped as
 * RemoveContactSelectionMembersFromIdsResponse. Its content is only what SoWcfResponse holds, with
 * the time zone header passed to that base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveContactSelectionMembersFromIdsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveContactSelectionMembersFromIdsResponse : SoWcfResponse
    {
        public RemoveContactSelectionMembersFromIdsResponse()
        {
        }

        public RemoveContactSelectionMembersFromIdsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };
}
