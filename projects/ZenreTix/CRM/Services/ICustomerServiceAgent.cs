using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Service contract whose methods run under the requesting user: several results, such as
    /// ChatSessionsForUser and HasChatNotify, depend on who is calling rather than on any argument.
    /// </summary>
    [Reflection.Agent("CustomerService Agent",
                       "Interface for the CustomerService Agent. Agent used for Customer Service methods")]
    public interface ICustomerServiceAgent : IAgent
    {
        /// <summary>
        /// Creates a default CustomerCenterConfig object
        /// </summary>
        /// <returns>Newly created CustomerCenterConfig</returns>
        CustomerCenterConfig CreateDefaultCustomerCenterConfig();
        /// <summary>
        /// Saves a CustomerCenterConfig object
        /// </summary>
        /// <param name="customerCenterConfig">CustomerCenterConfig to save</param>
        /// <returns>Saved CustomerCenterConfig</returns>
        CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig);
        /// <summary>
        /// Deletes the supplied CustomerCenterConfig, based on the CustomerCenterConfigId
        /// </summary>
        /// <param name="customerCenterConfigId">ID of the CustomerCenterConfig to delete</param>
        void DeleteCustomerCenterConfig(int customerCenterConfigId);
        /// <summary>
        /// Creates a default MailboxEntity
        /// </summary>
        /// <returns>New MailboxEntity</returns>
        MailboxEntity CreateDefaultMailboxEntity();
        /// <summary>
        /// Saves a Mailbox with the over-the-wire efficient MailboxEntity class
        /// </summary>
        /// <param name="mailboxEntity">MailboxEntity to save</param>
        /// <returns>Saved MailboxEntity</returns>
        MailboxEntity SaveMailboxEntity(MailboxEntity mailboxEntity);
        /// <summary>
        /// Creates a default SmsConfig
        /// </summary>
        /// <returns>Newly created SmsConfig</returns>
        SmsConfig CreateDefaultSmsConfig();
        /// <summary>
        /// Saves an SmsConfig
        /// </summary>
        /// <param name="smsConfig">SmsConfig to save</param>
        /// <returns>Saved SmsConfig</returns>
        SmsConfig SaveSmsConfig(SmsConfig smsConfig);
        /// <summary>
        /// Delete a set of Chat Sessions by the supplied ticket IDs
        /// </summary>
        /// <param name="ids">List of integers corresponding to the ID of the Ticket of the ChatSessions which need deleting</param>
        void DeleteChatSessions(int[] ids);
        /// <summary>
        /// A list of ChatSession objects which the requesting user is part of.
        /// </summary>
        /// <returns>A list of ChatSession objects</returns>
        ChatSession[] ChatSessionsForUser();
        /// <summary>
        /// Updates the Feature toggles which have been supplied.
        /// </summary>
        /// <param name="featureToggles">CsFeatureToggle objects to update</param>
        void UpdateFeatureToggles(CsFeatureToggle[] featureToggles);
        /// <summary>
        /// Checks if an event handler exists. Currently only checks for Ticket Screen Pop and Chat Sessions Updated event handlers.
        /// </summary>
        /// <param name="eventHandlerType">The EventHandlerType to check for</param>
        /// <returns>True if the requested event handler exists, otherwise false</returns>
        bool EventHandlerExists(ZenreTix.Data.EventHandlerType eventHandlerType);
        /// <summary>
        /// Creates a Web Session
        /// </summary>
        /// <param name="remoteIp">The IP which should be bound to this session</param>
        /// <returns>csSessionKey which holds the LoginId and the encrypted data which is used for authentication</returns>
        CsSessionKey CreateSession(string remoteIp);
        /// <summary>
        /// Removes a Web Session. 
        /// </summary>
        /// <param name="loginId">LoginId corresponding to the session which is to be removed</param>
        void RemoveSession(int loginId);
        /// <summary>
        /// Checks if the csSessionKey is valid
        /// </summary>
        /// <param name="csSessionKey">The CsSessionKey as returned from the CreateSession method</param>
        /// <returns>True if this is a valid session, otherwise it returns false</returns>
        bool SessionIsValid(string csSessionKey);
        /// <summary>
        /// Checks for privilege and module. Privilege: UseChatNotify, Module: ModuleChatNotify
        /// </summary>
        /// <returns>True if the requesting user has the Privilege and module. Otherwise returns false</returns>
        bool HasChatNotify();
        /// <summary>
        /// Checks decryption of the supplied encrypted String. Used to check if the "customer service json" encryption is enabled
        /// </summary>
        /// <param name="encryptedString">Encrypted String for which decryption should be checked</param>
        /// <returns>If decryption fails, returns an error message, otherwise the #Decryption checked string</returns>
        string CheckSymmetricEncryption(string encryptedString);
        /// <summary>
        /// Gets the specified CustomerCenterConfig based on the CustomerCenterConfigId
        /// </summary>
        /// <param name="customerCenterConfigId">ID of the CustomerCenterConfig to get</param>
        /// <returns>The specified CustomerCenterConfig object</returns>
        CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId);
        /// <summary>
        /// Gets all CustomerCenterConfigs
        /// </summary>
        /// <returns>An array containing all CustomerCenterConfig objects</returns>
        CustomerCenterConfig[] GetAllCustomerCenterConfigs();
        /// <summary>
        /// Saves CustomerCenterConfigs
        /// </summary>
        /// <param name="custConfigs">List of CustomerCenterConfigs to save</param>
        void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs);
        /// <summary>
        /// Checks if there are any customized cases templates
        /// Customized Templates are templates where there exists a personal template, or the number of items doesn't match the default templates
        /// </summary>
        /// <returns>True if personal templates or number of items doesn't match exists, otherwise returns false</returns>
        bool CheckIfCustomizedTemplates();
        /// <summary>
        /// Builds an URL which can be used to open a CRM program
        /// </summary>
        /// <param name="programName">The name of the CRM program</param>
        /// <param name="external">Set this to true if the URL is to be used from outside CRM (outlook plugin)</param>
        /// <returns>A relative URL to the webpage</returns>
        string GetProgramUrl(string programName, bool external);
        /// <summary>
        /// Gets a FAQ entry (based on search term) for the Customer
        /// </summary>
        /// <param name="faqEntryId">FAQ entry ID of FAQ entry to be retrieved</param>
        /// <returns>A string containing details about the FAQ entry</returns>
        string GetFaqForCustomer(int faqEntryId);
        /// <summary>
        /// Gets information to be sent with page startup 
        /// </summary>
        /// <returns>CustomerServiceStartup containing information about stuff.</returns>
        CustomerServiceStartup GetCustomerServiceStartup();
        /// <summary>
        /// Executes the Event Handlers and runs the Scripting Language
        /// </summary>
        /// <param name="eventData">Information about the events and machine names</param>
        /// <returns>EventData which can contain returned messages from the Scripting Language</returns>
        EventData ExecuteEventHandlers(EventData eventData);
        /// <summary>
        /// Gets a list of Mailbox objects which are used for customer service
        /// </summary>
        /// <returns>An array of Mailbox objects</returns>
        Mailbox[] GetMailboxes();
        /// <summary>
        /// Gets an efficient, web-service friendly MailboxEntity based on it's ID
        /// </summary>
        /// <param name="mailboxEntityId">The ID of the MailboxEntity to get</param>
        /// <returns>MailboxEntity</returns>
        MailboxEntity GetMailboxEntity(int mailboxEntityId);
        /// <summary>
        /// Gets the parsed template with the parameters supplied
        /// </summary>
        /// <param name="replyTemplateId">ID of the reply template</param>
        /// <param name="languageId">ID of the language</param>
        /// <param name="personId">ID of the Person</param>
        /// <param name="ticketId">ID of the Ticket</param>
        /// <returns>ReplyTemplateParsed, containing the parsed Subject and EMailMessage</returns>
        ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId);
        /// <summary>
        /// Gets the SMS configuration used in the Incoming Ticket and SMS Tasks
        /// </summary>
        SmsConfig GetSmsConfig();
        /// <summary>
        /// Tests the SMTP Server with the supplied server and from address. Uses supplied or stored password
        /// </summary>
        /// <param name="smtpUri">SMTP Server address</param>
        /// <param name="from">The From address</param>
        /// <param name="useStoredPassword">Use supplied password or stored password</param>
        /// <returns>SmtpTestResult</returns>
        SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword);
        /// <summary>
        /// Returns statistics for the requested status screen panel types; the returned sets are
        /// expected to follow the order of the functions array.
        /// </summary>
        StatisticsDataSet[] GetStatistics(ZenreTix.Data.StatusScreenPanelType[] functions);
        /// <summary>
        /// Gets the system templates
        /// </summary>
        /// <returns>SystemTemplateSettings which contains all system templates</returns>
        SystemTemplateSettings GetSystemTemplateSettings();
        /// <summary>
        /// Resets and saves the system templates
        /// </summary>
        /// <param name="systemTemplateSettings">New system templates with templates set to null. This is currently the only way to tell the web service that the templates should be reset</param>
        /// <returns>The new System Templates Settings</returns>
        SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings);
        /// <summary>
        /// Create Ticket from Mail Data
        /// </summary>
        /// <param name="mailboxId">Mailbox ID to create Ticket for</param>
        /// <param name="data">A MIME formatted message as a string</param>
        /// <returns>A Ticket Info for the created Ticket </returns>
        TicketInfo CreateTicketFromMailData(int mailboxId, string data);
        /// <summary>
        /// Add Message to Ticket from Mail Data
        /// </summary>
        /// <param name="ticketId">Ticket ID to create Message for</param>
        /// <param name="data">A MIME formatted message as a string</param>
        TicketInfo AddMessageFromMailData(int ticketId, string data);
        /// <summary>
        /// Find tickets by Title or ID
        /// </summary>
        /// <param name="titleOrId">Title to search for or ticket number</param>
        /// <param name="maxRows">The maximum number of tickets to return</param>
        /// <returns>A list of TicketInfo's for the matching Tickets </returns>
        TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows);
    }
}
