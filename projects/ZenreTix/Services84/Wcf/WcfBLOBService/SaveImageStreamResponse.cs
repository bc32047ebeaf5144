/*
 * Returns a single integer from the SaveImageStream call in a wrapped WCF message. The time zone
 * header is passed to the SoWcfResponse base. Because Response is a value type, the empty
 * constructor leaves it at 0 rather than null.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: SaveImageStreamResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "SaveImageStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveImageStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, at Order 0. As an int it is always written, so 0 cannot
        /// be told apart from an unset value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public SaveImageStreamResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public SaveImageStreamResponse(SoTimeZoneHeader timeZone, int response)
          : base(timeZone)
        {
            // The value is copied into the field, as any int assignment is.
            this.Response = response;
        }
    }
}
