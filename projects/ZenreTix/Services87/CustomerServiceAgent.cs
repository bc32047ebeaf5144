/*
 * Forwards customer service operations under the version 87 contract. These cover customer center
 * and SMS configuration, tickets from mail data, mailboxes, sessions, feature toggles, event
 * handlers, statistics and chat sessions. Each method converts any version 87 object or enum
 * argument to the inner type, calls the single matching InnerAgent method, and converts an object
 * result back with ToServices87. Strings, flags and ids, including session keys and encrypted
 * strings, pass through without being read or changed, and no state is kept between calls.
 */
namespace ZenreTix.Services87
{
    public class CustomerServiceAgent : AgentBase<ZenreTix.CRM.Services.ICustomerServiceAgent>,
        ICustomerServiceAgent
    {
        public CustomerCenterConfig CreateDefaultCustomerCenterConfig()
        {
            return ZenreTix.Services87.Converters.CustomerCenterConfigConverter.ToServices87(
                InnerAgent.CreateDefaultCustomerCenterConfig());
        }

        public CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig)
        {
            // A converter result whose runtime type is not
            // ZenreTix.CRM.Services.CustomerCenterConfig throws InvalidCastException at the cast,
            // before SaveCustomerCenterConfig is called.
            return ZenreTix.Services87.Converters.CustomerCenterConfigConverter.ToServices87(
                InnerAgent.SaveCustomerCenterConfig(
                    (ZenreTix.CRM.Services.CustomerCenterConfig) ZenreTix.Services87.Converters.
                        CustomerCenterConfigConverter.FromServices87(customerCenterConfig)));
        }

        public void DeleteCustomerCenterConfig(int customerCenterConfigId)
        {
            InnerAgent.DeleteCustomerCenterConfig(customerCenterConfigId);
        }

