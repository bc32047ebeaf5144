/*
 * Maps the customer-service agent calls onto a Services86 WCF service. Each public method hands
 * Execute two delegates: the first copies the arguments onto a Services86 request object, and the
 * second invokes the matching service operation. The method then reads the reply's Response.
 * Domain values cross the boundary through the Services86 converters, ToServices86 on the way out
 * and FromServices86 on the way back, while strings, booleans, integers and integer arrays pass
 * through as they are. The class keeps no fields of its own; anything about the connection belongs
 * to the SoWcfClient base.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Registered as the ICustomerServiceAgent implementation for ServiceAgentVersion.Services86, so
    /// every call here goes through the Services86 request types and converters; a contract change
    /// on either side needs the converters updated in step.
    /// </summary>
    [AgentRemote(typeof(ICustomerServiceAgent), ServiceAgentVersion.Services86)]
    public class CustomerServiceAgentWcfProxy : SoWcfClient<IWcfCustomerServiceService>, ICustomerServiceAgent
    {
        
        /// <summary>
        /// The request carries no fields, so the filling delegate stays empty; the SmsConfig in the
        /// reply is mapped back through SmsConfigConverter.
        /// </summary>
        public SmsConfig CreateDefaultSmsConfig()
        {            
            return SmsConfigConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.CreateDefaultSmsConfigRequest request) 
                {
                    
                }, 
                (service, request) =>  service.CreateDefaultSmsConfig(request)
            ).Response);
        }
        
        /// <summary>
        /// Round-trips the configuration: the caller's SmsConfig is converted to its Services86
        /// form for the request, and the method returns the converted reply, not the argument it
        /// was given.
        /// </summary>
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {            
            return SmsConfigConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.SaveSmsConfigRequest request) 
                {
                    request.SmsConfig = SmsConfigConverter.ToServices86(smsConfig);
                }, 
                (service, request) =>  service.SaveSmsConfig(request)
            ).Response);
        }
        
        /// <summary>
        /// Both arguments and the returned URL are plain values, so no converter is involved and
        /// the reply's Response string is returned as is.
        /// </summary>
        public string GetProgramUrl(string programName, bool external)
        {            
            return Execute(
                delegate(WcfCustomerServiceService.GetProgramUrlRequest request) 
                {
                    request.ProgramName = programName;
                    request.External = external;
                }, 
                (service, request) =>  service.GetProgramUrl(request)
            ).Response;
        }
        
        /// <summary>
        /// The mail data string goes out unchanged together with the mailbox id, and the TicketInfo
        /// in the reply is mapped back with TicketInfoConverter.
        /// </summary>
        public TicketInfo CreateTicketFromMailData(int mailboxId, string data)
        {            
            return TicketInfoConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.CreateTicketFromMailDataRequest request) 
                {
                    request.MailboxId = mailboxId;
                    request.Data = data;
                }, 
                (service, request) =>  service.CreateTicketFromMailData(request)
            ).Response);
        }

        /// <summary>
        /// Same shape as CreateTicketFromMailData, but keyed by a ticket id instead of a mailbox
        /// id; the reply again goes through TicketInfoConverter.
        /// </summary>
        public TicketInfo AddMessageFromMailData(int ticketId, string data)
        {            
            return TicketInfoConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.AddMessageFromMailDataRequest request) 
                {
                    request.TicketId = ticketId;
                    request.Data = data;
                }, 
                (service, request) =>  service.AddMessageFromMailData(request)
            ).Response);
        }

        /// <summary>
        /// The search text and row limit are copied onto the request unchanged; the reply is an
        /// array, so the array form of TicketInfoConverter.FromServices86 produces the
        /// TicketInfo[].
        /// </summary>
        public TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows)
        {            
            return TicketInfoConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request) 
                {
                    request.TitleOrId = titleOrId;
                    request.MaxRows = maxRows;
                }, 
                (service, request) =>  service.FindTicketsByTitleOrId(request)
            ).Response);
        }
        
        /// <summary>
        /// Sends an empty request and converts the returned mailbox array into Mailbox[] through
        /// MailboxConverter.
        /// </summary>
        public Mailbox[] GetMailboxes()
        {            
            return MailboxConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.GetMailboxesRequest request) 
                {
                    
                }, 
                (service, request) =>  service.GetMailboxes(request)
            ).Response);
        }
        
        /// <summary>
        /// The caller's remote IP string is sent as is, and the session key in the reply is
        /// converted through CsSessionKeyConverter.
        /// </summary>
        public CsSessionKey CreateSession(string remoteIp)
        {
            return CsSessionKeyConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.CreateSessionRequest request)
                {
                    request.RemoteIp = remoteIp;
                },
                (service, request) => service.CreateSession(request)
            ).Response);
        }
        
        /// <summary>
        /// The result of Execute is not read because the method returns nothing; the login id is
        /// the only request field.
        /// </summary>
        public void RemoveSession(int loginId)
        {            
            Execute(
                delegate(WcfCustomerServiceService.RemoveSessionRequest request) 
                {
                    request.LoginId = loginId;
                }, 
                (service, request) =>  service.RemoveSession(request)
            );
        }
        
        /// <summary>
        /// The key is sent as a plain string rather than as a CsSessionKey, and the boolean reply
        /// is returned without conversion.
        /// </summary>
        public bool SessionIsValid(string csSessionKey)
        {            
            return Execute(
                delegate(WcfCustomerServiceService.SessionIsValidRequest request) 
                {
                    request.CsSessionKey = csSessionKey;
                }, 
                (service, request) =>  service.SessionIsValid(request)
            ).Response;
        }
        
        /// <summary>
        /// Parameterless check: the request stays empty and the reply's boolean comes back
        /// directly.
        /// </summary>
        public bool HasChatNotify()
        {            
            return Execute(
                delegate(WcfCustomerServiceService.HasChatNotifyRequest request) 
                {
                    
                }, 
                (service, request) =>  service.HasChatNotify(request)
            ).Response;
        }
        
        /// <summary>
        /// The string goes out and the service's string reply comes back, neither touched on this
        /// side.
        /// </summary>
        public string CheckSymmetricEncryption(string encryptedString)
        {            
            return Execute(
                delegate(WcfCustomerServiceService.CheckSymmetricEncryptionRequest request) 
                {
                    request.EncryptedString = encryptedString;
                }, 
                (service, request) =>  service.CheckSymmetricEncryption(request)
            ).Response;
        }

        /// <summary>
        /// Converts the whole toggle array to its Services86 form in one call; as in RemoveSession,
        /// the result of Execute is not read.
        /// </summary>
        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {            
            Execute(
                delegate(WcfCustomerServiceService.UpdateFeatureTogglesRequest request) 
                {
                    request.FeatureToggles = CsFeatureToggleConverter.ToServices86(featureToggles);
                }, 
                (service, request) =>  service.UpdateFeatureToggles(request)
            );
        }

        public bool EventHandlerExists(EventHandlerType eventHandlerType)
        {            
            return Execute(
                delegate(WcfCustomerServiceService.EventHandlerExistsRequest request) 
                {
                    // The enum value is mapped to its Services86 counterpart by
                    // EventHandlerTypeConverter before sending; the boolean reply needs no
                    // mapping.
                    request.EventHandlerType = EventHandlerTypeConverter.ToServices86(eventHandlerType);
                }, 
                (service, request) =>  service.EventHandlerExists(request)
            ).Response;
        }
        
        /// <summary>
        /// Converts in both directions: the requested panel types are mapped to their Services86
        /// form, and the returned data sets are mapped back by StatisticsDataSetConverter.
        /// </summary>
        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {            
            return StatisticsDataSetConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.GetStatisticsRequest request) 
                {
                    request.Functions = StatusScreenPanelTypeConverter.ToServices86(functions);
                }, 
                (service, request) =>  service.GetStatistics(request)
            ).Response);
        }

        /// <summary>
        /// Sends an empty request; the reply goes through the same SmsConfigConverter as
        /// CreateDefaultSmsConfig and SaveSmsConfig, so all three return the same SmsConfig type.
        /// </summary>
        public SmsConfig GetSmsConfig()
        {            
            return SmsConfigConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.GetSmsConfigRequest request) 
                {
                    
                }, 
                (service, request) =>  service.GetSmsConfig(request)
            ).Response);
        }
        
        /// <summary>
        /// The id array is placed on the request as is, without a converter, and nothing is
        /// returned.
        /// </summary>
        public void DeleteChatSessions(int[] ids)
        {            
            Execute(
                delegate(WcfCustomerServiceService.DeleteChatSessionsRequest request) 
                {
                    request.Ids = ids;
                }, 
                (service, request) =>  service.DeleteChatSessions(request)
            );
        }
        
        /// <summary>
        /// The request has no fields, so nothing passed here selects whose sessions come back; the
        /// reply is converted by ChatSessionConverter.
        /// </summary>
        public ChatSession[] ChatSessionsForUser()
        {            
            return ChatSessionConverter.FromServices86(Execute(
                delegate(WcfCustomerServiceService.ChatSessionsForUserRequest request) 
                {
                    
                }, 
                (service, request) =>  service.ChatSessionsForUser(request)
            ).Response);
        }
    }
}
