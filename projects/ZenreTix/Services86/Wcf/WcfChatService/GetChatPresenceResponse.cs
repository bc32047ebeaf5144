/*
 * Defines the wrapped WCF reply GetChatPresenceResponse, whose single body member is an array of
 * ChatPresence placed in a wrapper element in the Services86 namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfChatService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetChatPresenceResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetChatPresenceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ChatPresence[] Response;

        public GetChatPresenceResponse() { }

        /// <summary>
        /// The time zone header goes to the base constructor, and the ChatPresence array reference
        /// is stored unchanged, null included.
        /// </summary>
        public GetChatPresenceResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.ChatPresence[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
