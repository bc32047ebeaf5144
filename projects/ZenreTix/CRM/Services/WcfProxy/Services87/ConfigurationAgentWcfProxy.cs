/*
 * Forwards each IConfigurationAgent call to the remote IWcfConfigurationService over WCF, one
 * request and response type per operation. Every method follows the same path: Execute gets one
 * delegate that copies the caller's arguments onto the request and a second that calls the
 * matching service operation with it, and the method then returns the Response member of what
 * Execute hands back. Entity values cross through the Services87 converters both ways,
 * ToServices87 while filling a request and FromServices87 on the reply, while strings, ints, bools
 * and int arrays are assigned as they are. The class declares no fields, so the inherited Execute
 * is the only thing its methods share.
 */
using System;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Wcf.WcfConfigurationService;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute ties this class to IConfigurationAgent for ServiceAgentVersion.Services87. A
    /// proxy for another service version needs its own class, request types and converters, because
    /// each converter only knows the Services87 shapes.
    /// </summary>
    [AgentRemote(typeof(IConfigurationAgent), ServiceAgentVersion.Services87)]
    public class ConfigurationAgentWcfProxy : SoWcfClient<IWcfConfigurationService>, IConfigurationAgent
    {
        #region IConfigurationAgent Members
        /// <summary>
        /// Returns a diary view built from the reply of the parameterless create-default operation;
        /// the first delegate is left empty because this request has no fields to fill.
        /// </summary>
        public DiaryViewEntity CreateDefaultDiaryViewEntity()
        {
            // FromServices87 runs only after Execute returns, turning the Services87 shape held in
            // Response into the client-side DiaryViewEntity that callers receive.
            return DiaryViewEntityConverter.FromServices87
            (
                Execute<CreateDefaultDiaryViewEntityRequest, CreateDefaultDiaryViewEntityResponse>
                (
                    delegate (CreateDefaultDiaryViewEntityRequest request)
                    {
                    },
                    delegate (IWcfConfigurationService service, CreateDefaultDiaryViewEntityRequest request)
                    {
                        // This delegate is the one place where the remote operation is chosen; the
                        // two generic arguments given to Execute must match its request and
                        // response types, or the call will not compile.
                        return service.CreateDefaultDiaryViewEntity(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Sends the whole entity and returns the entity built from the server's reply, so any
        /// change the server makes on save is visible only in the returned value, not in the
        /// argument.
        /// </summary>
        public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
        {
            // Both conversions for a save go through the same converter, so a field added to
            // DiaryViewEntity must be handled in both ToServices87 and FromServices87 to survive
            // the round trip.
            return DiaryViewEntityConverter.FromServices87
            (
                Execute<SaveDiaryViewEntityRequest, SaveDiaryViewEntityResponse>
                (
                    delegate (SaveDiaryViewEntityRequest request)
                    {
                        // The conversion sits inside the fill delegate, so it runs only when
                        // Execute invokes that delegate, and any exception it throws surfaces from
                        // within the Execute call.
                        request.DiaryViewEntity = DiaryViewEntityConverter.ToServices87(diaryViewEntity);
                    },
                    delegate (IWcfConfigurationService service, SaveDiaryViewEntityRequest request)
                    {
                        // The request passed here is the same object the first delegate wrote
                        // DiaryViewEntity onto, so both delegates must use the same request type.
                        return service.SaveDiaryViewEntity(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Delete returns nothing to the caller; the response Execute produces is discarded, so the
        /// outcome is not reported through a return value.
        /// </summary>
        public void DeleteDiaryViewEntity(int diaryViewEntityId)
        {
            // Unlike the create, save and get methods, this Execute result is not wrapped in a
            // converter, because no entity comes back.
            Execute<DeleteDiaryViewEntityRequest, DeleteDiaryViewEntityResponse>
            (
                delegate (DeleteDiaryViewEntityRequest request)
                {
                    // Only the integer id is sent; the entity itself is not needed to delete it.
                    request.DiaryViewEntityId = diaryViewEntityId;
                },
                delegate (IWcfConfigurationService service, DeleteDiaryViewEntityRequest request)
                {
                    return service.DeleteDiaryViewEntity(request);
                }
            );
        }

        /// <summary>
        /// Same pattern as the diary view default, for system events: an empty request, then
        /// SystemEventEntityConverter maps the Services87 reply to the client type.
        /// </summary>
        public SystemEventEntity CreateDefaultSystemEventEntity()
        {
            return SystemEventEntityConverter.FromServices87
            (
                Execute<CreateDefaultSystemEventEntityRequest, CreateDefaultSystemEventEntityResponse>
                (
                    delegate (CreateDefaultSystemEventEntityRequest request)
                    {
                    },
                    delegate (IWcfConfigurationService service, CreateDefaultSystemEventEntityRequest request)
                    {
                        return service.CreateDefaultSystemEventEntity(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Round trip for a system event: converted out with ToServices87 in the fill delegate,
        /// sent with SaveSystemEventEntity, and the reply converted back with FromServices87 before
        /// it is returned.
        /// </summary>
        public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
        {
            return SystemEventEntityConverter.FromServices87
            (
                Execute<SaveSystemEventEntityRequest, SaveSystemEventEntityResponse>
                (
                    delegate (SaveSystemEventEntityRequest request)
                    {
                        // Each entity type has its own converter, so a system event must never be
                        // routed through DiaryViewEntityConverter or WindowPosSizeConverter.
                        request.SystemEventEntity = SystemEventEntityConverter.ToServices87(systemEventEntity);
                    },
                    delegate (IWcfConfigurationService service, SaveSystemEventEntityRequest request)
                    {
                        return service.SaveSystemEventEntity(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Id-only delete for system events, with the response discarded just as in the diary view
        /// delete.
        /// </summary>
        public void DeleteSystemEventEntity(int systemEventEntityId)
        {
            Execute<DeleteSystemEventEntityRequest, DeleteSystemEventEntityResponse>
            (
                delegate (DeleteSystemEventEntityRequest request)
                {
                    request.SystemEventEntityId = systemEventEntityId;
                },
                delegate (IWcfConfigurationService service, DeleteSystemEventEntityRequest request)
                {
                    return service.DeleteSystemEventEntity(request);
                }
            );
        }

        /// <summary>
        /// Returns the configuration as one string taken straight from Response, with no parsing or
        /// conversion here; application and instance are forwarded as given, with no checks in this
        /// method.
        /// </summary>
        public string GetApplicationConfiguration(string application, string instance)
        {
            return Execute<GetApplicationConfigurationRequest, GetApplicationConfigurationResponse>
            (
                delegate (GetApplicationConfigurationRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                },
                delegate (IWcfConfigurationService service, GetApplicationConfigurationRequest request)
                {
                    return service.GetApplicationConfiguration(request);
                }
            ).Response;
        }

        /// <summary>
        /// Takes the same application and instance pair as the application-level lookup, plus a
        /// page name, which narrows the request to that one page.
        /// </summary>
        public string GetPageConfiguration(string application, string instance, string page)
        {
            return Execute<GetPageConfigurationRequest, GetPageConfigurationResponse>
            (
                delegate (GetPageConfigurationRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                    request.Page = page;
                },
                delegate (IWcfConfigurationService service, GetPageConfigurationRequest request)
                {
                    return service.GetPageConfiguration(request);
                }
            ).Response;
        }

        /// <summary>
        /// The object mapping comes back as a raw string and, like the other string lookups, is
        /// passed through untouched.
        /// </summary>
        public string GetObjectMapping(string application, string instance)
        {
            return Execute<GetObjectMappingRequest, GetObjectMappingResponse>
            (
                delegate (GetObjectMappingRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                },
                delegate (IWcfConfigurationService service, GetObjectMappingRequest request)
                {
                    return service.GetObjectMapping(request);
                }
            ).Response;
        }

        /// <summary>
        /// Same two-argument request shape as the application configuration lookup, but a separate
        /// request type and operation, so the server tells them apart by type and not by arguments.
        /// </summary>
        public string GetFilterList(string application, string instance)
        {
            return Execute<GetFilterListRequest, GetFilterListResponse>
            (
                delegate (GetFilterListRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                },
                delegate (IWcfConfigurationService service, GetFilterListRequest request)
                {
                    return service.GetFilterList(request);
                }
            ).Response;
        }

        /// <summary>
        /// Sends application, instance and the forAllAssociates flag; the response is discarded, so
        /// the caller gets no confirmation of what was cleared.
        /// </summary>
        public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
        {
            Execute<ClearConfigurationCacheRequest, ClearConfigurationCacheResponse>
            (
                delegate (ClearConfigurationCacheRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                    request.ForAllAssociates = forAllAssociates;
                },
                delegate (IWcfConfigurationService service, ClearConfigurationCacheRequest request)
                {
                    return service.ClearConfigurationCache(request);
                }
            );
        }

        /// <summary>
        /// The general lookup: besides application and instance it sends item and type strings,
        /// which are forwarded without validation and interpreted only by the service.
        /// </summary>
        public string GetAnyConfiguration(string application, string instance, string item, string type)
        {
            return Execute<GetAnyConfigurationRequest, GetAnyConfigurationResponse>
            (
                delegate (GetAnyConfigurationRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                    request.Item = item;
                    request.Type = type;
                },
                delegate (IWcfConfigurationService service, GetAnyConfigurationRequest request)
                {
                    return service.GetAnyConfiguration(request);
                }
            ).Response;
        }

        /// <summary>
        /// Sends only the language string; the URL is returned exactly as found in Response.
        /// </summary>
        public string GetEMarketingUrl(string language)
        {
            return Execute<GetEMarketingUrlRequest, GetEMarketingUrlResponse>
            (
                delegate (GetEMarketingUrlRequest request)
                {
                    request.Language = language;
                },
                delegate (IWcfConfigurationService service, GetEMarketingUrlRequest request)
                {
                    return service.GetEMarketingUrl(request);
                }
            ).Response;
        }

        /// <summary>
        /// Four string arguments are copied one to one onto the request; extraParameters is passed
        /// as a single string, not split or encoded here.
        /// </summary>
        public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
        {
            return Execute<GetCsProgramUrlRequest, GetCsProgramUrlResponse>
            (
                delegate (GetCsProgramUrlRequest request)
                {
                    request.Language = language;
                    request.ProgramName = programName;
                    request.Action = action;
                    request.ExtraParameters = extraParameters;
                },
                delegate (IWcfConfigurationService service, GetCsProgramUrlRequest request)
                {
                    return service.GetCsProgramUrl(request);
                }
            ).Response;
        }
        /// <summary>
        /// Takes the same four arguments as GetCsProgramUrl, yet uses its own request type and
        /// service operation, so the two stay separate calls even though their inputs are
        /// identical.
        /// </summary>
        public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
        { 
            return Execute<GetCSAuthUrlRequest, GetCSAuthUrlResponse>
            (
                delegate (GetCSAuthUrlRequest request)
                {
                    request.Language = language;
                    request.ProgramName = programName;
                    request.Action = action;
                    request.ExtraParameters = extraParameters;
                },
                delegate (IWcfConfigurationService service, GetCSAuthUrlRequest request)
                {
                    return service.GetCSAuthUrl(request);
                }
            ).Response;
        }

        /// <summary>
        /// The integer entry is sent as is, with no range check on this side, and the value comes
        /// back as a string.
        /// </summary>
        public string GetCSRegistryValue(int entry)
        {
            return Execute<GetCSRegistryValueRequest, GetCSRegistryValueResponse>
            (
                delegate (GetCSRegistryValueRequest request)
                {
                    request.Entry = entry;
                },
                delegate (IWcfConfigurationService service, GetCSRegistryValueRequest request)
                {
                    return service.GetCSRegistryValue(request);
                }
            ).Response;
        }

        /// <summary>
        /// Parameterless lookup: the fill delegate is empty and only the service operation chooses
        /// what is returned.
        /// </summary>
        public string GetCSWwwFolder()
        {
            return Execute<GetCSWwwFolderRequest, GetCSWwwFolderResponse>
            (
                delegate (GetCSWwwFolderRequest request)
                {
                },
                delegate (IWcfConfigurationService service, GetCSWwwFolderRequest request)
                {
                    return service.GetCSWwwFolder(request);
                }
            ).Response;
        }

        /// <summary>
        /// Same three arguments as GetPageConfiguration but a different request type and operation,
        /// so swapping one method for the other changes which server operation runs.
        /// </summary>
        public string GetRefreshedPageConfiguration(string application, string instance, string page)
        {
            return Execute<GetRefreshedPageConfigurationRequest, GetRefreshedPageConfigurationResponse>
            (
                delegate (GetRefreshedPageConfigurationRequest request)
                {
                    request.Application = application;
                    request.Instance = instance;
                    request.Page = page;
                },
                delegate (IWcfConfigurationService service, GetRefreshedPageConfigurationRequest request)
                {
                    return service.GetRefreshedPageConfiguration(request);
                }
            ).Response;
        }

        /// <summary>
        /// The client string is the only input; the returned URL is whatever string the service
        /// puts in Response.
        /// </summary>
        public string GetWwwUrl(string client)
        {
            return Execute<GetWwwUrlRequest, GetWwwUrlResponse>
            (
                delegate (GetWwwUrlRequest request)
                {
                    request.Client = client;
                },
                delegate (IWcfConfigurationService service, GetWwwUrlRequest request)
                {
                    return service.GetWwwUrl(request);
                }
            ).Response;
        }

        /// <summary>
        /// Another parameterless string lookup, built with an empty fill delegate.
        /// </summary>
        public string GetHelpDispatcherUrl()
        {
            return Execute<GetHelpDispatcherUrlRequest, GetHelpDispatcherUrlResponse>
            (
                delegate (GetHelpDispatcherUrlRequest request)
                {
                },
                delegate (IWcfConfigurationService service, GetHelpDispatcherUrlRequest request)
                {
                    return service.GetHelpDispatcherUrl(request);
                }
            ).Response;
        }

        /// <summary>
        /// Parameterless, like GetWwwUrl's sibling lookups, but routed to its own service operation
        /// rather than to GetWwwUrl with a fixed argument.
        /// </summary>
        public string GetWwwUrlForSMWeb()
        {
            return Execute<GetWwwUrlForSMWebRequest, GetWwwUrlForSMWebResponse>
            (
                delegate (GetWwwUrlForSMWebRequest request)
                {
                },
                delegate (IWcfConfigurationService service, GetWwwUrlForSMWebRequest request)
                {
                    return service.GetWwwUrlForSMWeb(request);
                }
            ).Response;
        }

        /// <summary>
        /// Parameterless lookup whose result is passed back unchanged from Response.
        /// </summary>
        public string GetCsCgiUrlInternal()
        {
            return Execute<GetCsCgiUrlInternalRequest, GetCsCgiUrlInternalResponse>
            (
                delegate (GetCsCgiUrlInternalRequest request)
                {
                },
                delegate (IWcfConfigurationService service, GetCsCgiUrlInternalRequest request)
                {
                    return service.GetCsCgiUrlInternal(request);
                }
            ).Response;
        }

        /// <summary>
        /// soProtocol and currents are copied as strings and frameless as a bool; the server builds
        /// the URL from these and the string is returned unchanged.
        /// </summary>
        public string GetCRMUrl(string soProtocol, string currents, bool frameless)
        {
            return Execute<GetCRMUrlRequest, GetCRMUrlResponse>
            (
                delegate (GetCRMUrlRequest request)
                {
                    request.SoProtocol = soProtocol;
                    request.Currents = currents;
                    request.Frameless = frameless;
                },
                delegate (IWcfConfigurationService service, GetCRMUrlRequest request)
                {
                    return service.GetCRMUrl(request);
                }
            ).Response;
        }

        /// <summary>
        /// The one method here whose result is an int; Response is returned directly, with no
        /// converter involved.
        /// </summary>
        public int GetEmailNumberOfDays()
        {
            return Execute<GetEmailNumberOfDaysRequest, GetEmailNumberOfDaysResponse>
            (
                delegate (GetEmailNumberOfDaysRequest request)
                {
                },
                delegate (IWcfConfigurationService service, GetEmailNumberOfDaysRequest request)
                {
                    return service.GetEmailNumberOfDays(request);
                }
            ).Response;
        }

        /// <summary>
        /// Parameterless lookup returning the Response string unchanged.
        /// </summary>
        public string GetCustomerUrl()
        {
            return Execute<GetCustomerUrlRequest, GetCustomerUrlResponse>
            (
                delegate (GetCustomerUrlRequest request)
                {
                },
                delegate (IWcfConfigurationService service, GetCustomerUrlRequest request)
                {
                    return service.GetCustomerUrl(request);
                }
            ).Response;
        }

        /// <summary>
        /// Fetches one diary view by id and maps the reply through the same converter used by the
        /// create and save calls.
        /// </summary>
        public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
        {
            return DiaryViewEntityConverter.FromServices87
            (
                Execute<GetDiaryViewEntityRequest, GetDiaryViewEntityResponse>
                (
                    delegate (GetDiaryViewEntityRequest request)
                    {
                        request.DiaryViewEntityId = diaryViewEntityId;
                    },
                    delegate (IWcfConfigurationService service, GetDiaryViewEntityRequest request)
                    {
                        return service.GetDiaryViewEntity(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Fetch by id for window position and size records, converted with WindowPosSizeConverter.
        /// </summary>
        public WindowPosSize GetWindowPosSize(int windowPosSizeId)
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<GetWindowPosSizeRequest, GetWindowPosSizeResponse>
                (
                    delegate (GetWindowPosSizeRequest request)
                    {
                        request.WindowPosSizeId = windowPosSizeId;
                    },
                    delegate (IWcfConfigurationService service, GetWindowPosSizeRequest request)
                    {
                        return service.GetWindowPosSize(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Round-trip save for a single window position and size, mirroring the diary view save.
        /// </summary>
        public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<SaveWindowPosSizeRequest, SaveWindowPosSizeResponse>
                (
                    delegate (SaveWindowPosSizeRequest request)
                    {
                        request.WindowPosSize = WindowPosSizeConverter.ToServices87(windowPosSize);
                    },
                    delegate (IWcfConfigurationService service, SaveWindowPosSizeRequest request)
                    {
                        return service.SaveWindowPosSize(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Id-only delete with the response discarded, like the other deletes.
        /// </summary>
        public void DeleteWindowPosSize(int windowPosSizeId)
        {
            Execute<DeleteWindowPosSizeRequest, DeleteWindowPosSizeResponse>
            (
                delegate (DeleteWindowPosSizeRequest request)
                {
                    request.WindowPosSizeId = windowPosSizeId;
                },
                delegate (IWcfConfigurationService service, DeleteWindowPosSizeRequest request)
                {
                    return service.DeleteWindowPosSize(request);
                }
            );
        }

        /// <summary>
        /// The id array is assigned directly because ints need no conversion; only the reply array
        /// goes through the array form of FromServices87.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<GetWindowPosSizeListRequest, GetWindowPosSizeListResponse>
                (
                    delegate (GetWindowPosSizeListRequest request)
                    {
                        request.WindowPosSizeIds = windowPosSizeIds;
                    },
                    delegate (IWcfConfigurationService service, GetWindowPosSizeListRequest request)
                    {
                        return service.GetWindowPosSizeList(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Sends an empty request, so which records come back is decided entirely by the service
        /// and not by any argument passed from here.
        /// </summary>
        public WindowPosSize[] GetMyWindowPosSizes()
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<GetMyWindowPosSizesRequest, GetMyWindowPosSizesResponse>
                (
                    delegate (GetMyWindowPosSizesRequest request)
                    {
                    },
                    delegate (IWcfConfigurationService service, GetMyWindowPosSizesRequest request)
                    {
                        return service.GetMyWindowPosSizes(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Filters by person id on the server; the returned array is converted element by element
        /// through the converter's array form.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<GetWindowPosSizesOnPersonIdRequest, GetWindowPosSizesOnPersonIdResponse>
                (
                    delegate (GetWindowPosSizesOnPersonIdRequest request)
                    {
                        request.PersonId = personId;
                    },
                    delegate (IWcfConfigurationService service, GetWindowPosSizesOnPersonIdRequest request)
                    {
                        return service.GetWindowPosSizesOnPersonId(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Same as the person-id lookup, but the request carries an associate id instead.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<GetWindowPosSizesOnAssociateIdRequest, GetWindowPosSizesOnAssociateIdResponse>
                (
                    delegate (GetWindowPosSizesOnAssociateIdRequest request)
                    {
                        request.AssociateId = associateId;
                    },
                    delegate (IWcfConfigurationService service, GetWindowPosSizesOnAssociateIdRequest request)
                    {
                        return service.GetWindowPosSizesOnAssociateId(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Batch save: the array is converted with the array form of ToServices87 and the reply
        /// with the array form of FromServices87, so both overloads must handle the same element
        /// mapping.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
            return WindowPosSizeConverter.FromServices87
            (
                Execute<SaveWindowPosSizesRequest, SaveWindowPosSizesResponse>
                (
                    delegate (SaveWindowPosSizesRequest request)
                    {
                        request.WindowPosSizes = WindowPosSizeConverter.ToServices87(windowPosSizes);
                    },
                    delegate (IWcfConfigurationService service, SaveWindowPosSizesRequest request)
                    {
                        return service.SaveWindowPosSizes(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Fetch by id for a system event, converted back with SystemEventEntityConverter like its
        /// create and save counterparts.
        /// </summary>
        public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
        {
            return SystemEventEntityConverter.FromServices87
            (
                Execute<GetSystemEventEntityRequest, GetSystemEventEntityResponse>
                (
                    delegate (GetSystemEventEntityRequest request)
                    {
                        request.SystemEventEntityId = systemEventEntityId;
                    },
                    delegate (IWcfConfigurationService service, GetSystemEventEntityRequest request)
                    {
                        return service.GetSystemEventEntity(request);
                    }
                ).Response
            );
        }

        /// <summary>
        /// Sends only the key string; the bool in Response is returned as is, with no converter.
        /// </summary>
        public bool ExistsSystemEvent(string key)
        {
            return Execute<ExistsSystemEventRequest, ExistsSystemEventResponse>
            (
                delegate (ExistsSystemEventRequest request)
                {
                    request.Key = key;
                },
                delegate (IWcfConfigurationService service, ExistsSystemEventRequest request)
                {
                    return service.ExistsSystemEvent(request);
                }
            ).Response;
        }
		#endregion
	}
}
