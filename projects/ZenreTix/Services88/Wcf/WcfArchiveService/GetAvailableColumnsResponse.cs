/*
 * A wrapped WCF reply message whose GetAvailableColumnsResponse element carries an
 * ArchiveColumnInfo array, with the time-zone header handed to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetAvailableColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAvailableColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets this array's position inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveColumnInfo[] Response;

        public GetAvailableColumnsResponse()
            : base()
        {
        }

        public GetAvailableColumnsResponse(SoTimeZoneHeader timeZone,
            ArchiveColumnInfo[] response)
            : base(timeZone)
        {
            // Keeps the passed array reference with no copy and no null check, so later changes by
            // the caller are sent.
            Response = response;
        }
    }
}
