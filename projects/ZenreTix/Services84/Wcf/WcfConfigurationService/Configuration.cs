/*
 * Defines one WCF message contract per configuration-service operation, each a request object
 * whose credential and time-zone headers are passed to the SoWcfAuthenticatedRequest base and
 * whose operation parameters are public body fields. Because every contract is wrapped, WCF puts
 * the body members inside one element named after the operation, in the Services84 namespace, and
 * writes them in ascending Order. Every class offers an empty constructor and a headers-only
 * constructor, and each class that has body members adds a third constructor that also fills all
 * of them. The objects only hold data: nothing is validated, copied or shared between them, and
 * fields not set keep their C# defaults.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using ZenreTix.Services84.Wcf.WcfConfigurationService;

namespace ZenreTix.Services84.Wcf.WcfConfigurationService
{
	/// <summary>
	/// The request body class for the CreateDefaultDiaryViewEntity operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "CreateDefaultDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class CreateDefaultDiaryViewEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Passes nothing to the base, so the headers end up as the base's parameterless
		/// constructor leaves them; with no body members there is nothing else to fill.
		/// </summary>
		public CreateDefaultDiaryViewEntityRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Both headers go straight to the base. With no body fields, this overload already builds
		/// a complete CreateDefaultDiaryViewEntity request.
		/// </summary>
		public CreateDefaultDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	/// <summary>
	/// The request body class for the SaveDiaryViewEntity operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SaveDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SaveDiaryViewEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The DiaryViewEntity
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public DiaryViewEntity DiaryViewEntity;
		
		/// <summary>
		/// DiaryViewEntity stays null here, so a request sent without assigning the field
		/// afterwards carries no entity.
		/// </summary>
		public SaveDiaryViewEntityRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Sets only the headers. The caller assigns DiaryViewEntity before sending, or the body
		/// member keeps its default.
		/// </summary>
		public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The base constructor runs first with the headers, and only then is the body field
		/// filled. The order follows from C# constructor chaining.
		/// </summary>
		public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DiaryViewEntity diaryViewEntity) : 
				base(soCredentials, timeZone)
		{
			// Stored as given, with no null check here.
			this.DiaryViewEntity = diaryViewEntity;
		}
	}
	
	/// <summary>
	/// The request body class for the DeleteDiaryViewEntity operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "DeleteDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class DeleteDiaryViewEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The DiaryViewEntityId
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DiaryViewEntityId;
		
		/// <summary>
		/// The int member defaults to 0, so a request built this way and sent unchanged carries
		/// DiaryViewEntityId = 0, not an absent value.
		/// </summary>
		public DeleteDiaryViewEntityRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// As with the empty constructor, DiaryViewEntityId is 0 until set. An int has no null
		/// state, so 0 cannot be told apart from an id the caller really set to 0.
		/// </summary>
		public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Example: (creds, tz, 42) yields a DeleteDiaryViewEntity wrapper holding a single
		/// DiaryViewEntityId element of 42. No range check is made, so 0 or negative ids pass
		/// through unchanged.
		/// </summary>
		public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId) : 
				base(soCredentials, timeZone)
		{
			this.DiaryViewEntityId = diaryViewEntityId;
		}
	}
	
	/// <summary>
	/// The request body class for the CreateDefaultSystemEventEntity operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "CreateDefaultSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class CreateDefaultSystemEventEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Same shape as CreateDefaultDiaryViewEntityRequest. Only the wrapper name differs, and
		/// that name selects the operation on the wire.
		/// </summary>
		public CreateDefaultSystemEventEntityRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Complete form of this request, because the contract has no body members.
		/// </summary>
		public CreateDefaultSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	/// <summary>
	/// The request body class for the SaveSystemEventEntity operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "SaveSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SaveSystemEventEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The SystemEventEntity
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SystemEventEntity SystemEventEntity;
		
		/// <summary>
		/// SystemEventEntity remains at its default until assigned.
		/// </summary>
		public SaveSystemEventEntityRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Fills only the headers. The body field is left for the caller to set before the message
		/// goes out.
		/// </summary>
		public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Chains to the base for the headers, then stores the entity as given, without checks.
		/// </summary>
		public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SystemEventEntity systemEventEntity) : 
				base(soCredentials, timeZone)
		{
			this.SystemEventEntity = systemEventEntity;
		}
	}
	
	/// <summary>
	/// The request body class for the DeleteSystemEventEntity operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "DeleteSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class DeleteSystemEventEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The SystemEventEntityId
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SystemEventEntityId;
		
		/// <summary>
		/// DeleteSystemEventEntity uses an int id like the diary delete: left as 0 unless set.
		/// </summary>
		public DeleteSystemEventEntityRequest() : 
				base()
		{
		}
		
		public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Example: (creds, tz, 7) sends SystemEventEntityId 7 inside a DeleteSystemEventEntity
		/// wrapper. The value is not validated here.
		/// </summary>
		public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int systemEventEntityId) : 
				base(soCredentials, timeZone)
		{
			this.SystemEventEntityId = systemEventEntityId;
		}
	}
	
	/// <summary>
	/// The request body class for the GetApplicationConfiguration operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetApplicationConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetApplicationConfigurationRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Application
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Application;
		
		/// <summary>
		///The Instance
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Instance;
		
		/// <summary>
		/// Application and Instance both start as null.
		/// </summary>
		public GetApplicationConfigurationRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Leaves both strings null for the caller to fill.
		/// </summary>
		public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The arguments map positionally to Order 0 and Order 1. Both are strings, so swapped
		/// arguments still compile and are sent under each other's element names.
		/// </summary>
		public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance) : 
				base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
		}
	}
	
	/// <summary>
	/// The request body class for the GetPageConfiguration operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetPageConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetPageConfigurationRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Application
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Application;
		
		/// <summary>
		///The Instance
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Instance;
		
		/// <summary>
		///The Page
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Page;
		
		/// <summary>
		/// All three string members start as null.
		/// </summary>
		public GetPageConfigurationRequest() : 
				base()
		{
		}
		
		public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Example: ("app", "inst", "home") gives Application "app", Instance "inst" and Page
		/// "home", written in that order because of Order 0, 1, 2.
		/// </summary>
		public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string page) : 
				base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
			this.Page = page;
		}
	}
	
	/// <summary>
	/// The request body class for the GetObjectMapping operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetObjectMapping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetObjectMappingRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Application
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Application;
		
		/// <summary>
		///The Instance
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Instance;
		
		/// <summary>
		/// Same body shape as GetApplicationConfigurationRequest. Only the GetObjectMapping wrapper
		/// name tells the two apart.
		/// </summary>
		public GetObjectMappingRequest() : 
				base()
		{
		}
		
		public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Parameter order matches member Order: application first, then instance.
		/// </summary>
		public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance) : 
				base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
		}
	}
	
	/// <summary>
	/// The request body class for the GetFilterList operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetFilterList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetFilterListRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Application
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Application;
		
		/// <summary>
		///The Instance
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Instance;
		
		/// <summary>
		/// Application and Instance are null until set.
		/// </summary>
		public GetFilterListRequest() : 
				base()
		{
		}
		
		public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Fills the two strings in the same order as their Order values. Nothing is checked for
		/// null or empty.
		/// </summary>
		public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance) : 
				base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
		}
	}
	
	/// <summary>
	/// The request body class for the ClearConfigurationCache operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "ClearConfigurationCache", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class ClearConfigurationCacheRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Application
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Application;
		
		/// <summary>
		///The Instance
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Instance;
		
		/// <summary>
		///The ForAllAssociates
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public bool ForAllAssociates;
		
		/// <summary>
		/// ForAllAssociates is false after this constructor, so a default-built request never asks
		/// for the wider clear unless the flag is set.
		/// </summary>
		public ClearConfigurationCacheRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Sets the headers only. ForAllAssociates stays false and both strings stay null.
		/// </summary>
		public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Example: ("app", "inst", true) sends Application, Instance and ForAllAssociates = true
		/// as body elements 0, 1 and 2.
		/// </summary>
		public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, bool forAllAssociates) : 
				base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
			this.ForAllAssociates = forAllAssociates;
		}
	}
	
	/// <summary>
	/// The request body class for the GetAnyConfiguration operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetAnyConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetAnyConfigurationRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Application
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Application;
		
		/// <summary>
		///The Instance
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Instance;
		
		/// <summary>
		///The Item
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Item;
		
		/// <summary>
		///The Type
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public string Type;
		
		/// <summary>
		/// All four string members start as null.
		/// </summary>
		public GetAnyConfigurationRequest() : 
				base()
		{
		}
		
		public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Four positional strings map to Order 0 to 3: application, instance, item, type. Swapping
		/// any two still compiles but changes what each element carries.
		/// </summary>
		public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string item, string type) : 
				base(soCredentials, timeZone)
		{
			// Assigned in declaration order. Renumbering Order on the fields above would change
			// the wire layout without changing this code.
			this.Application = application;
			this.Instance = instance;
			this.Item = item;
			this.Type = type;
		}
	}
	
	/// <summary>
	/// The request body class for the GetEMarketingUrl operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetEMarketingUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetEMarketingUrlRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Language
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Language;
		
		/// <summary>
		/// Language is null until set.
		/// </summary>
		public GetEMarketingUrlRequest() : 
				base()
		{
		}
		
		public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores the language string as given. Its format is not checked here.
		/// </summary>
		public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language) : 
				base(soCredentials, timeZone)
		{
			this.Language = language;
		}
	}
	
	/// <summary>
	/// The request body class for the GetCsProgramUrl operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetCsProgramUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetCsProgramUrlRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Language
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Language;
		
		/// <summary>
		///The ProgramName
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string ProgramName;
		
		/// <summary>
		///The Action
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Action;
		
		/// <summary>
		///The ExtraParameters
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public string ExtraParameters;
		
		/// <summary>
		/// Language, ProgramName, Action and ExtraParameters all start as null.
		/// </summary>
		public GetCsProgramUrlRequest() : 
				base()
		{
		}
		
		public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Body layout is the same as GetCSAuthUrlRequest. The wrapper name GetCsProgramUrl is the
		/// only wire difference, so copying between the two classes must keep each class's own
		/// wrapper name.
		/// </summary>
		public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters) : 
				base(soCredentials, timeZone)
		{
			// Fields are filled in their Order sequence, 0 to 3. ExtraParameters goes through as
			// one opaque string.
			this.Language = language;
			this.ProgramName = programName;
			this.Action = action;
			this.ExtraParameters = extraParameters;
		}
	}
	
	/// <summary>
	/// The request body class for the GetCSAuthUrl operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetCSAuthUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetCSAuthUrlRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Language
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Language;
		
		/// <summary>
		///The ProgramName
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string ProgramName;
		
		/// <summary>
		///The Action
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Action;
		
		/// <summary>
		///The ExtraParameters
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public string ExtraParameters;
		
		/// <summary>
		/// Mirrors GetCsProgramUrlRequest member for member, under the GetCSAuthUrl wrapper.
		/// </summary>
		public GetCSAuthUrlRequest() : 
				base()
		{
		}
		
		public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Same positional mapping as the program-URL request: language, programName, action,
		/// extraParameters at Order 0 to 3.
		/// </summary>
		public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters) : 
				base(soCredentials, timeZone)
		{
			this.Language = language;
			this.ProgramName = programName;
			this.Action = action;
			this.ExtraParameters = extraParameters;
		}
	}
	
	/// <summary>
	/// The request body class for the GetCSRegistryValue operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetCSRegistryValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetCSRegistryValueRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		///The Entry
		///</summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int Entry;
		
		/// <summary>
		/// Entry defaults to 0, so an unset request asks for entry 0.
		/// </summary>
		public GetCSRegistryValueRequest() : 
				base()
		{
		}
		
		public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores the entry number unchanged. No range is enforced on this side.
		/// </summary>
		public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int entry) : 
				base(soCredentials, timeZone)
		{
			this.Entry = entry;
		}
	}
	
	/// <summary>
	/// The request body class for the GetCSWwwFolder operation.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "GetCSWwwFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetCSWwwFolderRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// No body members, so the empty and headers-only constructors cover every form of this
		/// request.
		/// </summary>
		public GetCSWwwFolderRequest() : 
				base()
		{
		}
		
		/// <summary>
		/// Complete form of the GetCSWwwFolder request: only the headers are set.
		/// </summary>
		public GetCSWwwFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}

#pragma warning restore 1591
