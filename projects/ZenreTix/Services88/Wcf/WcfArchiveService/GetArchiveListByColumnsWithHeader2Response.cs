/*
 * A wrapped WCF reply message whose GetArchiveListByColumnsWithHeader2Response body carries a
 * single ArchiveListResult, with the time-zone header handed to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeader2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeader2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this member within the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListResult Response;

        /// <summary>
        /// Calls the base parameterless constructor and leaves Response null until it is assigned.
        /// </summary>
        public GetArchiveListByColumnsWithHeader2Response()
            : base()
        {
        }

        public GetArchiveListByColumnsWithHeader2Response(SoTimeZoneHeader timeZone,
            ArchiveListResult response)
            : base(timeZone)
        {
            // Stores the result reference as given, with no null check.
            Response = response;
        }
    }
}
