/*
 * Defines the WCF reply that returns one SelectionEntity as the only body element of a
 * CreateTemporaryContactSelectionFromSelectionMemberIdsResponse wrapper. The time zone header is
 * passed to the SoWcfResponse base, and the entity is stored as given.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionFromSelectionMemberIdsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromSelectionMemberIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;


        /// <summary>
        /// Leaves Response null.
        /// </summary>
        public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse ()
        {
        }

        public CreateTemporaryContactSelectionFromSelectionMemberIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    };


}
