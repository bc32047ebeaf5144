/*
 * Defines the WCF reply carrying one SelectionEntity, wrapped as
 * CreateTemporaryContactSelectionResponse, with the time zone header passed to the SoWcfResponse
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateTemporaryContactSelectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;


        /// <summary>
        /// With this constructor Response is null until it is assigned.
        /// </summary>
        public CreateTemporaryContactSelectionResponse ()
        {
        }

        public CreateTemporaryContactSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    };
}
