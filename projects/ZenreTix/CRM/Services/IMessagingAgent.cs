using System.Collections.Specialized;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// ZenreTix.CRM.Services.IMessagingAgent
    /// </summary>
    [AgentAttribute("Messaging Agent", "Interface for the Messaging Agent. SMS and other external messaging systems")]
    public interface IMessagingAgent : IAgent
    {

        ///<summary>
        ///
        /// <para>Creates a message in ZenreTix from incoming message received by messaging service.</para>
        ///</summary>
        ///<param name="incomingMessage"></param>

        void CreateMessage(IncomingMessage incomingMessage);

        ///<summary>
        ///
        /// <para>Gets the delivery status for the message(s) sent, see <see cref="SendMessages"/>.</para>
        ///</summary>
        ///<param name="messagingIds"></param>

        MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);

        ///<summary>
        ///
        /// <para>Sets the delivery status from the plugin. This shall not be called from clients.</para>
        ///</summary>
        ///<param name="plugin"></param>
        ///<param name="externalMessageId"></param>
        ///<param name="status"></param>
        ///<param name="statusDescription"></param>

        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);

        ///<summary>
        ///
        /// <para>Sends messages using the messaging plugin specified. No config is existing so</para>
        /// <para>a configuration or login UI will typically pop up the first time the agent is called.</para>
        /// <para>Note that it is important that plugin is not empty or null. for backwards compatibility</para>
        /// <para>a fallback to an plugin with the provider name Bulksms will be configured but this will be removed.</para>
        ///</summary>
        ///<param name="plugin"></param>
        ///<param name="outgoingMessages"></param>

        MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages);

        ///<summary>
        ///
        /// <para>Sends messages using the messaging plugin specified. Pass a set of config values to the plugin.</para>
        /// <para>The config provided (name value pairs) is used instead of showing configuration ui.</para>
        /// <para>Note that it is important that plugin is not empty or null. for backwards compatibility</para>
        /// <para>a fallback to an plugin with the provider name Bulksms will be configured but this will be removed.</para>
        ///</summary>
        ///<param name="plugin"></param>
        ///<param name="outgoingMessages"></param>
        ///<param name="config"></param>

        MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config);

        ///<summary>
        ///
        /// <para>Returns a list of the currently installed plugins</para>
        ///</summary>
        ProviderInfo[] GetPlugins();
    }
}
