/*
 * A WCF reply message whose GetArchiveListByColumnsWithContext2Response wrapper holds an
 * ArchiveListItem array as its body, while the time-zone header goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsWithContext2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets this member's position within the wrapper; the array may be null or empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsWithContext2Response()
            : base()
        {
        }

        public GetArchiveListByColumnsWithContext2Response(SoTimeZoneHeader timeZone,
            ArchiveListItem[] response)
            : base(timeZone)
        {
            // No copy is made: the reply shares the array the caller passed in, and null passes
            // through unchecked.
            Response = response;
        }
    }
}
