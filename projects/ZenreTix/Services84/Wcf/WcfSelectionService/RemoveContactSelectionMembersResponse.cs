/*
 * Defines a body-less WCF reply wrapped as RemoveContactSelectionMembersResponse. Only the
 * SoWcfResponse base content is sent, and that base receives the time zone header.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveContactSelectionMembersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveContactSelectionMembersResponse : SoWcfResponse
    {
        public RemoveContactSelectionMembersResponse ()
        {
        }

        public RemoveContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };


}
