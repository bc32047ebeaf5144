/*
 * Forwards customer service calls to InnerAgent from AgentBase: SMS settings, program URLs,
 * tickets built from mail data, mailboxes, sessions, feature toggles, statistics and chat
 * sessions. Structured values go through their converter's FromServices86 on the way in and
 * ToServices86 on the way out. Strings, ints and bools pass unchanged.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Only the base type argument is fully qualified, so the unqualified types here resolve to
    /// ZenreTix.Services86 first.
    /// </summary>
    public class CustomerServiceAgent : AgentBase<ZenreTix.CRM.Services.ICustomerServiceAgent>, ICustomerServiceAgent
    {
        #region ICustomerServiceAgent Members

        public SmsConfig CreateDefaultSmsConfig()
        {
            return SmsConfigConverter.ToServices86(InnerAgent.CreateDefaultSmsConfig());
        }

        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            return SmsConfigConverter.ToServices86(InnerAgent.SaveSmsConfig(SmsConfigConverter.FromServices86(smsConfig)));
        }

        public System.String GetProgramUrl(System.String programName, System.Boolean external)
        {
            return InnerAgent.GetProgramUrl(programName, external);
        }

        public TicketInfo CreateTicketFromMailData(System.Int32 mailboxId, System.String data)
        {
            // The mail data string and mailbox id pass raw; only the TicketInfo result is
            // converted.
            return TicketInfoConverter.ToServices86(InnerAgent.CreateTicketFromMailData(mailboxId, data));
        }

        public TicketInfo AddMessageFromMailData(System.Int32 ticketId, System.String data)
        {
            return TicketInfoConverter.ToServices86(InnerAgent.AddMessageFromMailData(ticketId, data));
        }

        public TicketInfo[] FindTicketsByTitleOrId(System.String titleOrId, System.Int32 maxRows)
        {
            // maxRows is forwarded without a check in this layer, so any limit is applied by the
            // inner agent.
            return TicketInfoConverter.ToServices86(InnerAgent.FindTicketsByTitleOrId(titleOrId, maxRows));
        }

        public Mailbox[] GetMailboxes()
        {
            return MailboxConverter.ToServices86(InnerAgent.GetMailboxes());
        }

        public CsSessionKey CreateSession(System.String remoteIp)
        {
            // The remote IP goes in as a plain string, and the session key comes back through
            // CsSessionKeyConverter. SessionIsValid below takes the key as a string instead.
            return CsSessionKeyConverter.ToServices86(InnerAgent.CreateSession(remoteIp));
        }

        public void RemoveSession(System.Int32 loginId)
        {
            InnerAgent.RemoveSession(loginId);
        }

        public System.Boolean SessionIsValid(System.String csSessionKey)
        {
            return InnerAgent.SessionIsValid(csSessionKey);
        }

        public System.Boolean HasChatNotify()
        {
            return InnerAgent.HasChatNotify();
        }

        public System.String CheckSymmetricEncryption(System.String encryptedString)
        {
            return InnerAgent.CheckSymmetricEncryption(encryptedString);
        }

        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            // The toggle array is converted in one call, and nothing is returned.
            InnerAgent.UpdateFeatureToggles(CsFeatureToggleConverter.FromServices86(featureToggles));
        }

        public System.Boolean EventHandlerExists(EventHandlerType eventHandlerType)
        {
            return InnerAgent.EventHandlerExists(EventHandlerTypeConverter.FromServices86(eventHandlerType));
        }

        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {
            // Both directions carry arrays: the panel types are converted in and the statistics
            // data sets are converted back.
            return StatisticsDataSetConverter.ToServices86(InnerAgent.GetStatistics(StatusScreenPanelTypeConverter.FromServices86(functions)));
        }

        public SmsConfig GetSmsConfig()
        {
            return SmsConfigConverter.ToServices86(InnerAgent.GetSmsConfig());
        }

        public void DeleteChatSessions(System.Int32[] ids)
        {
            InnerAgent.DeleteChatSessions(ids);
        }

        public ChatSession[] ChatSessionsForUser()
        {
            return ChatSessionConverter.ToServices86(InnerAgent.ChatSessionsForUser());
        }
        #endregion
    }
}
