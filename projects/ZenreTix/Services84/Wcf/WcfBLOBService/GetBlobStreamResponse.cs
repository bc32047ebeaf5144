/*
 * Returns raw blob content as a byte array in a wrapped WCF message. The time zone header is
 * handed to the SoWcfResponse base constructor. An instance built with the empty constructor has a
 * null array until it is filled.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: GetBlobStreamResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBlobStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// The blob bytes are the only body element, at Order 0. A null array and an empty array
        /// are both distinct possible values here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public GetBlobStreamResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public GetBlobStreamResponse(SoTimeZoneHeader timeZone, byte[] response)
          : base(timeZone)
        {
            // Only the array reference is stored, so the caller and this response share the same
            // bytes.
            this.Response = response;
        }
    }
}
