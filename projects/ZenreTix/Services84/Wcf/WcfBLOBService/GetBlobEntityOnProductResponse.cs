/*
 * Packs the BlobEntity found for a product into a wrapped WCF response whose wrapper name matches
 * the operation. The constructor taking a time zone hands that header to SoWcfResponse and then
 * stores the entity. The empty constructor leaves Response null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetBlobEntityOnProductResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBlobEntityOnProductResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, placed first by Order 0 within the wrapper. It carries no
        /// XmlElement attribute, unlike the nullable-marked field in
        /// CreateDefaultBlobEntityResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public BlobEntity Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetBlobEntityOnProductResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetBlobEntityOnProductResponse(SoTimeZoneHeader timeZone, BlobEntity response)
          : base(timeZone)
        {
            // The entity is stored by reference exactly as given, and null passes through.
            this.Response = response;
        }
    }
}
