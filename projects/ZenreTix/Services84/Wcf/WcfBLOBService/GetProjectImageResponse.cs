/*
 * Sends a project's image back as bytes in a wrapped WCF message named after the operation. The
 * time zone header is forwarded to the SoWcfResponse base constructor. The parameterless
 * constructor leaves Response null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetProjectImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body member, first by Order 0. It is a byte array that may be null or
        /// empty, and neither case is checked here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetProjectImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetProjectImageResponse(SoTimeZoneHeader timeZone, byte[] response)
          : base(timeZone)
        {
            // The caller's array reference is kept as is; it is neither copied nor validated.
            this.Response = response;
        }
    }
}
