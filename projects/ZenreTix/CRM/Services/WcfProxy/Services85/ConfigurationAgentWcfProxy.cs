/*
 * Implements the configuration agent interface as a client of a remote WCF configuration service,
 * with one method for each service operation. Every method has the same shape. It calls the
 * inherited Execute with two delegates: one copies the method's arguments onto a typed request
 * object, and the other calls the matching operation on the service contract. It then reads the
 * Response property of the returned response. Entity-valued calls pass through converter classes
 * in both directions, so callers work with the local DiaryViewEntity, SystemEventEntity and
 * WindowPosSize types rather than the wire types. The class declares no fields of its own, so any
 * channel or session state belongs to the base client.
 */
using System;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute pairs this proxy with the IConfigurationAgent interface and the Services85
    /// version value. Changing either argument changes the interface and version this class is
    /// marked for, so it must stay in step with the base client's contract type and the converters
    /// used below.
    /// </summary>
    [AgentRemote(typeof(IConfigurationAgent), ServiceAgentVersion.Services85)]
    public class ConfigurationAgentWcfProxy : SoWcfClient<ZenreTix.Services85.Wcf.IWcfConfigurationService>, IConfigurationAgent
    {
        /// <summary>
        /// Calls the CreateDefaultDiaryViewEntity operation with an empty request and returns the
        /// service's entity after converting it from the wire type to the local DiaryViewEntity.
        /// </summary>
        public DiaryViewEntity CreateDefaultDiaryViewEntity()
        {
	        // The two generic arguments must name the request and response types of the same
	        // operation. The second delegate has to return exactly the response type, so a
	        // mismatched pair fails to compile rather than failing at run time.
	        ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse>(
                (request) =>
                {
                    // This operation's request carries no arguments, so the filling delegate has
                    // nothing to set and returns straight away.
                    return;
                },
                (service, request) =>
                {
                    // The remote call happens in this delegate. The service parameter is typed as
                    // the WCF configuration contract that the base client is generic over, so only
                    // operations on that contract can be called here.
                    return service.CreateDefaultDiaryViewEntity(request);
                });
            // response.Response holds the wire-format entity, and the converter maps it back to
            // the local DiaryViewEntity before it reaches the caller.
            return ZenreTix.Services85.Converters.DiaryViewEntityConverter.FromServices85(response.Response);
        }   
        
        /// <summary>
        /// Sends a local diary view entity to the service to be saved and returns the entity the
        /// service sends back, converted to the local type.
        /// </summary>
        public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse>(
                (request) =>
                {
                    // The conversion to the wire type sits inside the delegate, so it runs only
                    // when Execute invokes the delegate, not when SaveDiaryViewEntity is entered.
                    request.DiaryViewEntity = ZenreTix.Services85.Converters.DiaryViewEntityConverter.ToServices85(diaryViewEntity);
                    return;
                },
                (service, request) =>
                {
                    return service.SaveDiaryViewEntity(request);
                });
            // The caller gets the service's copy of the saved entity, not the object it passed in.
            // Code that needs values set during the save should use this return value.
            return ZenreTix.Services85.Converters.DiaryViewEntityConverter.FromServices85(response.Response);
        }   
        
        /// <summary>
        /// Deletes by id only. The response is fetched, but nothing from it goes back to the
        /// caller, so the method's only visible outcome is whether Execute returns or throws.
        /// </summary>
        public void DeleteDiaryViewEntity(int diaryViewEntityId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse>(
                (request) =>
                {
                    // Only the integer id is sent. The id is passed through unchanged, so zero or
                    // negative values are left to the service to handle.
                    request.DiaryViewEntityId = diaryViewEntityId;
                    return;
                },
                (service, request) =>
                {
                    return service.DeleteDiaryViewEntity(request);
                });
        }
		
		/// <summary>
		/// Same pattern as CreateDefaultDiaryViewEntity, using the system event operation and
		/// converter: empty request, wire entity converted to the local SystemEventEntity.
		/// </summary>
		public SystemEventEntity CreateDefaultSystemEventEntity()
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse>(
                (request) =>
                {
                    // No request fields exist for this operation, so nothing is set.
                    return;
                },
                (service, request) =>
                {
                    return service.CreateDefaultSystemEventEntity(request);
                });
            // The system event converter, not the diary view one, must be used here, because the
            // response carries a system event wire type.
            return ZenreTix.Services85.Converters.SystemEventEntityConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Saves a system event entity. It is converted to the wire type inside the request
        /// delegate, and the service's returned copy is converted back.
        /// </summary>
        public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse>(
                (request) =>
                {
                    // The wire form of the argument is stored on the request's SystemEventEntity
                    // property, which is the only field this operation's request carries in this
                    // proxy.
                    request.SystemEventEntity = ZenreTix.Services85.Converters.SystemEventEntityConverter.ToServices85(systemEventEntity);
                    return;
                },
                (service, request) =>
                {
                    return service.SaveSystemEventEntity(request);
                });
            // Returns the service's copy after conversion, so code after a save should read from
            // this result rather than from the argument.
            return ZenreTix.Services85.Converters.SystemEventEntityConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Deletes a system event by its id. Like the other delete methods, it gives nothing back
        /// to the caller.
        /// </summary>
        public void DeleteSystemEventEntity(int systemEventEntityId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse>(
                (request) =>
                {
                    // The id goes onto the request as is, without any check on this side.
                    request.SystemEventEntityId = systemEventEntityId;
                    return;
                },
                (service, request) =>
                {
                    return service.DeleteSystemEventEntity(request);
                });
        }
		
		/// <summary>
		/// Fetches the configuration text for an application and instance pair. The string result
		/// is returned exactly as the service sends it, with no parsing or conversion.
		/// </summary>
		public string GetApplicationConfiguration(string application, string instance)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse>(
                (request) =>
                {
                    // Application and instance are copied onto the request unchanged. Null or
                    // empty strings are passed through to the service as they are.
                    request.Application = application;
                    request.Instance = instance;
                    return;
                },
                (service, request) =>
                {
                    return service.GetApplicationConfiguration(request);
                });
            // Unlike the entity methods, string results need no converter, so Response is returned
            // directly.
            return response.Response;
        }
        
        /// <summary>
        /// Like GetApplicationConfiguration, but with a page name added to the request. It returns
        /// the service's string result unchanged.
        /// </summary>
        public string GetPageConfiguration(string application, string instance, string page)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetPageConfigurationResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetPageConfigurationRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetPageConfigurationResponse>(
                (request) =>
                {
                    request.Application = application;
                    request.Instance = instance;
                    // Page is the only field that sets this request apart from the application
                    // configuration request. Application and instance are filled the same way.
                    request.Page = page;
                    return;
                },
                (service, request) =>
                {
                    return service.GetPageConfiguration(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Fetches the object mapping text for an application and instance, using the same two
        /// request fields as the application configuration call.
        /// </summary>
        public string GetObjectMapping(string application, string instance)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetObjectMappingResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetObjectMappingRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetObjectMappingResponse>(
                (request) =>
                {
                    request.Application = application;
                    request.Instance = instance;
                    return;
                },
                (service, request) =>
                {
                    // Only the operation named in this delegate differs from
                    // GetApplicationConfiguration and GetFilterList. Swapping it would silently
                    // return a different kind of configuration text.
                    return service.GetObjectMapping(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Fetches the filter list text for an application and instance and returns the raw string.
        /// </summary>
        public string GetFilterList(string application, string instance)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetFilterListResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetFilterListRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetFilterListResponse>(
                (request) =>
                {
                    request.Application = application;
                    request.Instance = instance;
                    return;
                },
                (service, request) =>
                {
                    return service.GetFilterList(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Asks the service to clear cached configuration for an application and instance. The
        /// forAllAssociates flag is sent along, and the service decides what it affects.
        /// </summary>
        public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse>(
                (request) =>
                {
                    request.Application = application;
                    request.Instance = instance;
                    // The flag is copied unchanged. This proxy does nothing different for true or
                    // false; any difference lies in the service's handling.
                    request.ForAllAssociates = forAllAssociates;
                    return;
                },
                (service, request) =>
                {
                    return service.ClearConfigurationCache(request);
                });
        }
		
		/// <summary>
		/// The most general configuration lookup. Besides application and instance, it sends an
		/// item name and a type string and returns whatever string the service produces for that
		/// combination.
		/// </summary>
		public string GetAnyConfiguration(string application, string instance, string item, string type)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetAnyConfigurationResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetAnyConfigurationRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetAnyConfigurationResponse>(
                (request) =>
                {
                    request.Application = application;
                    request.Instance = instance;
                    request.Item = item;
                    // All four strings are copied without validation, so the caller must supply
                    // values the service recognises.
                    request.Type = type;
                    return;
                },
                (service, request) =>
                {
                    return service.GetAnyConfiguration(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Fetches a URL for the given language code and returns it as a raw string.
        /// </summary>
        public string GetEMarketingUrl(string language)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetEMarketingUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetEMarketingUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetEMarketingUrlResponse>(
                (request) =>
                {
                    // Language is the only request field for this operation.
                    request.Language = language;
                    return;
                },
                (service, request) =>
                {
                    return service.GetEMarketingUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Builds a program URL from four strings that are sent unchanged. The returned URL string
        /// comes entirely from the service.
        /// </summary>
        public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsProgramUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsProgramUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsProgramUrlResponse>(
                (request) =>
                {
                    request.Language = language;
                    request.ProgramName = programName;
                    request.Action = action;
                    // ExtraParameters is passed as a single string, so any formatting or encoding
                    // of several parameters is up to the caller and the service.
                    request.ExtraParameters = extraParameters;
                    return;
                },
                (service, request) =>
                {
                    return service.GetCsProgramUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Takes the same four arguments as GetCsProgramUrl and fills them the same way, but calls
        /// the GetCSAuthUrl operation, so the two requests must be kept in step if fields are
        /// added.
        /// </summary>
        public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSAuthUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSAuthUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSAuthUrlResponse>(
                (request) =>
                {
                    request.Language = language;
                    request.ProgramName = programName;
                    request.Action = action;
                    request.ExtraParameters = extraParameters;
                    return;
                },
                (service, request) =>
                {
                    // This delegate is the only place where this method and GetCsProgramUrl
                    // differ.
                    return service.GetCSAuthUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Looks up a value by an integer entry number and returns it as a string. The entry is
        /// sent as is, and this proxy gives no meaning to its value.
        /// </summary>
        public string GetCSRegistryValue(int entry)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSRegistryValueResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSRegistryValueRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSRegistryValueResponse>(
                (request) =>
                {
                    request.Entry = entry;
                    return;
                },
                (service, request) =>
                {
                    return service.GetCSRegistryValue(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Fetches a folder path from the service with an empty request and returns the string
        /// unchanged.
        /// </summary>
        public string GetCSWwwFolder()
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSWwwFolderResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSWwwFolderRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSWwwFolderResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetCSWwwFolder(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Sends the same three fields as GetPageConfiguration but calls a different operation. The
        /// page configuration text comes back as a raw string.
        /// </summary>
        public string GetRefreshedPageConfiguration(string application, string instance, string page)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse>(
                (request) =>
                {
                    request.Application = application;
                    request.Instance = instance;
                    request.Page = page;
                    return;
                },
                (service, request) =>
                {
                    // Choosing this operation instead of GetPageConfiguration is the only
                    // difference between the two methods.
                    return service.GetRefreshedPageConfiguration(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Fetches a URL for the given client string, which is sent unchanged as the request's only
        /// field.
        /// </summary>
        public string GetWwwUrl(string client)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlResponse>(
                (request) =>
                {
                    request.Client = client;
                    return;
                },
                (service, request) =>
                {
                    return service.GetWwwUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Parameterless URL lookup: an empty request, with the string result returned as is.
        /// </summary>
        public string GetHelpDispatcherUrl()
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetHelpDispatcherUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Another parameterless URL lookup. It differs from GetHelpDispatcherUrl and
        /// GetCsCgiUrlInternal only in the request, response and operation types it names.
        /// </summary>
        public string GetWwwUrlForSMWeb()
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetWwwUrlForSMWeb(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Parameterless lookup returning the string the service reports. The request has no fields
        /// to set.
        /// </summary>
        public string GetCsCgiUrlInternal()
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetCsCgiUrlInternal(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Builds a URL from a protocol string, a currents string and a frameless flag, all copied
        /// onto the request unchanged.
        /// </summary>
        public string GetCRMUrl(string soProtocol, string currents, bool frameless)
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCRMUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCRMUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCRMUrlResponse>(
                (request) =>
                {
                    request.SoProtocol = soProtocol;
                    request.Currents = currents;
                    // The boolean is sent as is, and the URL string returned below reflects
                    // whatever the service does with it.
                    request.Frameless = frameless;
                    return;
                },
                (service, request) =>
                {
                    return service.GetCRMUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// The only method here that returns an int. Response is already an int, so it is returned
        /// without conversion or range checks.
        /// </summary>
        public int GetEmailNumberOfDays()
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetEmailNumberOfDays(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Parameterless URL lookup returning the service's string directly.
        /// </summary>
        public string GetCustomerUrl()
        {
			ZenreTix.Services85.Wcf.WcfConfigurationService.GetCustomerUrlResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetCustomerUrlRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetCustomerUrlResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetCustomerUrl(request);
                });
            return response.Response;
        }
        
        /// <summary>
        /// Fetches one diary view entity by id and converts the wire result to the local type. What
        /// happens when no entity exists for the id depends on the service and the converter.
        /// </summary>
        public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse>(
                (request) =>
                {
                    // The id is the only field sent. It is not checked locally.
                    request.DiaryViewEntityId = diaryViewEntityId;
                    return;
                },
                (service, request) =>
                {
                    return service.GetDiaryViewEntity(request);
                });
            return ZenreTix.Services85.Converters.DiaryViewEntityConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Fetches one window position and size record by id and converts it with
        /// WindowPosSizeConverter.
        /// </summary>
        public WindowPosSize GetWindowPosSize(int windowPosSizeId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeResponse>(
                (request) =>
                {
                    request.WindowPosSizeId = windowPosSizeId;
                    return;
                },
                (service, request) =>
                {
                    return service.GetWindowPosSize(request);
                });
            // The single-item FromServices85 overload is chosen here because Response holds one
            // record, not an array.
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Saves one window position and size record. It is converted on the way out and on the way
        /// back, following the same pattern as the other save methods.
        /// </summary>
        public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse>(
                (request) =>
                {
	                // The conversion runs inside the delegate when Execute invokes it, and its
	                // result is the only field this request carries.
	                request.WindowPosSize = ZenreTix.Services85.Converters.WindowPosSizeConverter.ToServices85(windowPosSize);
                    return;
                },
                (service, request) =>
                {
                    return service.SaveWindowPosSize(request);
                });
            // The caller receives the service's saved copy, not the object passed in.
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Deletes a window position and size record by id, giving nothing back to the caller.
        /// </summary>
        public void DeleteWindowPosSize(int windowPosSizeId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse>(
                (request) =>
                {
                    request.WindowPosSizeId = windowPosSizeId;
                    return;
                },
                (service, request) =>
                {
                    return service.DeleteWindowPosSize(request);
                });
        }
        
        /// <summary>
        /// Fetches several records in one call. The id array needs no conversion and is placed on
        /// the request directly, while the returned array goes through the array overload of
        /// FromServices85.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse>(
                (request) =>
                {
                    // The caller's array object itself is assigned to the request, so the ids are
                    // sent in the order and with any duplicates the caller supplied.
                    request.WindowPosSizeIds = windowPosSizeIds;
                    return;
                },
                (service, request) =>
                {
                    return service.GetWindowPosSizeList(request);
                });
            // The array-returning converter overload is used because Response here is a collection
            // of wire records.
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Fetches window position and size records without sending any id, so which records come
        /// back is decided entirely by the service.
        /// </summary>
        public WindowPosSize[] GetMyWindowPosSizes()
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse>(
                (request) =>
                {
                    return;
                },
                (service, request) =>
                {
                    return service.GetMyWindowPosSizes(request);
                });
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Fetches the records for one person id and returns them as a converted local array.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse>(
                (request) =>
                {
                    request.PersonId = personId;
                    return;
                },
                (service, request) =>
                {
                    return service.GetWindowPosSizesOnPersonId(request);
                });
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Same as GetWindowPosSizesOnPersonId, but keyed on an associate id and calling the
        /// associate operation.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse>(
                (request) =>
                {
                    request.AssociateId = associateId;
                    return;
                },
                (service, request) =>
                {
                    return service.GetWindowPosSizesOnAssociateId(request);
                });
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Saves a batch of records. The whole array is converted by the array overload of
        /// ToServices85 before sending, and the service's returned array is converted back.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse>(
                (request) =>
                {
	                // A single request carries the whole batch, so the records are sent in one
	                // service call rather than one call per record.
	                request.WindowPosSizes = ZenreTix.Services85.Converters.WindowPosSizeConverter.ToServices85(windowPosSizes);
                    return;
                },
                (service, request) =>
                {
                    return service.SaveWindowPosSizes(request);
                });
            return ZenreTix.Services85.Converters.WindowPosSizeConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Fetches one system event entity by id and converts it from the wire type with
        /// SystemEventEntityConverter.
        /// </summary>
        public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
        {
	        ZenreTix.Services85.Wcf.WcfConfigurationService.GetSystemEventEntityResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.GetSystemEventEntityRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.GetSystemEventEntityResponse>(
                (request) =>
                {
                    request.SystemEventEntityId = systemEventEntityId;
                    return;
                },
                (service, request) =>
                {
                    return service.GetSystemEventEntity(request);
                });
            return ZenreTix.Services85.Converters.SystemEventEntityConverter.FromServices85(response.Response);
        }
        
        /// <summary>
        /// Asks whether a system event with the given key exists and returns the service's bool
        /// unchanged. The key string is sent without any local check.
        /// </summary>
        public bool ExistsSystemEvent(string key)
        {
            ZenreTix.Services85.Wcf.WcfConfigurationService.ExistsSystemEventResponse response = Execute<ZenreTix.Services85.Wcf.WcfConfigurationService.ExistsSystemEventRequest, ZenreTix.Services85.Wcf.WcfConfigurationService.ExistsSystemEventResponse>(
                (request) =>
                {
                    request.Key = key;
                    return;
                },
                (service, request) =>
                {
                    return service.ExistsSystemEvent(request);
                });
            return response.Response;
        }
	}
}
