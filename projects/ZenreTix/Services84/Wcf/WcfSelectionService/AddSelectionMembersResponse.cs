/*
 * Defines the WCF reply whose single int body member is serialized inside an
 * AddSelectionMembersResponse wrapper element. The time zone header is passed on to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "AddSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddSelectionMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;


        /// <summary>
        /// Response stays 0 when the reply is built this way.
        /// </summary>
        public AddSelectionMembersResponse ()
        {
        }

        public AddSelectionMembersResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    };
}
