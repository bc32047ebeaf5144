using System;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
		/// <summary>
		/// CustomerServiceAgent represents web methods exposed from the CustomerServiceAgent class.
		/// </summary>
		public class CustomerServiceAgent : ZenreTix.Services88.AgentBase<ZenreTix.CRM.Services.ICustomerServiceAgent>, ICustomerServiceAgent, IAgent
        {		
				/// <summary>
				/// Creates a new instance of the CustomerCenterConfig class with data from the database row.
				/// </summary>
				public CustomerCenterConfig CreateDefaultCustomerCenterConfig()
				{															
							// Each call builds a fresh public object from the inner agent's
							// default. Nothing is cached here.
							return CustomerCenterConfigConverter.ToServices88(
									InnerAgent.CreateDefaultCustomerCenterConfig()
							);
				}
				
				/// <summary>
				/// Updates a CustomerCenterConfig
				/// </summary>
				/// <param name="customerCenterConfig">CustomerCenterConfig instance containing new data</param>
				public CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig)
				{										
							// The incoming config is converted to the internal type before saving.
							// The caller gets back a new object converted from the inner agent's
							// result, not the instance it passed in, so any values set during the
							// save are only visible on the returned object.
							return CustomerCenterConfigConverter.ToServices88(
									InnerAgent.SaveCustomerCenterConfig(
												CustomerCenterConfigConverter.FromServices88(customerCenterConfig)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a CustomerCenterConfig
				/// </summary>
				public void DeleteCustomerCenterConfig(int customerCenterConfigId)
				{														
							// The id is passed on unchanged, and no conversion is needed because
							// the type is primitive.
							InnerAgent.DeleteCustomerCenterConfig(
									customerCenterConfigId
							);								
				}
				
				/// <summary>
				/// Creates a new instance of the MailboxEntity class with data from the database row.
				/// </summary>
				public MailboxEntity CreateDefaultMailboxEntity()
				{															
							return MailboxEntityConverter.ToServices88(
									InnerAgent.CreateDefaultMailboxEntity()
							);
				}
				
				/// <summary>
				/// Updates a MailboxEntity
				/// </summary>
				/// <param name="mailboxEntity">Mailboxentity instance containing new data</param>
				public MailboxEntity SaveMailboxEntity(MailboxEntity mailboxEntity)
				{										
							// This follows the same round trip as the other save methods: convert
							// in, save, then convert the stored result back out.
							return MailboxEntityConverter.ToServices88(
									InnerAgent.SaveMailboxEntity(
												MailboxEntityConverter.FromServices88(mailboxEntity)
									)
							);														
				}
				
				/// <summary>
				/// Creates a new instance of the SmsConfig class with data from the database row.
				/// </summary>
				public SmsConfig CreateDefaultSmsConfig()
				{															
							return SmsConfigConverter.ToServices88(
									InnerAgent.CreateDefaultSmsConfig()
							);
				}
				
				/// <summary>
				/// Updates a SmsConfig
				/// </summary>
				/// <param name="smsConfig">smsConfig instance containing new data</param>
				public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
				{										
							// The returned SmsConfig is built from what the inner agent saved, not
							// from the argument.
							return SmsConfigConverter.ToServices88(
									InnerAgent.SaveSmsConfig(
												SmsConfigConverter.FromServices88(smsConfig)
									)
							);														
				}

				/// <summary>
				/// Delete a single or a range of chats
				/// </summary>
				public void DeleteChatSessions(Int32[] ids)
				{														
							// The id array is forwarded as is, with no conversion or filtering in
							// this layer.
							InnerAgent.DeleteChatSessions(
									ids
							);									
				}
				
				/// <summary>
				/// Get All the chat sessions that the users are allowed to see
				/// </summary>
				public ChatSession[] ChatSessionsForUser()
				{															
							// The whole array is converted in a single converter call, so element
							// order follows the inner agent's result.
							return ChatSessionConverter.ToServices88(
									InnerAgent.ChatSessionsForUser()
							);
				}

				/// <summary>
				/// Set the FeatureToggles and save it to the server for all users
				/// </summary>
				public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
				{														
							// The toggles are converted as a whole array before being forwarded,
							// and nothing is returned to the caller.
							InnerAgent.UpdateFeatureToggles(
									CsFeatureToggleConverter.FromServices88(featureToggles)
							);							
				}
				
				/// <summary>
				/// Does the Event-Handler exist on the server
				/// </summary>
				/// <param name="eventHandlerType">Name of EventHandlerType  for the Event Handler</param>
				public bool EventHandlerExists(EventHandlerType eventHandlerType)
				{															
							// Only the enum argument needs mapping, and the bool result passes
							// straight back.
							return InnerAgent.EventHandlerExists(
									EventHandlerTypeConverter.FromServices88(eventHandlerType)
							);
				}
				
				/// <summary>
				/// Try to log a user into zenretix and return a session-key if the login is successful 	
				/// </summary>
				/// <param name="remoteIp">The computer you are calling CreateSession from</param>
				public CsSessionKey CreateSession(string remoteIp)
				{															
							// The remote IP string passes through unchanged, and the inner session
							// key is converted into the public CsSessionKey type.
							return CsSessionKeyConverter.ToServices88(
									InnerAgent.CreateSession(remoteIp)
							);
				}
				
				/// <summary>
				/// Try to remove a user that has previously been logged into zenretix
				/// </summary>
				/// <param name="loginId">The id of the user that will be logged out</param>
				public void RemoveSession(int loginId)
				{														
							// The login id is forwarded unchanged.
							InnerAgent.RemoveSession(
									loginId
							);						
				}
				
				/// <summary>
				/// Check if a session-key is valid against our sessions-db. 
				/// </summary>
				/// <param name="csSessionKey">The session-key that might be valid</param>
				public bool SessionIsValid(string csSessionKey)
				{															
							// The key is passed as a plain string here, not as a CsSessionKey
							// object, so no conversion is applied to it.
							return InnerAgent.SessionIsValid(
									csSessionKey
							);
				}

				/// <summary>
				/// Check if any new notifications vor a duration of 20 seconds.
				/// </summary>
				public bool HasChatNotify()
				{															
							// The result passes through without conversion. Any waiting time
							// belongs to the inner agent, not to this method.
							return InnerAgent.HasChatNotify();
				}

				/// <summary>
				/// Check if encryption key present and valid, create if not present (should always be present), won't attempt to vrify decryption
				/// </summary>
				public string CheckSymmetricEncryption(string encryptedString)
				{															
							// The string goes in and comes out without any conversion in this
							// layer.
							return InnerAgent.CheckSymmetricEncryption(
									encryptedString
							);
				}
				
				/// <summary>
				/// Retrieves an instance of CustomerCenterConfig from the database.
				/// </summary>
				/// <param name="customerCenterConfigId">Id of instance to retrieve</param>
				public CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId)
				{															
							// The id is forwarded unchanged, and the returned config is converted
							// to the public type.
							return CustomerCenterConfigConverter.ToServices88(
									InnerAgent.GetCustomerCenterConfig(
												customerCenterConfigId
									)
							);
				}
				
				/// <summary>
				/// Gets all configs
				/// </summary>
				public CustomerCenterConfig[] GetAllCustomerCenterConfigs()
				{															
							// The full array is converted in one call to the converter.
							return CustomerCenterConfigConverter.ToServices88(
									InnerAgent.GetAllCustomerCenterConfigs()
							);
				}
				
				/// <summary>
				/// Updates a mailbox with id instanceId with new data, copies from config if config exists otherwise deletes it
				/// </summary>
				public void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs)
				{														
							// The whole array is converted before being forwarded, and nothing is
							// returned.
							InnerAgent.SaveAllCustomerCenterConfigs(
									CustomerCenterConfigConverter.FromServices88(custConfigs)
							);								
				}
				
				/// <summary>
				/// Check if templates are customized in any way
				/// </summary>
				public bool CheckIfCustomizedTemplates()
				{															
							// The bool result passes straight through.
							return InnerAgent.CheckIfCustomizedTemplates();
				}
				
				/// <summary>
				/// Checks a list of URLs and see if they point to existing programs in either Websdk or Web
				/// </summary>
				/// <param name="programName">Root of the programname to look for</param>
				/// <param name="external">if true, will give external santitized url, otherwise internal workable URL</param>
				public string GetProgramUrl(string programName, bool external)
				{															
							// Both arguments pass unchanged, and the choice between an external
							// and an internal URL is made by the inner agent.
							return InnerAgent.GetProgramUrl(
									programName, 
									external
							);
				}
				
				/// <summary>
				/// Get visible FAQ for a FAQ-entry
				/// </summary>
				/// <param name="faqEntryId">The FaqEntryId.</param>
				public string GetFaqForCustomer(int faqEntryId)
				{															
							// The FAQ text is returned as a string, with no conversion applied.
							return InnerAgent.GetFaqForCustomer(
									faqEntryId
							);
				}
				
				/// <summary>
				/// Return the startup information on the server as a structure. 
				/// </summary>
				public CustomerServiceStartup GetCustomerServiceStartup()
				{															
							// The startup structure is converted to the public type.
							return CustomerServiceStartupConverter.ToServices88(
									InnerAgent.GetCustomerServiceStartup()
							);
				}
				
				/// <summary>
				/// Invoke the Event-Handlers for the customerservice based on structured data.
				/// </summary>
				/// <param name="eventData">The properties that are needed to invoke the Event-Handler.</param>
				public EventData ExecuteEventHandlers(EventData eventData)
				{															
							// The event data is converted in, the handlers run, and the result is
							// converted back. The caller should use the returned object, not the
							// one it passed in.
							return EventDataConverter.ToServices88(
									InnerAgent.ExecuteEventHandlers(
												EventDataConverter.FromServices88(eventData)
									)
							);
				}
				
				/// <summary>
				/// Gets a list of mailboxes we have access to
				/// </summary>
				public Mailbox[] GetMailboxes()
				{															
							// The mailbox array is converted in one call.
							return MailboxConverter.ToServices88(
									InnerAgent.GetMailboxes()
							);
				}
				
				/// <summary>
				/// Gets a complete mailbox with all info for editing
				/// </summary>
				/// <param name="mailboxEntityId">Id of mailbox to retrieve</param>
				public MailboxEntity GetMailboxEntity(int mailboxEntityId)
				{															
							// The id is forwarded unchanged, and the full entity is converted
							// back.
							return MailboxEntityConverter.ToServices88(
									InnerAgent.GetMailboxEntity(
												mailboxEntityId
									)
							);
				}
				
				/// <summary>
				/// Return the parsed content for a reply-template.
				/// </summary>
				/// <param name="replyTemplateId">The ID of the ReplyTemplate to retrieve.</param>
				/// <param name="languageId">The language we are using for the template and the parss. Give -1 to use the loged in users language.</param>
				/// <param name="personId">The PersonID the reply related to. This contact will be used for populating token data.</param>
				/// <param name="ticketId">The TicketId the reply related to. This ticket will be used for populating token data.</param>
				public ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId)
				{															
							// All four ids pass unchanged, including a languageId of -1, which the
							// inner agent receives as given.
							return ReplyTemplateParsedConverter.ToServices88(
									InnerAgent.GetParsedTemplate(
												replyTemplateId, 
												languageId, 
												personId, 
												ticketId
									)
							);
				}
				
				/// <summary>
				/// Retrieves an instance of SmsConfig from the database.
				/// </summary>
				public SmsConfig GetSmsConfig()
				{															
							// The result is converted to the public SmsConfig type.
							return SmsConfigConverter.ToServices88(
									InnerAgent.GetSmsConfig()
							);
				}
				
				/// <summary>
				/// Test what trhe SMTP server at this URI returns
				/// </summary>
				/// <param name="smtpUri">URI of the SMTP server to test</param>
				/// <param name="from">Who are we posing as?</param>
				/// <param name="useStoredPassword">Do we use the password stored on the system, or do we test without login?</param>
				public SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword)
				{															
							// The URI, sender and flag pass through unchanged. Only the test
							// result is converted.
							return SmtpTestResultConverter.ToServices88(
									InnerAgent.TestSmtpServer(
												smtpUri, 
												from, 
												useStoredPassword
									)
							);
				}
				
				/// <summary>
				/// Get summarized data for system-functions 
				/// </summary>
				/// <param name="functions">Array of funciton enums</param>
				public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
				{															
							// The enum array is mapped to the internal enum type, and the
							// statistics array is converted back.
							return StatisticsDataSetConverter.ToServices88(
									InnerAgent.GetStatistics(
												StatusScreenPanelTypeConverter.FromServices88(functions)
									)
							);
				}
				
				/// <summary>
				/// Get all system template settings
				/// </summary>
				public SystemTemplateSettings GetSystemTemplateSettings()
				{															
							// The settings are converted to the public type.
							return SystemTemplateSettingsConverter.ToServices88(
									InnerAgent.GetSystemTemplateSettings()
							);
				}
				
				/// <summary>
				/// Save the SystemTemplates, deleting any customized templates
				/// </summary>
				/// <param name="systemTemplateSettings">Settigns to use</param>
				public SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings)
				{															
							// The settings are converted in and the stored result is converted
							// back out. Any removal of customized templates happens in the inner
							// agent.
							return SystemTemplateSettingsConverter.ToServices88(
									InnerAgent.SaveSystemTemplateSettings(
												SystemTemplateSettingsConverter.FromServices88(systemTemplateSettings)
									)
							);
				}
				
				/// <summary>
				/// Create a new ticket based on the data given
				/// </summary>
				/// <param name="mailboxId">The mailbox that got the mail. We will use its information to configure a default for the new ticket.</param>
				/// <param name="data">The serialized object that we will use to create the ticket</param>
				public TicketInfo CreateTicketFromMailData(int mailboxId, string data)
				{															
							// The serialized data string is forwarded without being parsed here.
							return TicketInfoConverter.ToServices88(
									InnerAgent.CreateTicketFromMailData(
												mailboxId, 
												data
									)
							);
				}
				
				/// <summary>
				/// Add a message to an existing tiket based on the data given
				/// </summary>
				/// <param name="ticketId">The ticket that gets the message.</param>
				/// <param name="data">The serialized TicketMessageReceive object that we will use to create the message</param>
				public TicketInfo AddMessageFromMailData(int ticketId, string data)
				{															
							// The serialized message data is forwarded without being parsed here,
							// and the returned ticket info is converted.
							return TicketInfoConverter.ToServices88(
									InnerAgent.AddMessageFromMailData(
												ticketId, 
												data
									)
							);
				}
				
				/// <summary>
				/// This method finds tickets based on a search in the ID and title fields.
				/// </summary>
				/// <param name="titleOrId">The string to search for in title and ID.</param>
				/// <param name="maxRows">Maximum number of tickets to retrieve.</param>
				public TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows)
				{															
							// The search text and maxRows pass unchanged, so any limit on maxRows
							// is applied by the inner agent.
							return TicketInfoConverter.ToServices88(
									InnerAgent.FindTicketsByTitleOrId(
												titleOrId, 
												maxRows
									)
							);
				}

        }
}
