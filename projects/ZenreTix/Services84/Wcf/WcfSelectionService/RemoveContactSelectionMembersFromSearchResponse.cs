/*
 * Defines the WCF reply returning one int, serialized as the only body element inside a
 * RemoveContactSelectionMembersFromSearchResponse wrapper. The time zone header goes to
 * SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveContactSelectionMembersFromSearchResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveContactSelectionMembersFromSearchResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;


        /// <summary>
        /// Leaves Response at 0.
        /// </summary>
        public RemoveContactSelectionMembersFromSearchResponse ()
        {
        }

        public RemoveContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    };
}
