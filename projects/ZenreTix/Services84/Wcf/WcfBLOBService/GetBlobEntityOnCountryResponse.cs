/*
 * Wraps the BlobEntity returned for a country lookup in a WCF response message. The wrapper
 * element carries the contract's name and namespace, and the time zone header goes to the
 * SoWcfResponse base. The parameterless constructor leaves Response null until the deserializer or
 * the caller fills it.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetBlobEntityOnCountryResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBlobEntityOnCountryResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the single body element. Unlike CreateDefaultBlobEntityResponse, it has no
        /// XmlElement attribute, so the serializer's default decides how a null entity is written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetBlobEntityOnCountryResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetBlobEntityOnCountryResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The reference is kept unchanged, and a null entity is accepted.
            this.Response = response;
        }
    }
}
