/*
 * Defines the wrapped WCF message contracts for requests to a configuration service. They cover
 * creating, saving and deleting diary view and system event entities, reading application, page,
 * object-mapping, filter and arbitrary configuration, clearing the configuration cache, and
 * building two kinds of URL. Every class derives from SoWcfAuthenticatedRequest, and its
 * header-taking constructors pass the credentials and time zone headers straight to that base.
 * Body members are serialized inside a wrapper element named after the operation, in the shared
 * service namespace, in the sequence their Order values give. The classes hold no shared state and
 * do not call each other.
 */
namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.ServiceModel;


	#region Messages

	/// <summary>
	/// IsWrapped = true puts the body inside an element with this WrapperName and WrapperNamespace.
	/// This class declares no body members of its own, so the wrapper is empty and anything else
	/// sent comes from the base class.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultDiaryViewEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class CreateDefaultDiaryViewEntityRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// Runs the base class's parameterless constructor, so the header values depend entirely on
		/// that constructor. The CA2214 and CA1506 suppressions affect only code analysis, not
		/// run-time behaviour.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateDefaultDiaryViewEntityRequest()
		{
		}

		/// <summary>
		/// Passes both headers to the base exactly as received and does no null check, so a null
		/// header reaches the base unchanged.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateDefaultDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Uses the same wrapper namespace as the other contracts. Only the wrapper name separates this
	/// operation's XML from the others.
	/// </summary>
	[MessageContract(WrapperName = "SaveDiaryViewEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SaveDiaryViewEntityRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// With no Name set, the element is named after the field. Renaming the field or changing
		/// its namespace or Order therefore changes the XML that the other side must match.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public DiaryViewEntity DiaryViewEntity;


		/// <summary>
		/// Leaves DiaryViewEntity null until a caller assigns it.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SaveDiaryViewEntityRequest()
		{
		}

		/// <summary>
		/// Sets only the headers. DiaryViewEntity stays null unless the public field is assigned
		/// afterwards.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Convenience form that sets the headers through the base and then stores the entity, so
		/// the result is a complete request in one call.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			DiaryViewEntity diaryViewEntity)
		:
			base(soCredentials, timeZone)
		{
			this.DiaryViewEntity = diaryViewEntity;
		}
	}

	/// <summary>
	/// Identifies the item to delete by an integer field rather than by a whole entity object,
	/// unlike the save request above.
	/// </summary>
	[MessageContract(WrapperName = "DeleteDiaryViewEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class DeleteDiaryViewEntityRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// An int cannot be null, so an id that was never set is sent as 0. For example, new
		/// DeleteDiaryViewEntityRequest(credentials, timeZone) carries DiaryViewEntityId = 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public int DiaryViewEntityId;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DeleteDiaryViewEntityRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The only constructor that sets DiaryViewEntityId. It copies the argument with no range
		/// check, so zero and negative ids pass through unchanged.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int diaryViewEntityId)
		:
			base(soCredentials, timeZone)
		{
			this.DiaryViewEntityId = diaryViewEntityId;
		}
	}

	/// <summary>
	/// Mirrors the diary view create request: an empty wrapper named CreateDefaultSystemEventEntity
	/// with no body members.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultSystemEventEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class CreateDefaultSystemEventEntityRequest : SoWcfAuthenticatedRequest
	{


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateDefaultSystemEventEntityRequest()
		{
		}

		/// <summary>
		/// Only forwards the headers to the base, since there is no body to fill.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public CreateDefaultSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "SaveSystemEventEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class SaveSystemEventEntityRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// The sole body element, at Order 0. It keeps the field name SystemEventEntity as its XML
		/// element name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public SystemEventEntity SystemEventEntity;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SaveSystemEventEntityRequest()
		{
		}

		/// <summary>
		/// Leaves SystemEventEntity null. Use the three-argument form or assign the field to send
		/// an entity.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			SystemEventEntity systemEventEntity)
		:
			base(soCredentials, timeZone)
		{
			this.SystemEventEntity = systemEventEntity;
		}
	}

	[MessageContract(WrapperName = "DeleteSystemEventEntity", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class DeleteSystemEventEntityRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// An unset id stays at the int default of 0, as in the diary view delete request.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public int SystemEventEntityId;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DeleteSystemEventEntityRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Stores the given id as is. No check rejects 0 or negative values.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int systemEventEntityId)
		:
			base(soCredentials, timeZone)
		{
			this.SystemEventEntityId = systemEventEntityId;
		}
	}

	/// <summary>
	/// Two string body members, Application and Instance, make up this request. The same pair, in
	/// the same order, starts the page, object mapping, filter list, cache and any-configuration
	/// requests below.
	/// </summary>
	[MessageContract(WrapperName = "GetApplicationConfiguration", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetApplicationConfigurationRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// Order 0 sends Application as the first element in the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Application;

		/// <summary>
		/// Order 1 places Instance after Application, whatever order the fields are assigned in.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string Instance;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetApplicationConfigurationRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The parameters follow the body Order (application, then instance). Both are strings, so
		/// swapping the arguments still compiles and silently exchanges the values.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string application, string instance)
		:
			base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
		}
	}

	[MessageContract(WrapperName = "GetPageConfiguration", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetPageConfigurationRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// Application, Instance and Page take Orders 0, 1 and 2, in the same sequence as the
		/// constructor parameters.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Application;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string Instance;

		/// <summary>
		/// Page is the only member that separates this request's body from
		/// GetApplicationConfigurationRequest's body.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
		public string Page;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetPageConfigurationRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Three string parameters in body order. A call with ("app", "inst", "page") gives
		/// Application = "app", Instance = "inst", Page = "page".
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string application, string instance, string page)
		:
			base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
			this.Page = page;
		}
	}

	/// <summary>
	/// Has the same body shape as GetApplicationConfigurationRequest. Only the wrapper name tells
	/// the two operations apart.
	/// </summary>
	[MessageContract(WrapperName = "GetObjectMapping", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetObjectMappingRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Application;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string Instance;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetObjectMappingRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Assigns both strings as given. A null argument leaves that field null.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string application, string instance)
		:
			base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
		}
	}

	/// <summary>
	/// Another Application/Instance pair request, separated from the object mapping request only by
	/// the GetFilterList wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetFilterList", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetFilterListRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Application;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string Instance;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetFilterListRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Sets Application and Instance from the arguments in body order.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string application, string instance)
		:
			base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
		}
	}

	/// <summary>
	/// Adds a boolean after the Application and Instance pair.
	/// </summary>
	[MessageContract(WrapperName = "ClearConfigurationCache", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class ClearConfigurationCacheRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Application;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string Instance;

		/// <summary>
		/// A bool defaults to false, so the two-argument and parameterless constructors both send
		/// ForAllAssociates = false. Only the full constructor, or a direct assignment, can set it
		/// to true.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
		public bool ForAllAssociates;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public ClearConfigurationCacheRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The last parameter is the bool, so it cannot be mixed up with the two string arguments.
		/// Those two can still be swapped without a compile error.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string application, string instance, bool forAllAssociates)
		:
			base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
			this.ForAllAssociates = forAllAssociates;
		}
	}

	/// <summary>
	/// Carries four strings, the most body members of the configuration requests here.
	/// </summary>
	[MessageContract(WrapperName = "GetAnyConfiguration", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetAnyConfigurationRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Application;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string Instance;

		/// <summary>
		/// Item follows Application and Instance at Order 2.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
		public string Item;

		/// <summary>
		/// Type comes last, at Order 3. The field name shadows nothing at run time but hides
		/// System.Type inside this class, so code added here must qualify System.Type.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
		public string Type;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetAnyConfigurationRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The four string parameters match Orders 0 to 3. For example, ("a", "i", "x", "t") gives
		/// Application = "a", Instance = "i", Item = "x" and Type = "t".
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string application, string instance, string item, string type)
		:
			base(soCredentials, timeZone)
		{
			this.Application = application;
			this.Instance = instance;
			this.Item = item;
			this.Type = type;
		}
	}

	/// <summary>
	/// Has a single string body member, Language, and no Application or Instance.
	/// </summary>
	[MessageContract(WrapperName = "GetEMarketingUrl", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetEMarketingUrlRequest : SoWcfAuthenticatedRequest
	{


		/// <summary>
		/// Stays null unless it is set through the three-argument constructor or assigned directly.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Language;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetEMarketingUrlRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string language)
		:
			base(soCredentials, timeZone)
		{
			this.Language = language;
		}
	}

	/// <summary>
	/// Carries four string members, Language, ProgramName, Action and ExtraParameters, at Orders 0
	/// to 3.
	/// </summary>
	[MessageContract(WrapperName = "GetCsProgramUrl", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class GetCsProgramUrlRequest : SoWcfAuthenticatedRequest
	{


		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
		public string Language;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
		public string ProgramName;

		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
		public string Action;

		/// <summary>
		/// ExtraParameters is a single string and is passed on as given. This class does not parse
		/// or split it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 3)]
		public string ExtraParameters;


		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetCsProgramUrlRequest()
		{
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
		:
			base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// All four parameters are strings in body order, so the compiler cannot catch a swapped
		/// pair such as action and programName. Keep the argument order in step with the Order
		/// values.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string language, string programName, string action, string extraParameters)
		:
			base(soCredentials, timeZone)
		{
			this.Language = language;
			this.ProgramName = programName;
			this.Action = action;
			this.ExtraParameters = extraParameters;
		}
	}

	#endregion
}
