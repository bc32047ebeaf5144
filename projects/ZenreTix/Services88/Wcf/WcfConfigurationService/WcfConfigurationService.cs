namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
		/// <summary>
		/// GetPageConfiguration
		/// Response    Config for ASP.NET
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetPageConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetPageConfigurationResponse : SoWcfResponse
		{
				/// <summary>
				/// Config for ASP.NET
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetPageConfigurationResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetPageConfigurationResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The string is stored unchanged, and a null page configuration is
						// accepted. Because IsWrapped is true, this value travels as the only
						// child of the GetPageConfigurationResponse element in the Services88
						// namespace.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetObjectMapping
		/// Response    XML String with ObjectMapping info from Configuration
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetObjectMappingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetObjectMappingResponse : SoWcfResponse
		{
				/// <summary>
				/// XML String with ObjectMapping
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetObjectMappingResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetObjectMappingResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The object mapping XML is kept as one string and is not parsed or
						// validated here, so malformed or empty XML passes straight through to the
						// client.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetFilterList
		/// Response    XML String with FilterList information
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetFilterListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetFilterListResponse : SoWcfResponse
		{
				/// <summary>
				/// XML String with FilterList information
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetFilterListResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetFilterListResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The filter list XML is stored as a string without parsing. An empty or
						// null value is accepted and sent as is.
						this.Response = response;
				}
		}

		/// <summary>
		/// ClearConfigurationCache
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "ClearConfigurationCacheResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class ClearConfigurationCacheResponse : SoWcfResponse
		{
				/// <summary>
				/// Default Constructor
				/// </summary>
				public ClearConfigurationCacheResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public ClearConfigurationCacheResponse(
				  SoTimeZoneHeader timeZone
				  )
				  : base(timeZone)
				{
				}
		}

		/// <summary>
		/// GetAnyConfiguration
		/// Response    Configuration string.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetAnyConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetAnyConfigurationResponse : SoWcfResponse
		{
				/// <summary>
				/// Configuration string.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetAnyConfigurationResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetAnyConfigurationResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// Whatever configuration text the caller supplies is stored unchanged.
						// Null is not rejected at this point.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetEMarketingUrl
		/// Response    URL to ZenreTix CRM.net Enterprise Campaign Manager.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetEMarketingUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetEMarketingUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// Config for URL to ZenreTix CRM.net Enterprise Campaign Manager.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetEMarketingUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetEMarketingUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The campaign manager URL is stored as plain text and is not checked for
						// URL format. A null value is accepted.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCsProgramUrl
		/// Response    URL to ZenreTix CRM.net showframe.exe.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCsProgramUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCsProgramUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// Config for URL to ZenreTix CRM.net showframe.exe
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCsProgramUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCsProgramUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The program URL is stored as plain text without format checks. The field
						// name and the Services88 namespace fix the body element that clients
						// read.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCSAuthUrl
		/// Response    URL to ZenreTix CRM.net Authentication server.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCSAuthUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCSAuthUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// Config for URL to ZenreTix CRM.net Authentication server.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCSAuthUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCSAuthUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The authentication server URL is stored unchanged, and null is not
						// rejected. Renaming the field changes the element name on the wire.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCSRegistryValue
		/// Response    Value from registry.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCSRegistryValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCSRegistryValueResponse : SoWcfResponse
		{
				/// <summary>
				/// Value from registry.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCSRegistryValueResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCSRegistryValueResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The registry value is passed on as a string without any conversion. An
						// empty or null value is not distinguished from any other value here.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCSWwwFolder
		/// Response    Value from registry.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCSWwwFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCSWwwFolderResponse : SoWcfResponse
		{
				/// <summary>
				/// Value from registry.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCSWwwFolderResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCSWwwFolderResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The folder value is stored as given, and the path is not checked. Its
						// wrapper name differs from the registry value reply even though both
						// carry a plain string.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetRefreshedPageConfiguration
		/// Response    Config for ASP.NET
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetRefreshedPageConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetRefreshedPageConfigurationResponse : SoWcfResponse
		{
				/// <summary>
				/// Config for ASP.NET
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetRefreshedPageConfigurationResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetRefreshedPageConfigurationResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// Same shape as the plain page configuration reply but with its own
						// wrapper name. Clients tell the two replies apart only by that wrapper
						// element, so the WrapperName values must stay distinct.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetWwwUrl
		/// Response    URL to WWW server.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetWwwUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetWwwUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// URL to WWW server.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetWwwUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetWwwUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The WWW server URL is stored unchanged. Order 0 makes this the first and
						// only body member inside the wrapper.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetHelpDispatcherUrl
		/// Response    URL for CRM.net HelpDispatcher.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetHelpDispatcherUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetHelpDispatcherUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// URL for CRM.net HelpDispatcher.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetHelpDispatcherUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetHelpDispatcherUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The HelpDispatcher URL is stored as plain text. Null is accepted and not
						// replaced with a default.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetWwwUrlForSMWeb
		/// Response    WwwUrl for SM/Web.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetWwwUrlForSMWebResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetWwwUrlForSMWebResponse : SoWcfResponse
		{
				/// <summary>
				/// WwwUrl for SM/Web.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetWwwUrlForSMWebResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetWwwUrlForSMWebResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The SM/Web URL is stored unchanged. It is kept separate from the plain
						// WWW URL reply only by its wrapper name, so that name must stay distinct.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCsCgiUrlInternal
		/// Response    CS-Cgi-Url string.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCsCgiUrlInternalResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCsCgiUrlInternalResponse : SoWcfResponse
		{
				/// <summary>
				/// CS-Cgi-Url string.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCsCgiUrlInternalResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCsCgiUrlInternalResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The internal CGI URL string is stored without format checks. A null
						// value is accepted.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCRMUrl
		/// Response    CRM url
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCRMUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCRMUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// CRM url
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCRMUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCRMUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The CRM URL is stored unchanged. The field name and namespace define the
						// element that clients read, so neither can change without changing those
						// clients.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetEmailNumberOfDays
		/// Response    Number of days to keep e-mail information.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetEmailNumberOfDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetEmailNumberOfDaysResponse : SoWcfResponse
		{
				/// <summary>
				/// Number of days to keep e-mail information.
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public int Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetEmailNumberOfDaysResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetEmailNumberOfDaysResponse(
				  SoTimeZoneHeader timeZone,
				  int response)
				  : base(timeZone)
				{
						// The count is stored exactly as given, with no range check, so zero or a
						// negative number of days reaches the client unchanged. The parameterless
						// constructor leaves it at 0, which looks the same as a configured value
						// of zero.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetCustomerUrl
		/// Response    CS-Cgi string.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetCustomerUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetCustomerUrlResponse : SoWcfResponse
		{
				/// <summary>
				/// Config for URL to ZenreTix CRM.net CGI server
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public string Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetCustomerUrlResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetCustomerUrlResponse(
				  SoTimeZoneHeader timeZone,
				  string response)
				  : base(timeZone)
				{
						// The CGI server URL is stored as given. Null is accepted here, and the
						// value is not checked for URL format.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetDiaryViewEntity Message contract.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetDiaryViewEntityResponse : SoWcfResponse
		{
				/// <summary>
				/// DiaryViewEntity
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public DiaryViewEntity Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetDiaryViewEntityResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetDiaryViewEntityResponse(
				  SoTimeZoneHeader timeZone,
				  DiaryViewEntity response)
				  : base(timeZone)
				{
						// Nothing here checks for null, so a missing diary view entity is accepted
						// and carried in the reply. The value becomes the single body member
						// inside the GetDiaryViewEntityResponse wrapper element.
						this.Response = response;
				}
		}

		/// <summary>
		/// GetSystemEventEntity Message contract.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "GetSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class GetSystemEventEntityResponse : SoWcfResponse
		{
				/// <summary>
				/// Entity object
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public SystemEventEntity Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public GetSystemEventEntityResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public GetSystemEventEntityResponse(
				  SoTimeZoneHeader timeZone,
				  SystemEventEntity response)
				  : base(timeZone)
				{
						// Nothing here checks for null, so a missing system event entity is
						// accepted and carried in the reply. Renaming the Response field would
						// change the element name clients look for in the body.
						this.Response = response;
				}
		}

		/// <summary>
		/// ExistsSystemEvent Message contract.
		/// </summary>
		[System.ServiceModel.MessageContract(WrapperName = "ExistsSystemEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
		public class ExistsSystemEventResponse : SoWcfResponse
		{
				/// <summary>
				/// true or false
				/// </summary>
				[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
				public bool Response;

				/// <summary>
				/// Default Constructor
				/// </summary>
				public ExistsSystemEventResponse()
				{
				}

				/// <summary>
				/// Standard constructor.
				/// </summary>
				public ExistsSystemEventResponse(
				  SoTimeZoneHeader timeZone,
				  bool response)
				  : base(timeZone)
				{
						// Stored as given. An instance made with the parameterless constructor
						// keeps the default false, so it reads as "does not exist" until this
						// field is set.
						this.Response = response;
				}
		}
}
