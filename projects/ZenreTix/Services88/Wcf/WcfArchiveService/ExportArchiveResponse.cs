/*
 * A WCF reply message whose body is an ExportArchiveResponse wrapper element in the service
 * namespace holding one ExportArchiveResult, with the time-zone header passed to the SoWcfResponse
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "ExportArchiveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExportArchiveResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 sets this member's position inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ExportArchiveResult Response;

        public ExportArchiveResponse()
            : base()
        {
        }

        public ExportArchiveResponse(SoTimeZoneHeader timeZone,
            ExportArchiveResult response)
            : base(timeZone)
        {
            // Stores the result as given, with no null check.
            Response = response;
        }
    }
}
