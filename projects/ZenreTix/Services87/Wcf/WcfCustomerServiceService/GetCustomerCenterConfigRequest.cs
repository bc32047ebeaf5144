/*
 * Defines the request message contracts for a set of authenticated customer-service operations,
 * with one class per operation. Each class is wrapped, so WCF writes its body as one element named
 * by WrapperName in the shared namespace. That element holds at most one body member, at Order 0;
 * classes with no body member send an empty wrapper. Every constructor with arguments hands the
 * credentials and time zone headers to the SoWcfAuthenticatedRequest base. Where an overload also
 * takes a value, it copies that value into the body field after the base call has run.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;


namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    #region GetCustomerCenterConfigRequest
	/// <summary>
	/// WrapperName and WrapperNamespace together name the XML element that encloses the body, so
	/// changing either one changes the wire format that client and service must agree on.
	/// </summary>
	[MessageContract(WrapperName="GetCustomerCenterConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCustomerCenterConfigRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// With no Name given, the element takes the field name CustomerCenterConfigId in this
		/// namespace, and Order=0 places it first inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public int CustomerCenterConfigId;
		
		/// <summary>
		/// Sets nothing, so CustomerCenterConfigId stays at the int default of 0 until a caller
		/// assigns it.
		/// </summary>
		public GetCustomerCenterConfigRequest()
		{
		}
		
		/// <summary>
		/// Only the headers are supplied here, so the message goes out with CustomerCenterConfigId
		/// still 0; use the three-argument overload when a specific id must be sent.
		/// </summary>
		public GetCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The base constructor takes the headers first, and then the id is stored, so the body
		/// field is the last thing set.
		/// </summary>
		public GetCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int customerCenterConfigId) : 
				base(soCredentials, timeZone)
		{
			this.CustomerCenterConfigId = customerCenterConfigId;
		}
	}
	
	#endregion
	
	#region GetAllCustomerCenterConfigsRequest
	/// <summary>
	/// No MessageBodyMember is declared, so the GetAllCustomerCenterConfigs wrapper is sent empty
	/// and only the inherited headers carry data.
	/// </summary>
	[MessageContract(WrapperName="GetAllCustomerCenterConfigs", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetAllCustomerCenterConfigsRequest : SoWcfAuthenticatedRequest
	{
		
		public GetAllCustomerCenterConfigsRequest()
		{
		}
		
		public GetAllCustomerCenterConfigsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
	
	#region SaveAllCustomerCenterConfigsRequest
	[MessageContract(WrapperName="SaveAllCustomerCenterConfigs", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class SaveAllCustomerCenterConfigsRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// CustConfigs is the only body member, and it stays null unless the three-argument
		/// constructor or the caller sets it.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public CustomerCenterConfig[] CustConfigs;
		
		public SaveAllCustomerCenterConfigsRequest()
		{
		}
		
		public SaveAllCustomerCenterConfigsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores the caller's array reference rather than a copy, so any change made to that array
		/// before the message is serialized will appear in what is sent.
		/// </summary>
		public SaveAllCustomerCenterConfigsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CustomerCenterConfig[] custConfigs) : 
				base(soCredentials, timeZone)
		{
			this.CustConfigs = custConfigs;
		}
	}
	
	#endregion
	
	#region CheckIfCustomizedTemplatesRequest
	/// <summary>
	/// The request has no body fields, so the operation gets nothing beyond the inherited headers.
	/// </summary>
	[MessageContract(WrapperName="CheckIfCustomizedTemplates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class CheckIfCustomizedTemplatesRequest : SoWcfAuthenticatedRequest
	{
		
		public CheckIfCustomizedTemplatesRequest()
		{
		}
		
		public CheckIfCustomizedTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
	
	#region CreateSessionRequest
	[MessageContract(WrapperName="CreateSession", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class CreateSessionRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// RemoteIp is written as a plain string with no format check here, and it is null when
		/// either of the first two constructors is used.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public string RemoteIp;
		
		public CreateSessionRequest()
		{
		}
		
		public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string remoteIp) : 
				base(soCredentials, timeZone)
		{
			this.RemoteIp = remoteIp;
		}
	}
	
	#endregion
	
	#region RemoveSessionRequest
	/// <summary>
	/// The message body carries only LoginId, an int that is 0 unless the three-argument
	/// constructor or the caller sets it.
	/// </summary>
	[MessageContract(WrapperName="RemoveSession", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class RemoveSessionRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public int LoginId;
		
		public RemoveSessionRequest()
		{
		}
		
		public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int loginId) : 
				base(soCredentials, timeZone)
		{
			this.LoginId = loginId;
		}
	}
	
	#endregion
	
	#region SessionIsValidRequest
	[MessageContract(WrapperName="SessionIsValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class SessionIsValidRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// CsSessionKey is passed through unchanged and defaults to null when it is not supplied.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public string CsSessionKey;
		
		public SessionIsValidRequest()
		{
		}
		
		public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string csSessionKey) : 
				base(soCredentials, timeZone)
		{
			this.CsSessionKey = csSessionKey;
		}
	}
	
	#endregion
	
	#region HasChatNotifyRequest
	/// <summary>
	/// There is no body member, so only the wrapper element and the inherited headers are sent.
	/// </summary>
	[MessageContract(WrapperName="HasChatNotify", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class HasChatNotifyRequest : SoWcfAuthenticatedRequest
	{
		
		public HasChatNotifyRequest()
		{
		}
		
		public HasChatNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
	
	#region CheckSymmetricEncryptionRequest
	[MessageContract(WrapperName="CheckSymmetricEncryption", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class CheckSymmetricEncryptionRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// The value is stored exactly as given, since this class does no encryption, decoding or
		/// checking of its own.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public string EncryptedString;
		
		public CheckSymmetricEncryptionRequest()
		{
		}
		
		public CheckSymmetricEncryptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public CheckSymmetricEncryptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string encryptedString) : 
				base(soCredentials, timeZone)
		{
			this.EncryptedString = encryptedString;
		}
	}
	
	#endregion
	
	#region UpdateFeatureTogglesRequest
	[MessageContract(WrapperName="UpdateFeatureToggles", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class UpdateFeatureTogglesRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// FeatureToggles is the single body member, and it stays null unless the array is
		/// supplied.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public CsFeatureToggle[] FeatureToggles;
		
		public UpdateFeatureTogglesRequest()
		{
		}
		
		public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores the caller's array reference, so the message shares the array with the caller.
		/// </summary>
		public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CsFeatureToggle[] featureToggles) : 
				base(soCredentials, timeZone)
		{
			this.FeatureToggles = featureToggles;
		}
	}
	
	#endregion
	
	#region EventHandlerExistsRequest
	[MessageContract(WrapperName="EventHandlerExists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class EventHandlerExistsRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// The field has the same name as its type, and it holds that type's default value until
		/// the three-argument constructor or the caller assigns it.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public EventHandlerType EventHandlerType;
		
		public EventHandlerExistsRequest()
		{
		}
		
		public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EventHandlerType eventHandlerType) : 
				base(soCredentials, timeZone)
		{
			this.EventHandlerType = eventHandlerType;
		}
	}
	
	#endregion
	
	#region ExecuteEventHandlersRequest
	[MessageContract(WrapperName="ExecuteEventHandlers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class ExecuteEventHandlersRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// EventData is the one body member, and this class sets it only in the three-argument
		/// constructor.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public EventData EventData;
		
		public ExecuteEventHandlersRequest()
		{
		}
		
		public ExecuteEventHandlersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public ExecuteEventHandlersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EventData eventData) : 
				base(soCredentials, timeZone)
		{
			this.EventData = eventData;
		}
	}
	
	#endregion
	
	#region GetStatisticsRequest
	[MessageContract(WrapperName="GetStatistics", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetStatisticsRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Functions is an array of StatusScreenPanelType values, and it is null when the shorter
		/// constructors are used.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public StatusScreenPanelType[] Functions;
		
		public GetStatisticsRequest()
		{
		}
		
		public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusScreenPanelType[] functions) : 
				base(soCredentials, timeZone)
		{
			this.Functions = functions;
		}
	}
	
	#endregion
	
	#region GetSmsConfigRequest
	/// <summary>
	/// There is no body member, so the GetSmsConfig wrapper is sent empty.
	/// </summary>
	[MessageContract(WrapperName="GetSmsConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetSmsConfigRequest : SoWcfAuthenticatedRequest
	{
		
		public GetSmsConfigRequest()
		{
		}
		
		public GetSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
	
	#region DeleteChatSessionsRequest
	[MessageContract(WrapperName="DeleteChatSessions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class DeleteChatSessionsRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Ids is an int array that is stored by reference, and it stays null unless it is
		/// supplied.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public int[] Ids;
		
		public DeleteChatSessionsRequest()
		{
		}
		
		public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : 
				base(soCredentials, timeZone)
		{
			this.Ids = ids;
		}
	}
	
	#endregion
	
	#region ChatSessionsForUserRequest
	/// <summary>
	/// There is no body member, so the request relies only on the inherited headers.
	/// </summary>
	[MessageContract(WrapperName="ChatSessionsForUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class ChatSessionsForUserRequest : SoWcfAuthenticatedRequest
	{
		
		public ChatSessionsForUserRequest()
		{
		}
		
		public ChatSessionsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
}
