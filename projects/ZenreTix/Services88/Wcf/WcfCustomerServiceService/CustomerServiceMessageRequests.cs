/*
 * Defines the request messages for a set of customer-service SOAP operations, with one class per
 * operation. Each class is a wrapped WCF message contract: its body members are written inside an
 * element named after the operation, in one namespace shared by all of them. Every class derives
 * from SoWcfAuthenticatedRequest and forwards credentials and time zone to that base. Where the
 * operation carries data, an extra constructor also fills the public body fields. No constructor
 * checks or transforms its arguments; values are stored exactly as passed.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfCustomerServiceService
{
	/// <summary>
	/// SoapDoc function: CreateDefaultCustomerCenterConfig
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultCustomerCenterConfig",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class CreateDefaultCustomerCenterConfigRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Supplies nothing to the base class, and this operation has no body fields, so an
		/// instance built this way holds only what the base class sets by default.
		/// </summary>
		public CreateDefaultCustomerCenterConfigRequest() {}

		/// <summary>
		/// This operation takes no body arguments, so handing credentials and time zone to the base
		/// is all this constructor needs to do.
		/// </summary>
		public CreateDefaultCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// SoapDoc function: SaveCustomerCenterConfig
	/// </summary>
	[MessageContract(WrapperName="SaveCustomerCenterConfig",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SaveCustomerCenterConfigRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// This is the operation's only body element. Order 0 with IsWrapped places it as the first
		/// child of the SaveCustomerCenterConfig wrapper, and it stays null until assigned.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  CustomerCenterConfig CustomerCenterConfig;

		/// <summary>
		/// Leaves CustomerCenterConfig null and passes nothing to the base, so callers must assign
		/// both before the message is useful.
		/// </summary>
		public SaveCustomerCenterConfigRequest() {}

		/// <summary>
		/// Sets only the base values and leaves CustomerCenterConfig null, so a save request built
		/// this way carries no config unless the field is assigned afterwards.
		/// </summary>
		public SaveCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Convenience constructor that covers the whole message in one call: it sets the base
		/// values, then the body field.
		/// </summary>
		public SaveCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, CustomerCenterConfig customerCenterConfig
			)
			: base(soCredentials, timeZone)
		{
			// Assigned as given with no null check, so passing null builds a request whose only
			// body member is null.
			this.CustomerCenterConfig = customerCenterConfig;
		}
	}

	/// <summary>
	/// SoapDoc function: DeleteCustomerCenterConfig
	/// </summary>
	[MessageContract(WrapperName="DeleteCustomerCenterConfig",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class DeleteCustomerCenterConfigRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Because this is an Int32, it always holds a value. Left unset it is 0 rather than
		/// absent, so a delete request built without the id names config 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.Int32 CustomerCenterConfigId;

		public DeleteCustomerCenterConfigRequest() {}

		/// <summary>
		/// CustomerCenterConfigId keeps its default of 0 here. Use the three-argument constructor
		/// or assign the field to target a real id.
		/// </summary>
		public DeleteCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public DeleteCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.Int32 customerCenterConfigId
			)
			: base(soCredentials, timeZone)
		{
			// Stores the id unchanged, so negative or zero values pass through to the operation.
			this.CustomerCenterConfigId = customerCenterConfigId;
		}
	}

	/// <summary>
	/// SoapDoc function: CreateDefaultMailboxEntity
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultMailboxEntity",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class CreateDefaultMailboxEntityRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// CreateDefaultMailboxEntity has no body members, so neither constructor has anything
		/// beyond the base values to set.
		/// </summary>
		public CreateDefaultMailboxEntityRequest() {}

		public CreateDefaultMailboxEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// SoapDoc function: SaveMailboxEntity
	/// </summary>
	[MessageContract(WrapperName="SaveMailboxEntity",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SaveMailboxEntityRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Sole body element of SaveMailboxEntity, at Order 0 inside its wrapper. It is null until
		/// assigned.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  MailboxEntity MailboxEntity;

		public SaveMailboxEntityRequest() {}

		/// <summary>
		/// MailboxEntity stays null after this constructor.
		/// </summary>
		public SaveMailboxEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SaveMailboxEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, MailboxEntity mailboxEntity
			)
			: base(soCredentials, timeZone)
		{
			// Kept as passed, with no null check.
			this.MailboxEntity = mailboxEntity;
		}
	}

	/// <summary>
	/// SoapDoc function: CreateDefaultSmsConfig
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultSmsConfig",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class CreateDefaultSmsConfigRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Like the other create-default requests, this one carries no body members.
		/// </summary>
		public CreateDefaultSmsConfigRequest() {}

		public CreateDefaultSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// SoapDoc function: SaveSmsConfig
	/// </summary>
	[MessageContract(WrapperName="SaveSmsConfig",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SaveSmsConfigRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Sole body element of SaveSmsConfig. It is null unless one of the assignments sets it.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  SmsConfig SmsConfig;

		public SaveSmsConfigRequest() {}

		/// <summary>
		/// Leaves SmsConfig null.
		/// </summary>
		public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, SmsConfig smsConfig
			)
			: base(soCredentials, timeZone)
		{
			// Stored unchanged, with no null check.
			this.SmsConfig = smsConfig;
		}
	}

	/// <summary>
	/// SoapDoc function: DeleteChatSessions
	/// </summary>
	[MessageContract(WrapperName="DeleteChatSessions",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class DeleteChatSessionsRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Array body member, null by default. A null array and an empty array are distinct values,
		/// and the constructor passes either through untouched.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.Int32[] Ids;

		public DeleteChatSessionsRequest() {}

		/// <summary>
		/// Ids stays null here, so the delete request names no sessions until the field is
		/// assigned.
		/// </summary>
		public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.Int32[] ids
			)
			: base(soCredentials, timeZone)
		{
			// Arrays are reference types, so this stores the caller's array itself. Changing its
			// elements before the message is sent changes what is sent; for example, setting
			// ids[0] from 3 to 4 after construction sends 4.
			this.Ids = ids;
		}
	}

	/// <summary>
	/// SoapDoc function: ChatSessionsForUser
	/// </summary>
	[MessageContract(WrapperName="ChatSessionsForUser",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class ChatSessionsForUserRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// This operation defines no body members of its own, so both constructors only affect the
		/// base class.
		/// </summary>
		public ChatSessionsForUserRequest() {}

		public ChatSessionsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// SoapDoc function: UpdateFeatureToggles
	/// </summary>
	[MessageContract(WrapperName="UpdateFeatureToggles",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class UpdateFeatureTogglesRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Array body member at Order 0; it is null unless assigned.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  CsFeatureToggle[] FeatureToggles;

		public UpdateFeatureTogglesRequest() {}

		/// <summary>
		/// FeatureToggles stays null after this constructor.
		/// </summary>
		public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, CsFeatureToggle[] featureToggles
			)
			: base(soCredentials, timeZone)
		{
			// Stores the caller's array reference, so element changes made afterwards are seen in
			// the request.
			this.FeatureToggles = featureToggles;
		}
	}

	/// <summary>
	/// SoapDoc function: EventHandlerExists
	/// </summary>
	[MessageContract(WrapperName="EventHandlerExists",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class EventHandlerExistsRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Sole body element of EventHandlerExists. It holds the default value of EventHandlerType
		/// until assigned.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  EventHandlerType EventHandlerType;

		public EventHandlerExistsRequest() {}

		/// <summary>
		/// EventHandlerType keeps its default value when built this way.
		/// </summary>
		public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, EventHandlerType eventHandlerType
			)
			: base(soCredentials, timeZone)
		{
			this.EventHandlerType = eventHandlerType;
		}
	}

	/// <summary>
	/// SoapDoc function: CreateSession
	/// </summary>
	[MessageContract(WrapperName="CreateSession",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class CreateSessionRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// String body member, null by default. No format check is made on the address text.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.String RemoteIp;

		public CreateSessionRequest() {}

		/// <summary>
		/// Leaves RemoteIp null.
		/// </summary>
		public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.String remoteIp
			)
			: base(soCredentials, timeZone)
		{
			// Stored exactly as given, so empty or malformed text passes through.
			this.RemoteIp = remoteIp;
		}
	}

	/// <summary>
	/// SoapDoc function: RemoveSession
	/// </summary>
	[MessageContract(WrapperName="RemoveSession",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class RemoveSessionRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Int32 body member, so an unset LoginId is 0 rather than missing.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.Int32 LoginId;

		public RemoveSessionRequest() {}

		/// <summary>
		/// LoginId keeps its default of 0 here.
		/// </summary>
		public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.Int32 loginId
			)
			: base(soCredentials, timeZone)
		{
			this.LoginId = loginId;
		}
	}

	/// <summary>
	/// SoapDoc function: SessionIsValid
	/// </summary>
	[MessageContract(WrapperName="SessionIsValid",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SessionIsValidRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// String body member, null until assigned. The key is carried as opaque text.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.String CsSessionKey;

		public SessionIsValidRequest() {}

		/// <summary>
		/// Leaves CsSessionKey null.
		/// </summary>
		public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.String csSessionKey
			)
			: base(soCredentials, timeZone)
		{
			// Stored without trimming or validation.
			this.CsSessionKey = csSessionKey;
		}
	}

	/// <summary>
	/// SoapDoc function: HasChatNotify
	/// </summary>
	[MessageContract(WrapperName="HasChatNotify",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class HasChatNotifyRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// HasChatNotify carries no body members of its own.
		/// </summary>
		public HasChatNotifyRequest() {}

		public HasChatNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// SoapDoc function: CheckSymmetricEncryption
	/// </summary>
	[MessageContract(WrapperName="CheckSymmetricEncryption",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class CheckSymmetricEncryptionRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Carried as the caller supplies it; nothing in this class encrypts or decrypts the text.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.String EncryptedString;

		public CheckSymmetricEncryptionRequest() {}

		/// <summary>
		/// Leaves EncryptedString null.
		/// </summary>
		public CheckSymmetricEncryptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public CheckSymmetricEncryptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.String encryptedString
			)
			: base(soCredentials, timeZone)
		{
			this.EncryptedString = encryptedString;
		}
	}

	/// <summary>
	/// SoapDoc function: GetCustomerCenterConfig
	/// </summary>
	[MessageContract(WrapperName="GetCustomerCenterConfig",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetCustomerCenterConfigRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Int32 body member, so an id left unset is sent as 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.Int32 CustomerCenterConfigId;

		public GetCustomerCenterConfigRequest() {}

		/// <summary>
		/// CustomerCenterConfigId keeps its default of 0 here.
		/// </summary>
		public GetCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.Int32 customerCenterConfigId
			)
			: base(soCredentials, timeZone)
		{
			// Stored unchanged, with no range check.
			this.CustomerCenterConfigId = customerCenterConfigId;
		}
	}
}
