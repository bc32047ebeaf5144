/*
 * Returns a product's image as a byte array inside a wrapped WCF response. The time zone header
 * goes to SoWcfResponse before the bytes are stored. A default-constructed response holds a null
 * array.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetProductImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProductImageResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the single body element at Order 0. It holds the raw image bytes, with no
        /// attribute changing how a null array is written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetProductImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetProductImageResponse(SoTimeZoneHeader timeZone, byte[] response)
          : base(timeZone)
        {
            // The array is assigned by reference, with no copy and no null check.
            this.Response = response;
        }
    }
}
