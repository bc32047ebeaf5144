using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    /// <summary>
    /// A wrapper for the response data of the ExistsSystemEvent method.
    /// </summary>
    [MessageContract(WrapperName = "ExistsSystemEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExistsSystemEventResponse : SoWcfResponse
    {
        /// <summary>
        /// True if the system event exists.
        /// </summary>

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public ExistsSystemEventResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public ExistsSystemEventResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            // Response defaults to false, so it only means the event exists when the Succeeded
            // header is true. The base constructor leaves Succeeded false until the caller sets
            // it.
            Response = response;
        }
    }
}
