/*
 * Defines the request contracts for two messaging-service operations in the same pattern as the
 * configuration service. Headers pass through the SoWcfAuthenticatedRequest base, and parameters
 * become ordered body members inside a wrapper element named after the operation.
 */
using System.Collections.Specialized;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using ZenreTix.Services84.Wcf.WcfMessagingService;

namespace ZenreTix.Services84.Wcf.WcfMessagingService
{
	/// <summary>
	/// The request body class for the SendMessagesWithConfig operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SendMessagesWithConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SendMessagesWithConfigRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Plugin
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Plugin;
		
		/// <summary>
		///The OutgoingMessages
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public OutgoingMessage[] OutgoingMessages;
		
		/// <summary>
		///The Config
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public StringDictionary Config;
		
		/// <summary>
		/// Plugin, OutgoingMessages and Config all start as null.
		/// </summary>
		public SendMessagesWithConfigRequest() : 
				base()
		{
		}
		
		public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores all three arguments as given, with no null or length checks. An empty
		/// OutgoingMessages array is passed through unchanged.
		/// </summary>
		public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config) : 
				base(soCredentials, timeZone)
		{
			this.Plugin = plugin;
			this.OutgoingMessages = outgoingMessages;
			// Config is a StringDictionary, whose keys are case-insensitive, so keys differing
			// only in letter case refer to the same entry.
			this.Config = config;
		}
	}
	
	/// <summary>
	/// The request body class for the GetPlugins operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPlugins", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetPluginsRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// GetPlugins takes no parameters, so only the headers distinguish one request from
		/// another.
		/// </summary>
		public GetPluginsRequest() : 
				base()
		{
		}
		
		public GetPluginsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}

#pragma warning restore 1591
