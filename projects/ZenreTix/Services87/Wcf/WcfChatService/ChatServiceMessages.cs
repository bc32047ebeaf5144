/*
 * Response contracts for the chat presence and opening-hours operations. Each wraps its result in
 * a member named Response at Order 0 inside a wrapper in the Services87 namespace.
 * SaveChatPresenceResponse carries no body member beyond what SoWcfResponse supplies.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Wcf.WcfChatService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatPresenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetChatPresenceResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of ChatPresence. Its order is kept on the wire, and a null array differs from
        /// an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ChatPresence[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsWithinOpeningHoursResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class IsWithinOpeningHoursResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool is always written, so an unset value reaches the client as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveChatPresenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveChatPresenceResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }
}
