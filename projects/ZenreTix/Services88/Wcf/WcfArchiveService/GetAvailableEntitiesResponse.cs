/*
 * A WCF reply message that wraps an MDOListItem array in a GetAvailableEntitiesResponse element
 * and passes the time-zone header to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetAvailableEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAvailableEntitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes where this array sits within the wrapper; null or empty arrays are not
        /// rejected.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public MDOListItem[] Response;

        public GetAvailableEntitiesResponse()
            : base()
        {
        }

        public GetAvailableEntitiesResponse(SoTimeZoneHeader timeZone,
            MDOListItem[] response)
            : base(timeZone)
        {
            // Stores the caller's array reference rather than a copy, so later edits to it are
            // what gets sent.
            Response = response;
        }
    }
}
