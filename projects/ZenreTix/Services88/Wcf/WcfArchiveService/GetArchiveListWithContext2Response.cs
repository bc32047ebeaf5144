/*
 * A WCF reply message whose GetArchiveListWithContext2Response wrapper carries an ArchiveListItem
 * array, with the time-zone header sent to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListWithContext2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets where this array sits inside the wrapper; null or empty arrays are not
        /// rejected.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListWithContext2Response()
            : base()
        {
        }

        public GetArchiveListWithContext2Response(SoTimeZoneHeader timeZone,
            ArchiveListItem[] response)
            : base(timeZone)
        {
            // The reply holds the caller's array itself, not a copy, so changes made to it later
            // show up when it is sent.
            Response = response;
        }
    }
}
