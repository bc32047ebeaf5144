using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    /// <summary>
    /// Wraps an array of History in a wrapped WCF message contract named SaveCurrentsResponse, and
    /// passes the time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrentsResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveCurrentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History[] Response;

        public SaveCurrentsResponse() : base() { }

        /// <summary>
        /// The array is stored by reference rather than copied, so changes the caller makes to it
        /// before sending change the reply.
        /// </summary>
        public SaveCurrentsResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone) {
            Response = response;
        }
    }
}
