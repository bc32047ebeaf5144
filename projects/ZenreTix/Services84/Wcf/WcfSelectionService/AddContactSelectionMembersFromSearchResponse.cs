/*
 * Defines the WCF reply that carries one int, serialized as the only body element inside an
 * AddContactSelectionMembersFromSearchResponse wrapper. The time zone header goes to the
 * SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "AddContactSelectionMembersFromSearchResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddContactSelectionMembersFromSearchResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;


        /// <summary>
        /// Leaves Response at its default of 0.
        /// </summary>
        public AddContactSelectionMembersFromSearchResponse ()
        {
        }

        public AddContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    };
}
