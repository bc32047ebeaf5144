/*
 * Defines a body-less WCF reply wrapped as RemoveSelectionMembersResponse. Its only content comes
 * from SoWcfResponse, which receives the time zone header.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveSelectionMembersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveSelectionMembersResponse : SoWcfResponse
    {
        public RemoveSelectionMembersResponse ()
        {
        }

        public RemoveSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
