/*
 * Defines the wrapped WCF message contracts for requests to a messaging service. They cover
 * creating an incoming message, reading and setting delivery status, sending outgoing messages
 * through a named plugin (optionally with a configuration dictionary) and listing plugins. Every
 * class derives from SoWcfAuthenticatedRequest and passes its credentials and time zone headers to
 * that base. Body members are serialized inside a wrapper named after the operation, in their
 * Order sequence, and no state is shared between the classes.
 */
namespace ZenreTix.Services87.Wcf.WcfMessagingService
{
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.ServiceModel;


	#region Messages

	/// <summary>
	/// The body holds one IncomingMessage element inside the CreateMessage wrapper.
	/// </summary>
	[MessageContract(WrapperName = "CreateMessage", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class CreateMessageRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// Stays null after the parameterless or two-argument constructor until it is assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public IncomingMessage IncomingMessage;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateMessageRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			IncomingMessage incomingMessage)
		:
			base(soCredentials, timeZone)
		{
			this.IncomingMessage = incomingMessage;
		}
	}

	/// <summary>
	/// Takes an array of ids, so one request can ask about several messages.
	/// </summary>
	[MessageContract(WrapperName = "GetDeliveryStatus", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetDeliveryStatusRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// Stays null unless it is set. Nothing here rejects an empty array or duplicate ids; they
		/// are sent as supplied.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public int[] MessagingIds;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetDeliveryStatusRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Stores the array reference that was passed in, so changing that array's elements before
		/// the message is serialized changes what is sent.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int[] messagingIds)
		:
			base(soCredentials, timeZone)
		{
			this.MessagingIds = messagingIds;
		}
	}

	/// <summary>
	/// Identifies a message by plugin name plus an external id rather than by the integer ids used
	/// in GetDeliveryStatusRequest.
	/// </summary>
	[MessageContract(WrapperName = "SetDeliveryStatus", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SetDeliveryStatusRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Plugin;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string ExternalMessageId;

		/// <summary>
		/// Status is a plain int with no range check here. It is sent as 0 when it is not set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
		public int Status;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
		public string StatusDescription;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SetDeliveryStatusRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The first two parameters are both strings. Passing externalMessageId before plugin
		/// compiles but exchanges the values. Status and statusDescription follow in body order.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string plugin, string externalMessageId, int status, string statusDescription)
		:
			base(soCredentials, timeZone)
		{
			this.Plugin = plugin;
			this.ExternalMessageId = externalMessageId;
			this.Status = status;
			this.StatusDescription = statusDescription;
		}
	}

	/// <summary>
	/// Pairs one plugin name with a batch of outgoing messages in a single call.
	/// </summary>
	[MessageContract(WrapperName = "SendMessages", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SendMessagesRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Plugin;

		/// <summary>
		/// A null or empty array is passed through as is. This class does not check the length.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public OutgoingMessage[] OutgoingMessages;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SendMessagesRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string plugin, OutgoingMessage[] outgoingMessages)
		:
			base(soCredentials, timeZone)
		{
			this.Plugin = plugin;
			this.OutgoingMessages = outgoingMessages;
		}
	}

	/// <summary>
	/// Has the same first two members as SendMessagesRequest, plus a Config dictionary at Order 2.
	/// </summary>
	[MessageContract(WrapperName = "SendMessagesWithConfig", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SendMessagesWithConfigRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Plugin;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public OutgoingMessage[] OutgoingMessages;

		/// <summary>
		/// Left null by the shorter constructors, so only the full constructor or a direct
		/// assignment supplies configuration.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
		public StringDictionary Config;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SendMessagesWithConfigRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Parameters follow the body Order: plugin, then messages, then config. Each is stored as
		/// the reference passed in.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
		:
			base(soCredentials, timeZone)
		{
			this.Plugin = plugin;
			this.OutgoingMessages = outgoingMessages;
			this.Config = config;
		}
	}

	/// <summary>
	/// Has no body members, so the request is just the empty GetPlugins wrapper plus what the base
	/// class carries.
	/// </summary>
	[MessageContract(WrapperName = "GetPlugins", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetPluginsRequest : SoWcfAuthenticatedRequest
	{


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetPluginsRequest()
		{
		}

		/// <summary>
		/// Only forwards the two headers to the base.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetPluginsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
	}

	#endregion
}
