/*
 * Delivers the BlobEntity attached to a project as the single body of a wrapped WCF message. The
 * time zone header is passed to the SoWcfResponse base constructor. Default construction leaves
 * Response null for the deserializer to fill.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetBlobEntityOnProjectResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBlobEntityOnProjectResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the one body member at Order 0. It has no XmlElement attribute, so a null entity
        /// is handled by the serializer's default behavior.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetBlobEntityOnProjectResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetBlobEntityOnProjectResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The entity reference is assigned unchecked, so null is allowed.
            this.Response = response;
        }
    }
}