        public SmsConfig CreateDefaultSmsConfig()
        {
            return ZenreTix.Services87.Converters.SmsConfigConverter.ToServices87(InnerAgent.CreateDefaultSmsConfig());
        }

        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            // The same cast rule applies to SmsConfig: the converted value must be a
            // ZenreTix.CRM.Services.SmsConfig or the save is never reached.
            return ZenreTix.Services87.Converters.SmsConfigConverter.ToServices87(
                InnerAgent.SaveSmsConfig(
                    (ZenreTix.CRM.Services.SmsConfig)ZenreTix.Services87.Converters.SmsConfigConverter.
                        FromServices87(smsConfig)));
        }

        public string GetProgramUrl(string programName, bool external)
        {
            return InnerAgent.GetProgramUrl(programName, external);
        }

        /// <summary>
        /// mailboxId and the raw data string go straight to InnerAgent without being inspected
        /// here. Only the resulting TicketInfo is converted.
        /// </summary>
        public TicketInfo CreateTicketFromMailData(int mailboxId, string data)
        {
            return ZenreTix.Services87.Converters.TicketInfoConverter.ToServices87(
                InnerAgent.CreateTicketFromMailData(mailboxId, data));
        }

        public TicketInfo AddMessageFromMailData(int ticketId, string data)
        {
            return ZenreTix.Services87.Converters.TicketInfoConverter.ToServices87(
                InnerAgent.AddMessageFromMailData(ticketId, data));
        }

        /// <summary>
        /// maxRows is forwarded unchanged and the returned array is not trimmed here, so the row
        /// limit rests on InnerAgent.
        /// </summary>
        public TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows)
        {
            return ZenreTix.Services87.Converters.TicketInfoConverter.ToServices87(
                InnerAgent.FindTicketsByTitleOrId(titleOrId, maxRows));
        }

        public Mailbox[] GetMailboxes()
        {
            return ZenreTix.Services87.Converters.MailboxConverter.ToServices87(InnerAgent.GetMailboxes());
        }

        /// <summary>
        /// useStoredPassword is only a flag forwarded to InnerAgent, and the SmtpTestResult is
        /// converted from InnerAgent's result.
        /// </summary>
        public SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword)
        {
            return ZenreTix.Services87.Converters.SmtpTestResultConverter.ToServices87(
                InnerAgent.TestSmtpServer(smtpUri, from, useStoredPassword));
        }

        public CustomerServiceStartup GetCustomerServiceStartup()
        {
            return ZenreTix.Services87.Converters.CustomerServiceStartupConverter.ToServices87(
                InnerAgent.GetCustomerServiceStartup());
        }

        public CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId)
        {
            return ZenreTix.Services87.Converters.CustomerCenterConfigConverter.ToServices87(
                InnerAgent.GetCustomerCenterConfig(customerCenterConfigId));
        }

        public CustomerCenterConfig[] GetAllCustomerCenterConfigs()
        {
            return ZenreTix.Services87.Converters.CustomerCenterConfigConverter.ToServices87(
                InnerAgent.GetAllCustomerCenterConfigs());
        }

        /// <summary>
        /// This uses the array overload of FromServices87 with no cast and returns nothing, so
        /// unlike SaveCustomerCenterConfig the caller gets no converted copies back.
        /// </summary>
        public void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs)
        {
            InnerAgent.SaveAllCustomerCenterConfigs(
                ZenreTix.Services87.Converters.CustomerCenterConfigConverter.FromServices87(custConfigs));
        }

        public bool CheckIfCustomizedTemplates()
        {
            return InnerAgent.CheckIfCustomizedTemplates();
        }

        /// <summary>
        /// remoteIp is forwarded as a plain string and the returned session key is converted. This
        /// class keeps no record of the session.
        /// </summary>
        public CsSessionKey CreateSession(string remoteIp)
        {
            return ZenreTix.Services87.Converters.CsSessionKeyConverter.ToServices87(
                InnerAgent.CreateSession(remoteIp));
        }

        public void RemoveSession(int loginId)
        {
            InnerAgent.RemoveSession(loginId);
        }

        public bool SessionIsValid(string csSessionKey)
        {
            return InnerAgent.SessionIsValid(csSessionKey);
        }

        public bool HasChatNotify()
        {
            return InnerAgent.HasChatNotify();
        }

        /// <summary>
        /// The encrypted string is handed over and the returned string passed back untouched, with
        /// no decryption in this adapter.
        /// </summary>
        public string CheckSymmetricEncryption(string encryptedString)
        {
            return InnerAgent.CheckSymmetricEncryption(encryptedString);
        }

        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            InnerAgent.UpdateFeatureToggles(
                ZenreTix.Services87.Converters.CsFeatureToggleConverter.FromServices87(featureToggles));
        }

        /// <summary>
        /// The enum is converted without a cast, and the bool answer is returned as is.
        /// </summary>
        public bool EventHandlerExists(EventHandlerType eventHandlerType)
        {
            return InnerAgent.EventHandlerExists(
                ZenreTix.Services87.Converters.EventHandlerTypeConverter.FromServices87(eventHandlerType));
        }

        /// <summary>
        /// EventData makes a round trip: the argument is converted in, and the caller receives what
        /// InnerAgent.ExecuteEventHandlers returns, converted back.
        /// </summary>
        public EventData ExecuteEventHandlers(EventData eventData)
        {
            return ZenreTix.Services87.Converters.EventDataConverter.ToServices87(
                InnerAgent.ExecuteEventHandlers(ZenreTix.Services87.Converters.EventDataConverter.FromServices87(eventData)));
        }

        /// <summary>
        /// The requested panel types are converted as a whole array. The StatisticsDataSet array
        /// comes back through the array overload of ToServices87.
        /// </summary>
        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {
            return ZenreTix.Services87.Converters.StatisticsDataSetConverter.ToServices87(
                InnerAgent.GetStatistics(ZenreTix.Services87.Converters.StatusScreenPanelTypeConverter.
                    FromServices87(functions)));
        }

        public SmsConfig GetSmsConfig()
        {
            return ZenreTix.Services87.Converters.SmsConfigConverter.ToServices87(InnerAgent.GetSmsConfig());
        }

        public void DeleteChatSessions(int[] ids)
        {
            InnerAgent.DeleteChatSessions(ids);
        }

        public ChatSession[] ChatSessionsForUser()
        {
            return ZenreTix.Services87.Converters.ChatSessionConverter.ToServices87(
                InnerAgent.ChatSessionsForUser());
        }
    }
}
