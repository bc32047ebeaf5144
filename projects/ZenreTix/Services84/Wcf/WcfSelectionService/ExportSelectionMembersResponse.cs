/*
 * Defines the WCF reply whose only body element is a byte array, wrapped as
 * ExportSelectionMembersResponse. The time zone header goes to SoWcfResponse, and the array
 * reference is stored as given.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "ExportSelectionMembersResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ExportSelectionMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;


        /// <summary>
        /// Response stays null here.
        /// </summary>
        public ExportSelectionMembersResponse ()
        {
        }

        public ExportSelectionMembersResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            Response = response;
        }
    };
}
