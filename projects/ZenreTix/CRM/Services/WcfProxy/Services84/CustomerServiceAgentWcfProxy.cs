/*
 * Each method sends one call to a remote customer-service endpoint through the base client's
 * Execute. Execute takes a callback that fills a new request and a second callback that invokes
 * the matching service operation. Arguments that need it pass through converter classes into the
 * Services84 wire types before sending. Results are read from the response's Response property
 * and, where the types differ, converted back to the caller's types. Methods declared void drop
 * the response Execute returns.
 */
#region

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Plugins;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

// Using proper file headers here for easy diffing with generated code

#endregion

namespace ZenreTix.CRM.Services.WcfProxy.Services84;

[AgentRemoteAttribute(typeof(ICustomerServiceAgent), ServiceAgentVersion.Services84)]
public partial class CustomerServiceAgentWcfProxy : SoWcfClient<IWcfCustomerServiceService>, ICustomerServiceAgent
{
	/// <summary>
	/// The request callback sets nothing, so the request goes out as created; the config the
	/// service sends back is converted from the wire type before it is returned.
	/// </summary>
	public SmsConfig CreateDefaultSmsConfig()
	{
		return SmsConfigConverter.FromServices84(
			Execute<
				WcfCustomerServiceService.CreateDefaultSmsConfigRequest,
				WcfCustomerServiceService.CreateDefaultSmsConfigResponse>(
				request =>
				{
					// Build Request
				},
				(service, request) =>
				{
					// Execute 
					return service.CreateDefaultSmsConfig(request);
				}).Response);
	}

	/// <summary>
	/// The caller's config is converted to the wire type for sending, and what comes back is the
	/// config in the service's response, not the argument passed in.
	/// </summary>
	public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
	{
		return SmsConfigConverter.FromServices84(
			Execute<
				WcfCustomerServiceService.SaveSmsConfigRequest,
				WcfCustomerServiceService.SaveSmsConfigResponse>(
				request =>
				{
					// Build Request
					request.SmsConfig = SmsConfigConverter.ToServices84(smsConfig);
				},
				(service, request) =>
				{
					// Execute 
					return service.SaveSmsConfig(request);
				}).Response);
	}

	/// <summary>
	/// The remote IP string is sent unchanged; only the returned session key needs a converter.
	/// </summary>
	public CsSessionKey CreateSession(string remoteIp)
	{
		return CsSessionKeyConverter.FromServices84(
			Execute<
				WcfCustomerServiceService.CreateSessionRequest,
				WcfCustomerServiceService.CreateSessionResponse>(
				request =>
				{
					// Build Request
					request.RemoteIp = remoteIp;
				},
				(service, request) =>
				{
					// Execute 
					return service.CreateSession(request);
				}).Response);
	}

	/// <summary>
	/// Only the login id is sent, and the response object from Execute is discarded.
	/// </summary>
	public void RemoveSession(int loginId)
	{
		Execute<
			WcfCustomerServiceService.RemoveSessionRequest,
			WcfCustomerServiceService.RemoveSessionResponse>(
			request =>
			{
				// Build Request
				request.LoginId = loginId;
			},
			(service, request) =>
			{
				// Execute 
				return service.RemoveSession(request);
			});
	}

	/// <summary>
	/// The key string goes over as is, and Response is already a bool, so it is returned with no
	/// converter.
	/// </summary>
	public bool SessionIsValid(string csSessionKey)
	{
		return Execute<
			WcfCustomerServiceService.SessionIsValidRequest,
			WcfCustomerServiceService.SessionIsValidResponse>(
			request =>
			{
				// Build Request
				request.CsSessionKey = csSessionKey;
			},
			(service, request) =>
			{
				// Execute 
				return service.SessionIsValid(request);
			}).Response;
	}

	/// <summary>
	/// Nothing is sent; the bool in the response is returned directly.
	/// </summary>
	public bool HasChatNotify()
	{
		return Execute<
			WcfCustomerServiceService.HasChatNotifyRequest,
			WcfCustomerServiceService.HasChatNotifyResponse>(
			request =>
			{
				// Build Request
			},
			(service, request) =>
			{
				// Execute 
				return service.HasChatNotify(request);
			}).Response;
	}

	/// <summary>
	/// The whole array is converted in one converter call before sending; the response is
	/// discarded.
	/// </summary>
	public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
	{
		Execute<
			WcfCustomerServiceService.UpdateFeatureTogglesRequest,
			WcfCustomerServiceService.UpdateFeatureTogglesResponse>(
			request =>
			{
				// Build Request
				request.FeatureToggles = CsFeatureToggleConverter.ToServices84(featureToggles);
			},
			(service, request) =>
			{
				// Execute 
				return service.UpdateFeatureToggles(request);
			});
	}

	/// <summary>
	/// The enum value is converted to its wire counterpart, while the bool result needs no
	/// conversion.
	/// </summary>
	public bool EventHandlerExists(EventHandlerType eventHandlerType)
	{
		return Execute<
			WcfCustomerServiceService.EventHandlerExistsRequest,
			WcfCustomerServiceService.EventHandlerExistsResponse>(
			request =>
			{
				// Build Request
				request.EventHandlerType = EventHandlerTypeConverter.ToServices84(eventHandlerType);
			},
			(service, request) =>
			{
				// Execute 
				return service.EventHandlerExists(request);
			}).Response;
	}

	/// <summary>
	/// Conversion runs both ways here: the panel types on the way out and the returned data sets on
	/// the way back.
	/// </summary>
	public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
	{
		return StatisticsDataSetConverter.FromServices84(
			Execute<
				WcfCustomerServiceService.GetStatisticsRequest,
				WcfCustomerServiceService.GetStatisticsResponse>(
				request =>
				{
					// Build Request
					request.Functions = StatusScreenPanelTypeConverter.ToServices84(functions);
				},
				(service, request) =>
				{
					// Execute 
					return service.GetStatistics(request);
				}).Response);
	}

	/// <summary>
	/// Same shape as CreateDefaultSmsConfig, but it calls the GetSmsConfig operation instead.
	/// </summary>
	public SmsConfig GetSmsConfig()
	{
		return SmsConfigConverter.FromServices84(
			Execute<
				WcfCustomerServiceService.GetSmsConfigRequest,
				WcfCustomerServiceService.GetSmsConfigResponse>(
				request =>
				{
					// Build Request
				},
				(service, request) =>
				{
					// Execute 
					return service.GetSmsConfig(request);
				}).Response);
	}

	/// <summary>
	/// The id array is assigned to the request as is, with no converter, and nothing is returned.
	/// </summary>
	public void DeleteChatSessions(int[] ids)
	{
		Execute<
			WcfCustomerServiceService.DeleteChatSessionsRequest,
			WcfCustomerServiceService.DeleteChatSessionsResponse>(
			request =>
			{
				// Build Request
				request.Ids = ids;
			},
			(service, request) =>
			{
				// Execute 
				return service.DeleteChatSessions(request);
			});
	}

	/// <summary>
	/// No arguments are sent; the returned chat sessions are converted as a whole array.
	/// </summary>
	public ChatSession[] ChatSessionsForUser()
	{
		return ChatSessionConverter.FromServices84(
			Execute<
				WcfCustomerServiceService.ChatSessionsForUserRequest,
				WcfCustomerServiceService.ChatSessionsForUserResponse>(
				request =>
				{
					// Build Request
				},
				(service, request) =>
				{
					// Execute 
					return service.ChatSessionsForUser(request);
				}).Response);
	}
}
