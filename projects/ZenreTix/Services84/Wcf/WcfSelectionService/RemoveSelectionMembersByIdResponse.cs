/*
 * Defines a WCF reply with no body members, wrapped as RemoveSelectionMembersByIdResponse. The
 * time zone header is handed to the SoWcfResponse base, which holds all its content.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveSelectionMembersByIdResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveSelectionMembersByIdResponse : SoWcfResponse
    {
        public RemoveSelectionMembersByIdResponse ()
        {
        }

        public RemoveSelectionMembersByIdResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
