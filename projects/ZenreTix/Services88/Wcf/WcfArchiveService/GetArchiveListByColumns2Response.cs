/*
 * A wrapped WCF reply message that carries an ArchiveListItem array under a
 * GetArchiveListByColumns2Response element, with the time-zone header given to the SoWcfResponse
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumns2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumns2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes where this array sits inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumns2Response()
            : base()
        {
        }

        public GetArchiveListByColumns2Response(SoTimeZoneHeader timeZone,
            ArchiveListItem[] response)
            : base(timeZone)
        {
            // Stores the array reference itself, so items changed by the caller afterwards are the
            // ones sent; null is accepted.
            Response = response;
        }
    }
}
