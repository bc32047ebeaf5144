/*
 * Returns the BlobEntity linked to a person inside a wrapped WCF message. The message has one body
 * member and a time zone header that is forwarded to the SoWcfResponse base. A default-constructed
 * instance has a null Response.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetBlobEntityOnPersonResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBlobEntityOnPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the sole body part at Order 0. It has no XmlElement attribute, so null handling
        /// follows the serializer default rather than the explicit nil used in
        /// CreateDefaultBlobEntityResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetBlobEntityOnPersonResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetBlobEntityOnPersonResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The entity is assigned directly, with no validation or copying of its fields.
            this.Response = response;
        }
    }
}
