/*
 * Declares the wrapped reply SaveChatPresenceResponse, which has no body members, so its wrapper
 * element carries no result value of its own.
 */
namespace ZenreTix.Services86.Wcf.WcfChatService
{
    using System.ServiceModel;

    using ZenreTix.Services86;
    using System.Xml.Serialization;

    [MessageContract(
        WrapperName = "SaveChatPresenceResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SaveChatPresenceResponse : SoWcfResponse
    {
        public SaveChatPresenceResponse() { }

        /// <summary>
        /// Only forwards the time zone header to SoWcfResponse, because there is no field to
        /// assign.
        /// </summary>
        public SaveChatPresenceResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
