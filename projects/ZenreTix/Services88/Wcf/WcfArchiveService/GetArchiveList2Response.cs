/*
 * A WCF reply message that wraps an array of ArchiveListItem in a GetArchiveList2Response element
 * and hands the time-zone header to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveList2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveList2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets this array's position inside the wrapper; null or empty arrays are not
        /// rejected.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveList2Response()
            : base()
        {
        }

        public GetArchiveList2Response(SoTimeZoneHeader timeZone,
            ArchiveListItem[] response)
            : base(timeZone)
        {
            // Keeps the caller's array reference rather than a copy, so later changes to it show
            // in the reply.
            Response = response;
        }
    }
}
