using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps an array of CustomCommand in a wrapped WCF message contract named
    /// GetUserCommandsResponse, and passes the time zone header to the base constructor.
    /// </summary>
    [MessageContract(WrapperName = "GetUserCommandsResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserCommandsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public CustomCommand[] Response;

        public GetUserCommandsResponse() : base() { }

        /// <summary>
        /// The array is stored by reference, not copied, so the caller should not change it after
        /// building the response; null is accepted as is.
        /// </summary>
        public GetUserCommandsResponse(SoTimeZoneHeader timeZone, CustomCommand[] commands) : base(timeZone) {
            Response = commands;
        }
    }
}
