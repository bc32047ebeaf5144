/*
 * Exposes customer-service operations in the Services84 types: SMS configuration, sessions,
 * feature toggles, event handlers, statistics and chat sessions. Each method forwards one call to
 * the inner agent from AgentBase. Services84 arguments are converted with FromServices84 and
 * returned objects with ToServices84. Strings, ints, int arrays and booleans pass straight
 * through.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84
{
    public class CustomerServiceAgent : AgentBase<ZenreTix.CRM.Services.ICustomerServiceAgent>, ICustomerServiceAgent
    {
        public SmsConfig CreateDefaultSmsConfig()
        {
            return Converters.SmsConfigConverter.ToServices84(InnerAgent.CreateDefaultSmsConfig());
        }

        /// <summary>
        /// Round trip: the config is converted in, saved by the inner agent, and the returned
        /// config is converted back for the caller.
        /// </summary>
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            return Converters.SmsConfigConverter.ToServices84(InnerAgent.SaveSmsConfig(Converters.SmsConfigConverter.FromServices84(smsConfig)));
        }

        /// <summary>
        /// remoteIp is forwarded unchanged, and the session key the inner agent creates is
        /// converted to the Services84 type.
        /// </summary>
        public CsSessionKey CreateSession(string remoteIp)
        {
            return Converters.CsSessionKeyConverter.ToServices84(InnerAgent.CreateSession(remoteIp));
        }

        public void RemoveSession(int loginId)
        {
            InnerAgent.RemoveSession(loginId);
        }

        /// <summary>
        /// The key is a plain string here, not the CsSessionKey type returned by CreateSession, so
        /// no conversion runs.
        /// </summary>
        public bool SessionIsValid(string csSessionKey)
        {
            return InnerAgent.SessionIsValid(csSessionKey);
        }

        public bool HasChatNotify()
        {
            return InnerAgent.HasChatNotify();
        }

        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            InnerAgent.UpdateFeatureToggles(Converters.CsFeatureToggleConverter.FromServices84(featureToggles));
        }

        public bool EventHandlerExists(EventHandlerType eventHandlerType)
        {
            return InnerAgent.EventHandlerExists(Converters.EventHandlerTypeConverter.FromServices84(eventHandlerType));
        }

        /// <summary>
        /// The panel types are converted in as an array, and the statistics come back as an array
        /// converted the other way.
        /// </summary>
        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {
            return Converters.StatisticsDataSetConverter.ToServices84(InnerAgent.GetStatistics(Converters.StatusScreenPanelTypeConverter.FromServices84(functions)));
        }

        public SmsConfig GetSmsConfig()
        {
            return Converters.SmsConfigConverter.ToServices84(InnerAgent.GetSmsConfig());
        }

        public void DeleteChatSessions(int[] ids)
        {
            InnerAgent.DeleteChatSessions(ids);
        }

        public ChatSession[] ChatSessionsForUser()
        {
            return Converters.ChatSessionConverter.ToServices84(InnerAgent.ChatSessionsForUser());
        }
    }
}
