/*
 * A wrapped WCF reply message whose GetArchiveListByColumnsWithHeaderWithContextResponse element
 * holds one ArchiveListResult as body, while the time-zone header is given to the SoWcfResponse
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderWithContextResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes this member's place within the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListResult Response;

        /// <summary>
        /// Only the base parameterless constructor runs, so Response stays null until set.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContextResponse()
            : base()
        {
        }

        public GetArchiveListByColumnsWithHeaderWithContextResponse(SoTimeZoneHeader timeZone,
            ArchiveListResult response)
            : base(timeZone)
        {
            // Stores the result reference unchanged and unchecked, so null is allowed.
            Response = response;
        }
    }
}
