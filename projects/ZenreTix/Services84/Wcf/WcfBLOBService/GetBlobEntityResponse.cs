/*
 * Returns one BlobEntity from the GetBlobEntity operation inside a wrapped WCF message. The
 * wrapper uses the contract's name and namespace, and the time zone header goes to the
 * SoWcfResponse base. The parameterless constructor leaves Response null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetBlobEntityResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBlobEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the single body element, first by Order 0, with no XmlElement nullability
        /// setting.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetBlobEntityResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetBlobEntityResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The entity is assigned as passed, without a null check or copy.
            this.Response = response;
        }
    }
}
