using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85
{
    ///<summary/>
    public class CustomerServiceAgent : AgentBase<ZenreTix.CRM.Services.ICustomerServiceAgent>, ICustomerServiceAgent, IAgent
    {
        #region SmsConfig operations
        /// <summary>
        /// Creates a new SmsConfig entity with lists present and the config active
        /// </summary>
        /// <returns></returns>
        public SmsConfig CreateDefaultSmsConfig()
        {
            // This follows the same conversion pattern as the contact adapter: inner results are
            // always converted to the older shape before being returned.
            return SmsConfigConverter.ToServices85(InnerAgent.CreateDefaultSmsConfig());
        }

        /// <summary>
        /// Validates SmsConfig data and saves the entered data to the database.
        /// Some data is created if needed (creator ID, associate ID).
        /// </summary>
        /// <param name="smsConfig">Complete SmsConfig entity</param>
        /// <returns>Saved SmsConfig entity, with generated fields (IDs) added</returns>
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            // Clients must take generated IDs from the returned SmsConfig, because the argument is
            // converted into a separate object.
            return SmsConfigConverter.ToServices85(InnerAgent.SaveSmsConfig(SmsConfigConverter.FromServices85(smsConfig)));
        }

        #endregion //SmsConfig

        #region CreateSession
        /// <summary>
        /// Creates a session.
        /// </summary>
        /// <param name="remoteIp">Ip adress of client requesting session</param>
        /// <returns>a session key structure</returns>
        public CsSessionKey CreateSession(string remoteIp)
        {
            // The remote IP string is forwarded as given, and only the returned session key is
            // converted.
            return CsSessionKeyConverter.ToServices85(InnerAgent.CreateSession(remoteIp));
        }
        #endregion //CreateSession

        #region RemoveSession
        /// <summary>
        /// Removes the session.
        /// </summary>
        /// <param name="loginId">The login id.</param>
        public void RemoveSession(int loginId)
        {
            // A session is removed by login id, not by the key string that SessionIsValid takes.
            InnerAgent.RemoveSession(loginId);
        }
        #endregion //RemoveSession

        #region SessionIsValid
        /// <summary>
        /// Validates the session.
        /// </summary>
        /// <param name="csSessionKey">The cs session key.</param>
        /// <returns></returns>
        public bool SessionIsValid(string csSessionKey)
        {
            // The key is a plain string here, not the CsSessionKey structure that CreateSession
            // returns.
            return InnerAgent.SessionIsValid(csSessionKey);
        }
        #endregion //SessionIsValid

        #region HasChatNotify
        /// <summary>
        /// Determines whether chat is enabled.
        /// </summary>
        /// <returns></returns>
        public bool HasChatNotify()
        {
            return InnerAgent.HasChatNotify();
        }
        #endregion
    
        #region UpdateFeatureToggles
        /// <summary>
        /// Updates the current web sessions with the new feature toggles
        /// </summary>
        /// <param name="featureToggles">The feature toggles.</param>
        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            // The whole toggle array is converted before forwarding, so the update applies the
            // converted set in one call.
            InnerAgent.UpdateFeatureToggles(CsFeatureToggleConverter.FromServices85(featureToggles));
        }
        #endregion //UpdateFeatureToggles

        #region EventHandlerExists
        /// <summary>
        /// Determines if the EventHandler exists or not.
        /// </summary>
        /// <param name="eventHandlerType">Type of the event handler.</param>
        /// <returns></returns>
        public bool EventHandlerExists(EventHandlerType eventHandlerType)
        {
            // The event handler type enum must be mapped, because the older and current enums are
            // distinct types.
            return InnerAgent.EventHandlerExists(EventHandlerTypeConverter.FromServices85(eventHandlerType));
        }
        #endregion //EventHandlerExists
        #region GetStatistics
        /// <summary>
        /// Retrieves statistics associated with the customer service agent.
        /// </summary>
        ///<param name="functions">Panel functions to be retrived</param>
        /// <returns>Statistics data sets array.</returns>
        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {
            // The panel types are converted on the way in, and the data sets are converted on the
            // way out.
            return StatisticsDataSetConverter.ToServices85(InnerAgent.GetStatistics(StatusScreenPanelTypeConverter.FromServices85(functions)));
        }
        #endregion //GetStatistics

        #region SMS
        /// <summary>
        /// Gets the SMS configuration
        /// </summary>
        /// <returns></returns>
        public SmsConfig GetSmsConfig()
        {
            return SmsConfigConverter.ToServices85(InnerAgent.GetSmsConfig());
        }
        #endregion

        #region ChatSession
        /// <summary>
        /// Delete chat sessions from the database.
        /// </summary>
        /// <param name="ids">Chat session ids to delete.</param>
        public void DeleteChatSessions(int[] ids)
        {
            // The ids are passed straight through, so any handling of null or empty arrays is left
            // to the inner agent.
            InnerAgent.DeleteChatSessions(ids);
        }

        /// <summary>
        /// Get chat sessions available for contact center administator (Can see all chat session). 
        /// </summary>
        /// <returns></returns>
        public ChatSession[] ChatSessionsForUser()
        {
            // The chat sessions are converted as an array before being returned.
            return ChatSessionConverter.ToServices85(InnerAgent.ChatSessionsForUser());
        }
        #endregion
    }
}
