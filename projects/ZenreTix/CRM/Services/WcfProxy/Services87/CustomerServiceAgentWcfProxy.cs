/*
 * Implements the customer service agent interface by forwarding every call over WCF to the
 * Services87 customer service endpoint. Each public method follows the same pattern: it hands the
 * inherited generic Execute two anonymous delegates, one that fills the operation's request object
 * and one that invokes the matching service operation with that request. The method then reads the
 * Response member of what Execute returns. Local CRM types are turned into Services87 wire types
 * with the matching converter's ToServices87 before sending, and results are turned back with
 * FromServices87. The class declares no fields, so any channel or connection state lives in the
 * SoWcfClient base.
 */
using System.Linq;
using System.ServiceModel;
using ZenreTix.CRM.Services.Configuration;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute pairs this class with the ICustomerServiceAgent interface and the Services87
    /// version value, which lets code that reads the attribute select this proxy for that interface
    /// and version.
    /// </summary>
    [AgentRemote( typeof( ICustomerServiceAgent ), ServiceAgentVersion.Services87 )]
    public class CustomerServiceAgentWcfProxy : SoWcfClient<IWcfCustomerServiceService>, ICustomerServiceAgent
    {
        /// <summary>
        /// The constructor only chains to the base parameterless constructor; nothing needs to be
        /// set up here because the class keeps no state of its own.
        /// </summary>
        public CustomerServiceAgentWcfProxy() : base()
        {
        }

        #region ICustomerServiceAgent Members
    
                    /// <summary>
            /// Creates a new, standard configuration object. The configuration contains 
            /// default values for all members of the configuration object.
            /// </summary>
        public CustomerCenterConfig CreateDefaultCustomerCenterConfig()
        {
            // The setup delegate is empty because this request carries no inputs; the default
            // values are produced on the service side, and the returned Response is converted back
            // into a local CustomerCenterConfig.
            return CustomerCenterConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest,WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse>( 
                            delegate( WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request )
                            {
                                // The call delegate's return value is the response object that
                                // Execute hands back to this method, whose Response member holds
                                // the payload.
                                return service.CreateDefaultCustomerCenterConfig( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Either creates a new customer center config or saves the changes to an existing
            /// one.
            /// </summary>
        public CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig)
        {
            // The argument is converted inside the setup delegate, and the returned value is built
            // from the service's Response rather than from the argument. Callers should therefore
            // use the returned config, for example to pick up values the service filled in when it
            // created a new one.
            return CustomerCenterConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.SaveCustomerCenterConfigRequest,WcfCustomerServiceService.SaveCustomerCenterConfigResponse>( 
                            delegate( WcfCustomerServiceService.SaveCustomerCenterConfigRequest request )
                            {
                                // The local config is converted to the Services87 type here,
                                // because the request field has the wire type and not the CRM
                                // type.
                                request.CustomerCenterConfig = CustomerCenterConfigConverter.ToServices87(customerCenterConfig);
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.SaveCustomerCenterConfigRequest request )
                            {
                                return service.SaveCustomerCenterConfig( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Deletes a customer center config from the database.
            /// </summary>
        public void DeleteCustomerCenterConfig(int customerCenterConfigId)
        {
            // Execute's result is discarded, so nothing from the delete response reaches the
            // caller. The integer id is copied straight onto the request, and no local check is
            // made on its value.
            Execute<WcfCustomerServiceService.DeleteCustomerCenterConfigRequest,WcfCustomerServiceService.DeleteCustomerCenterConfigResponse>( 
                        delegate( WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request )
                        {
                            request.CustomerCenterConfigId = customerCenterConfigId;
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request )
                        {
                            return service.DeleteCustomerCenterConfig( request );
                        }
                    );
        }

                    /// <summary>
            /// Creates a new, standard configuration object. The configuration contains 
            /// default values for all members of the configuration object.
            /// </summary>
        public SmsConfig CreateDefaultSmsConfig()
        {
            // Follows the same shape as CreateDefaultCustomerCenterConfig: the request is empty,
            // and SmsConfigConverter turns the Response into a local SmsConfig.
            return SmsConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.CreateDefaultSmsConfigRequest,WcfCustomerServiceService.CreateDefaultSmsConfigResponse>( 
                            delegate( WcfCustomerServiceService.CreateDefaultSmsConfigRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.CreateDefaultSmsConfigRequest request )
                            {
                                return service.CreateDefaultSmsConfig( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Either creates a new SMS config or saves the changes to an existing
            /// one.
            /// </summary>
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            // The SMS config is converted to the wire type on the way out and converted back on
            // the way in, so the result is the service's copy and not the object that was passed.
            return SmsConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.SaveSmsConfigRequest,WcfCustomerServiceService.SaveSmsConfigResponse>( 
                            delegate( WcfCustomerServiceService.SaveSmsConfigRequest request )
                            {
                                // Conversion happens inside the setup delegate, so it only runs
                                // when Execute calls that delegate.
                                request.SmsConfig = SmsConfigConverter.ToServices87(smsConfig);
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.SaveSmsConfigRequest request )
                            {
                                return service.SaveSmsConfig( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Returns a url to an extra program such as eQuip or Q Report.
            /// </summary>
        public string GetProgramUrl(string programName, bool external)
        {
            // No converter is used because the Response is already a string. For example,
            // GetProgramUrl(name, true) sends ProgramName set to name and External set to true,
            // and returns the string the service sends back unchanged.
            return Execute<WcfCustomerServiceService.GetProgramUrlRequest,WcfCustomerServiceService.GetProgramUrlResponse>( 
                        delegate( WcfCustomerServiceService.GetProgramUrlRequest request )
                        {
                            // Both arguments are copied onto the request as they are; the proxy
                            // neither validates the program name nor changes it.
                            request.ProgramName = programName;
                            request.External = external;
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetProgramUrlRequest request )
                        {
                            return service.GetProgramUrl( request );
                        }
                    ).Response;
        }

                    /// <summary>
            /// Creates a new ticket from a mail using the supplied data.
            /// </summary>
        public TicketInfo CreateTicketFromMailData(int mailboxId, string data)
        {
            // The mailbox id and the raw data string are sent unchanged, and the resulting ticket
            // comes back through the single-object overload of TicketInfoConverter.FromServices87.
            return TicketInfoConverter.FromServices87( 
                Execute<WcfCustomerServiceService.CreateTicketFromMailDataRequest,WcfCustomerServiceService.CreateTicketFromMailDataResponse>( 
                            delegate( WcfCustomerServiceService.CreateTicketFromMailDataRequest request )
                            {
                                request.MailboxId = mailboxId;
                                request.Data = data;
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.CreateTicketFromMailDataRequest request )
                            {
                                return service.CreateTicketFromMailData( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Adds a ticket message from a mail using the supplied data.
            /// </summary>
        public TicketInfo AddMessageFromMailData(int ticketId, string data)
        {
            // Mirrors CreateTicketFromMailData, except that the request targets an existing ticket
            // id rather than a mailbox. The Response is again converted to a single TicketInfo.
            return TicketInfoConverter.FromServices87( 
                Execute<WcfCustomerServiceService.AddMessageFromMailDataRequest,WcfCustomerServiceService.AddMessageFromMailDataResponse>( 
                            delegate( WcfCustomerServiceService.AddMessageFromMailDataRequest request )
                            {
                                request.TicketId = ticketId;
                                request.Data = data;
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.AddMessageFromMailDataRequest request )
                            {
                                return service.AddMessageFromMailData( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Finds tickets matching title or id.
            /// </summary>
        public TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows)
        {
            // The same converter name is used as for a single ticket, but the method returns
            // TicketInfo[], so the array overload of TicketInfoConverter.FromServices87 handles
            // the Response here.
            return TicketInfoConverter.FromServices87( 
                Execute<WcfCustomerServiceService.FindTicketsByTitleOrIdRequest,WcfCustomerServiceService.FindTicketsByTitleOrIdResponse>( 
                            delegate( WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request )
                            {
                                request.TitleOrId = titleOrId;
                                // maxRows is passed through without any range check; any limit on
                                // it is applied by the service.
                                request.MaxRows = maxRows;
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request )
                            {
                                return service.FindTicketsByTitleOrId( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Retrieves all mailboxes for the current database context.
            /// </summary>
        public Mailbox[] GetMailboxes()
        {
            // The request carries no filter, and the mailbox array in the Response is converted as
            // a whole by MailboxConverter.
            return MailboxConverter.FromServices87( 
                Execute<WcfCustomerServiceService.GetMailboxesRequest,WcfCustomerServiceService.GetMailboxesResponse>( 
                            delegate( WcfCustomerServiceService.GetMailboxesRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetMailboxesRequest request )
                            {
                                return service.GetMailboxes( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Test connection to external SMTP server (typically used when changing the settings)
            /// </summary>
        public SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword)
        {
            // All three inputs are copied onto the request unchanged, and the test outcome is
            // converted into a local SmtpTestResult.
            return SmtpTestResultConverter.FromServices87( 
                Execute<WcfCustomerServiceService.TestSmtpServerRequest,WcfCustomerServiceService.TestSmtpServerResponse>( 
                            delegate( WcfCustomerServiceService.TestSmtpServerRequest request )
                            {
                                request.SmtpUri = smtpUri;
                                request.From = from;
                                // Only the flag is sent here; the proxy itself handles no
                                // password.
                                request.UseStoredPassword = useStoredPassword;
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.TestSmtpServerRequest request )
                            {
                                return service.TestSmtpServer( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Get parameters that needs to be passed to javascript when CustomerService library is loaded.
            /// </summary>
        public CustomerServiceStartup GetCustomerServiceStartup()
        {
            // The request is empty, and the startup values come back as the Services87 type before
            // being converted into a local CustomerServiceStartup.
            return CustomerServiceStartupConverter.FromServices87( 
                Execute<WcfCustomerServiceService.GetCustomerServiceStartupRequest,WcfCustomerServiceService.GetCustomerServiceStartupResponse>( 
                            delegate( WcfCustomerServiceService.GetCustomerServiceStartupRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetCustomerServiceStartupRequest request )
                            {
                                return service.GetCustomerServiceStartup( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Retrieves an existing customer center configuration from the database.
            /// </summary>
        public CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId)
        {
            // The id is copied onto the request as is, and the single config in the Response is
            // converted back with CustomerCenterConfigConverter.
            return CustomerCenterConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.GetCustomerCenterConfigRequest,WcfCustomerServiceService.GetCustomerCenterConfigResponse>( 
                            delegate( WcfCustomerServiceService.GetCustomerCenterConfigRequest request )
                            {
                                request.CustomerCenterConfigId = customerCenterConfigId;
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetCustomerCenterConfigRequest request )
                            {
                                return service.GetCustomerCenterConfig( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Get all customer center configs.
            /// </summary>
        public CustomerCenterConfig[] GetAllCustomerCenterConfigs()
        {
            // The array overload of CustomerCenterConfigConverter.FromServices87 converts the
            // whole Response array in one call.
            return CustomerCenterConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest,WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse>( 
                            delegate( WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request )
                            {
                                return service.GetAllCustomerCenterConfigs( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Save all customer center configs. If any of them do not exist already, they'll be created.
            /// </summary>
        public void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs)
        {
            // The response is discarded, so the caller gets no saved copies back, unlike
            // SaveCustomerCenterConfig, which returns the converted result.
            Execute<WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest,WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse>( 
                        delegate( WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request )
                        {
                            // The whole array is converted in one call to the array overload of
                            // ToServices87 before being placed on the request.
                            request.CustConfigs = CustomerCenterConfigConverter.ToServices87(custConfigs);
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request )
                        {
                            return service.SaveAllCustomerCenterConfigs( request );
                        }
                    );
        }

                    /// <summary>
            /// Checks if any email templates are customized or not.Useful for seed data copiers to not override. E.g. for tenants in netsuite.
            /// </summary>
        public bool CheckIfCustomizedTemplates()
        {
            // The Response is already a bool and is returned directly with no converter; the
            // request carries no inputs.
            return Execute<WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest,WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse>( 
                        delegate( WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request )
                        {
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request )
                        {
                            return service.CheckIfCustomizedTemplates( request );
                        }
                    ).Response;
        }

                    /// <summary>
            /// Create a Customer Service Session using the user currently logged in on the MarketingExecutionServer proxy.
            /// </summary>
        public CsSessionKey CreateSession(string remoteIp)
        {
            // The remote IP string is sent unchanged, and the session key returned by the service
            // is converted into a local CsSessionKey.
            return CsSessionKeyConverter.FromServices87( 
                Execute<WcfCustomerServiceService.CreateSessionRequest,WcfCustomerServiceService.CreateSessionResponse>( 
                            delegate( WcfCustomerServiceService.CreateSessionRequest request )
                            {
                                request.RemoteIp = remoteIp;
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.CreateSessionRequest request )
                            {
                                return service.CreateSession( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Attempt to remove a session that has been created by CreateSession.
            /// </summary>
        public void RemoveSession(int loginId)
        {
            // The session is identified here by an integer login id, while SessionIsValid takes a
            // string key; the proxy passes each value through and does not relate the two. The
            // response is discarded.
            Execute<WcfCustomerServiceService.RemoveSessionRequest,WcfCustomerServiceService.RemoveSessionResponse>( 
                        delegate( WcfCustomerServiceService.RemoveSessionRequest request )
                        {
                            request.LoginId = loginId;
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.RemoveSessionRequest request )
                        {
                            return service.RemoveSession( request );
                        }
                    );
        }

                    /// <summary>
            /// Returns true if the session is still considered valid.
            /// </summary>
        public bool SessionIsValid(string csSessionKey)
        {
            // The key string is sent unchanged and the bool Response is returned directly.
            return Execute<WcfCustomerServiceService.SessionIsValidRequest,WcfCustomerServiceService.SessionIsValidResponse>( 
                        delegate( WcfCustomerServiceService.SessionIsValidRequest request )
                        {
                            request.CsSessionKey = csSessionKey;
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.SessionIsValidRequest request )
                        {
                            return service.SessionIsValid( request );
                        }
                    ).Response;
        }

                    /// <summary>
            /// Returns if the currently logged in user has an active chat-request.
            /// </summary>
        public bool HasChatNotify()
        {
            // The request is empty, so whose chat request is checked depends on the service side,
            // and the bool Response is returned as it is.
            return Execute<WcfCustomerServiceService.HasChatNotifyRequest,WcfCustomerServiceService.HasChatNotifyResponse>( 
                        delegate( WcfCustomerServiceService.HasChatNotifyRequest request )
                        {
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.HasChatNotifyRequest request )
                        {
                            return service.HasChatNotify( request );
                        }
                    ).Response;
        }

                    /// <summary>
            /// Check that encryption/decryption using symmetric encryption works as it should.
            /// </summary>
        public string CheckSymmetricEncryption(string encryptedString)
        {
            // No encryption or decryption happens in this proxy: the string is forwarded to the
            // service, and the service's string Response is returned directly.
            return Execute<WcfCustomerServiceService.CheckSymmetricEncryptionRequest,WcfCustomerServiceService.CheckSymmetricEncryptionResponse>( 
                        delegate( WcfCustomerServiceService.CheckSymmetricEncryptionRequest request )
                        {
                            request.EncryptedString = encryptedString;
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.CheckSymmetricEncryptionRequest request )
                        {
                            return service.CheckSymmetricEncryption( request );
                        }
                    ).Response;
        }

                    /// <summary>
            /// Update the service's feature toggle to reflect the new settings passed in
            /// </summary>
        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            // The response is discarded; the method returns as soon as Execute does.
            Execute<WcfCustomerServiceService.UpdateFeatureTogglesRequest,WcfCustomerServiceService.UpdateFeatureTogglesResponse>( 
                        delegate( WcfCustomerServiceService.UpdateFeatureTogglesRequest request )
                        {
                            // The toggle array is converted as a whole into the Services87 toggle
                            // type before it is sent.
                            request.FeatureToggles = CsFeatureToggleConverter.ToServices87(featureToggles);
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.UpdateFeatureTogglesRequest request )
                        {
                            return service.UpdateFeatureToggles( request );
                        }
                    );
        }

                    /// <summary>
            /// Returns true if at least one event handler of the given type is configured.
            /// </summary>
        public bool EventHandlerExists(ZenreTix.Data.EventHandlerType eventHandlerType)
        {
            // The parameter type comes from ZenreTix.Data, not from the ZenreTix.CRM.Data
            // namespace that is imported, so it is written out in full. The bool Response is
            // returned without conversion.
            return Execute<WcfCustomerServiceService.EventHandlerExistsRequest,WcfCustomerServiceService.EventHandlerExistsResponse>( 
                        delegate( WcfCustomerServiceService.EventHandlerExistsRequest request )
                        {
                            // The enum value has to be mapped to the Services87 enum type because
                            // the request field uses the wire type.
                            request.EventHandlerType = EventHandlerTypeConverter.ToServices87(eventHandlerType);
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.EventHandlerExistsRequest request )
                        {
                            return service.EventHandlerExists( request );
                        }
                    ).Response;
        }

                    /// <summary>
            /// Runs the configured event handlers on the given event data and returns the result.
            /// </summary>
        public EventData ExecuteEventHandlers(EventData eventData)
        {
            // Event data makes a full round trip: it is converted out, handled by the service, and
            // converted back, so the returned object is the service's result and not the argument.
            return EventDataConverter.FromServices87( 
                Execute<WcfCustomerServiceService.ExecuteEventHandlersRequest,WcfCustomerServiceService.ExecuteEventHandlersResponse>( 
                            delegate( WcfCustomerServiceService.ExecuteEventHandlersRequest request )
                            {
                                // Conversion runs inside the setup delegate, just before the
                                // request is handed to the call delegate.
                                request.EventData = EventDataConverter.ToServices87(eventData);
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.ExecuteEventHandlersRequest request )
                            {
                                return service.ExecuteEventHandlers( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Get the associated CS statistics dataset for the specified functions
            /// </summary>
        public StatisticsDataSet[] GetStatistics(ZenreTix.Data.StatusScreenPanelType[] functions)
        {
            // Types are mapped in both directions: the array of panel types goes out through
            // StatusScreenPanelTypeConverter, and the array of datasets comes back through
            // StatisticsDataSetConverter.
            return StatisticsDataSetConverter.FromServices87( 
                Execute<WcfCustomerServiceService.GetStatisticsRequest,WcfCustomerServiceService.GetStatisticsResponse>( 
                            delegate( WcfCustomerServiceService.GetStatisticsRequest request )
                            {
                                // The ZenreTix.Data panel type array is converted as a whole into
                                // the Services87 form expected by the request.
                                request.Functions = StatusScreenPanelTypeConverter.ToServices87(functions);
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetStatisticsRequest request )
                            {
                                return service.GetStatistics( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Retrieves an existing sms configuration from the database.
            /// </summary>
        public SmsConfig GetSmsConfig()
        {
            // Unlike GetCustomerCenterConfig, this request takes no id. The single SMS config in
            // the Response is converted with SmsConfigConverter.
            return SmsConfigConverter.FromServices87( 
                Execute<WcfCustomerServiceService.GetSmsConfigRequest,WcfCustomerServiceService.GetSmsConfigResponse>( 
                            delegate( WcfCustomerServiceService.GetSmsConfigRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.GetSmsConfigRequest request )
                            {
                                return service.GetSmsConfig( request );
                            }
                        ).Response 
            );
        }

                    /// <summary>
            /// Delete chat sessions from the database.
            /// </summary>
        public void DeleteChatSessions(int[] ids)
        {
            // The response is discarded, so the caller cannot tell from this method which ids were
            // actually removed.
            Execute<WcfCustomerServiceService.DeleteChatSessionsRequest,WcfCustomerServiceService.DeleteChatSessionsResponse>( 
                        delegate( WcfCustomerServiceService.DeleteChatSessionsRequest request )
                        {
                            // The int array is assigned directly, without a converter, because the
                            // request field accepts int[] as is.
                            request.Ids = ids;
                        },
                        delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.DeleteChatSessionsRequest request )
                        {
                            return service.DeleteChatSessions( request );
                        }
                    );
        }

                    /// <summary>
            /// Get all chat sessions in the database which have the current user as
            /// collaborator and were not closed/ended yet
            /// </summary>
        public ChatSession[] ChatSessionsForUser()
        {
            // The request is empty, and the chat session array in the Response is converted as a
            // whole by ChatSessionConverter.
            return ChatSessionConverter.FromServices87( 
                Execute<WcfCustomerServiceService.ChatSessionsForUserRequest,WcfCustomerServiceService.ChatSessionsForUserResponse>( 
                            delegate( WcfCustomerServiceService.ChatSessionsForUserRequest request )
                            {
                            },
                            delegate( IWcfCustomerServiceService service, WcfCustomerServiceService.ChatSessionsForUserRequest request )
                            {
                                return service.ChatSessionsForUser( request );
                            }
                        ).Response 
            );
        }

        #endregion
    }
}
