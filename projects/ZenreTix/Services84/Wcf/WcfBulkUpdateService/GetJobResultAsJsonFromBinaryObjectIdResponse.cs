/*
 * Returns a string result in a wrapped WCF message for the bulk update service. The text is
 * carried as is, and this class neither parses nor checks it as JSON. The time zone header goes to
 * the SoWcfResponse base, and the empty constructor leaves Response null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
 
namespace ZenreTix.Services84.Wcf.WcfBulkUpdateService
{
    /// <summary>
    /// Wcf-SafeObject: GetJobResultAsJsonFromBinaryObjectIdResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetJobResultAsJsonFromBinaryObjectIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetJobResultAsJsonFromBinaryObjectIdResponse : SoWcfResponse
    {
        /// <summary>
        /// The string is the single body element, placed first by Order 0, and may be null or
        /// empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetJobResultAsJsonFromBinaryObjectIdResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetJobResultAsJsonFromBinaryObjectIdResponse(SoTimeZoneHeader timeZone, string response)
          : base(timeZone)
        {
            // The string is assigned unchanged, with no validation of its content.
            this.Response = response;
        }
    }
}
