/*
 * Returns the BlobEntity produced by a save as the single body of a wrapped WCF message. The time
 * zone header goes to the SoWcfResponse base. The empty constructor leaves Response null for
 * deserialization.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: SaveBlobEntityResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "SaveBlobEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveBlobEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the sole body element at Order 0. It has no XmlElement attribute, unlike
        /// CreateDefaultBlobEntityResponse, so null uses the serializer default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public SaveBlobEntityResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public SaveBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The entity is stored by reference exactly as supplied.
            this.Response = response;
        }
    }
}
