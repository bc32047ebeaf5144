/*
 * Defines a WCF reply with no body members, wrapped as EditContactSelectionMemberDetailsResponse.
 * The time zone header goes to the SoWcfResponse base, which holds all its content.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "EditContactSelectionMemberDetailsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EditContactSelectionMemberDetailsResponse : SoWcfResponse
    {
        public EditContactSelectionMemberDetailsResponse ()
        {
        }

        public EditContactSelectionMemberDetailsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };
}
