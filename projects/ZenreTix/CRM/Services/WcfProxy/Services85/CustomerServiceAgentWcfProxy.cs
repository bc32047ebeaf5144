/*
 * Maps each ICustomerServiceAgent call onto one WCF request to the Services85 customer service.
 * Every method hands Execute two lambdas: the first fills the typed request, and the second sends
 * it through the service and returns the typed response. Local argument types pass through a
 * Services85 converter's ToServices85 before the call. Results come back through the matching
 * FromServices85 converter from the response's Response property. Primitive values such as
 * strings, ints, int arrays and bools need no converter and are copied across as they are.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// Registers this class as the remote implementation of ICustomerServiceAgent for
    /// ServiceAgentVersion.Services85, so the Services85 converters and request types must stay on
    /// that version together.
    /// </summary>
    [AgentRemote(typeof(ICustomerServiceAgent), ServiceAgentVersion.Services85)]
    public class CustomerServiceAgentWcfProxy : SoWcfClient<IWcfCustomerServiceService>, ICustomerServiceAgent
    {
        /// <summary>
        /// The request lambda is empty because this call takes no inputs, and the result is built
        /// only from the response converted back to a local SmsConfig.
        /// </summary>
        public SmsConfig CreateDefaultSmsConfig()
        {
            return SmsConfigConverter.FromServices85(Execute<WcfCustomerServiceService.CreateDefaultSmsConfigRequest, WcfCustomerServiceService.CreateDefaultSmsConfigResponse>(
                (request) => {
                },
                (service, request) => {
                    return service.CreateDefaultSmsConfig(request);
                }).Response);
        }

        /// <summary>
        /// The return value is converted from the service's response, not from the argument, so
        /// callers should use the returned config to see what was saved.
        /// </summary>
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            return SmsConfigConverter.FromServices85(Execute<WcfCustomerServiceService.SaveSmsConfigRequest, WcfCustomerServiceService.SaveSmsConfigResponse>(
                (request) => {
                    request.SmsConfig = SmsConfigConverter.ToServices85(smsConfig);
                },
                (service, request) => {
                    return service.SaveSmsConfig(request);
                }).Response);
        }

        /// <summary>
        /// The remote IP string is copied onto the request unchanged, and the returned Services85
        /// session key is converted to a local CsSessionKey.
        /// </summary>
        public CsSessionKey CreateSession(string remoteIp)
        {
            return CsSessionKeyConverter.FromServices85(Execute<WcfCustomerServiceService.CreateSessionRequest, WcfCustomerServiceService.CreateSessionResponse>(
                (request) => {
                    request.RemoteIp = remoteIp;
                },
                (service, request) => {
                    return service.CreateSession(request);
                }).Response);
        }

        /// <summary>
        /// The response is never read, so this only sends the login id and discards whatever the
        /// service returns.
        /// </summary>
        public void RemoveSession(int loginId)
        {
            Execute<WcfCustomerServiceService.RemoveSessionRequest, WcfCustomerServiceService.RemoveSessionResponse>(
                (request) => {
                    request.LoginId = loginId;
                },
                (service, request) => {
                    return service.RemoveSession(request);
                });
        }

        /// <summary>
        /// The response's Response is already a bool, so it is returned directly with no converter.
        /// </summary>
        public bool SessionIsValid(string csSessionKey)
        {
            return Execute<WcfCustomerServiceService.SessionIsValidRequest, WcfCustomerServiceService.SessionIsValidResponse>(
                (request) => {
                    request.CsSessionKey = csSessionKey;
                },
                (service, request) => {
                    return service.SessionIsValid(request);
                }).Response;
        }

        /// <summary>
        /// With an empty request, the answer depends only on the service side.
        /// </summary>
        public bool HasChatNotify()
        {
            return Execute<WcfCustomerServiceService.HasChatNotifyRequest, WcfCustomerServiceService.HasChatNotifyResponse>(
                (request) => {
                },
                (service, request) => {
                    return service.HasChatNotify(request);
                }).Response;
        }

        /// <summary>
        /// The whole toggle array is converted in one call before sending, and the response is
        /// discarded.
        /// </summary>
        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            Execute<WcfCustomerServiceService.UpdateFeatureTogglesRequest, WcfCustomerServiceService.UpdateFeatureTogglesResponse>(
                (request) => {
                    request.FeatureToggles = CsFeatureToggleConverter.ToServices85(featureToggles);
                },
                (service, request) => {
                    return service.UpdateFeatureToggles(request);
                });
        }

        /// <summary>
        /// The enum value must be mapped through its converter because the Services85 request uses
        /// its own EventHandlerType.
        /// </summary>
        public bool EventHandlerExists(EventHandlerType eventHandlerType)
        {
            return Execute<WcfCustomerServiceService.EventHandlerExistsRequest, WcfCustomerServiceService.EventHandlerExistsResponse>(
                (request) => {
                    request.EventHandlerType = EventHandlerTypeConverter.ToServices85(eventHandlerType);
                },
                (service, request) => {
                    return service.EventHandlerExists(request);
                }).Response;
        }

        /// <summary>
        /// Both directions are arrays: the requested panel types are converted on the way out and
        /// the statistics array on the way back.
        /// </summary>
        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {
            return StatisticsDataSetConverter.FromServices85(Execute<WcfCustomerServiceService.GetStatisticsRequest, WcfCustomerServiceService.GetStatisticsResponse>(
                (request) => {
                    request.Functions = StatusScreenPanelTypeConverter.ToServices85(functions);
                },
                (service, request) => {
                    return service.GetStatistics(request);
                }).Response);
        }

        /// <summary>
        /// Reads the stored config with an empty request; compare CreateDefaultSmsConfig, which has
        /// the same shape but calls a different service method.
        /// </summary>
        public SmsConfig GetSmsConfig()
        {
            return SmsConfigConverter.FromServices85(Execute<WcfCustomerServiceService.GetSmsConfigRequest, WcfCustomerServiceService.GetSmsConfigResponse>(
                (request) => {
                },
                (service, request) => {
                    return service.GetSmsConfig(request);
                }).Response);
        }

        /// <summary>
        /// The id array is assigned as-is, since int[] needs no conversion, and nothing is
        /// returned.
        /// </summary>
        public void DeleteChatSessions(int[] ids)
        {
            Execute<WcfCustomerServiceService.DeleteChatSessionsRequest, WcfCustomerServiceService.DeleteChatSessionsResponse>(
                (request) => {
                    request.Ids = ids;
                },
                (service, request) => {
                    return service.DeleteChatSessions(request);
                });
        }

        /// <summary>
        /// No user is passed in the request, so which user's sessions come back is decided by the
        /// service call itself.
        /// </summary>
        public ChatSession[] ChatSessionsForUser()
        {
            return ChatSessionConverter.FromServices85(Execute<WcfCustomerServiceService.ChatSessionsForUserRequest, WcfCustomerServiceService.ChatSessionsForUserResponse>(
                (request) => {
                },
                (service, request) => {
                    return service.ChatSessionsForUser(request);
                }).Response);
        }
    }
}
