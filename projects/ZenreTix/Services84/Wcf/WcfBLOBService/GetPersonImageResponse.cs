/*
 * Carries a person's image as bytes in the wrapped GetPersonImageResponse WCF message. The time
 * zone header passes to the SoWcfResponse base. The empty constructor leaves the byte array null
 * for the deserializer.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetPersonImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// The image bytes form the sole body member, placed first by Order 0. No XmlElement
        /// attribute is set, so null handling follows the serializer's defaults.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetPersonImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response)
          : base(timeZone)
        {
            // The reference is stored without copying, so later changes to the caller's array show
            // through.
            this.Response = response;
        }
    }
}
