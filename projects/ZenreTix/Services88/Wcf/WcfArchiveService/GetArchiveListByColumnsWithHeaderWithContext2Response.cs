/*
 * A WCF reply message that wraps one ArchiveListResult in a
 * GetArchiveListByColumnsWithHeaderWithContext2Response element in the service namespace and
 * passes the time-zone header to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderWithContext2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets this member's position inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListResult Response;

        /// <summary>
        /// Leaves Response null after calling the base parameterless constructor.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Response()
            : base()
        {
        }

        public GetArchiveListByColumnsWithHeaderWithContext2Response(SoTimeZoneHeader timeZone,
            ArchiveListResult response)
            : base(timeZone)
        {
            // Keeps the caller's result reference; a null result is stored without complaint.
            Response = response;
        }
    }
}
