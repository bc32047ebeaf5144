/*
 * Defines the WCF reply that returns one int inside a CreateNewEntryResponse wrapper, in the same
 * namespace as the wrapper. The time zone header is forwarded to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateNewEntryResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateNewEntryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;


        /// <summary>
        /// Response keeps its default of 0 here.
        /// </summary>
        public CreateNewEntryResponse ()
        {
        }

        public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    };

}
