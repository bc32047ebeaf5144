/*
 * Implements IConfigurationAgent on the client side by forwarding each call to a WCF configuration
 * service through the inherited Execute helper. Every method follows the same path: the first
 * delegate copies the method's arguments onto a typed request object, the second calls the
 * matching IWcfConfigurationService operation with that request, and Execute hands back the typed
 * response. Diary view, system event and window position entities go through converters in both
 * directions between the caller's types and the Services84 types. Strings, ints and bools are read
 * straight from the response's Response property. None of these methods reads or writes instance
 * fields, so they can be called in any order.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services84.Converters;
    using ZenreTix.Services84.Wcf;

    [AgentRemote(typeof(IConfigurationAgent), ServiceAgentVersion.Services84)]
    public partial class ConfigurationAgentWcfProxy : SoWcfClient<IWcfConfigurationService>, IConfigurationAgent
    {
        /// <summary>
        /// Sends a request whose setup delegate is empty, so the default diary view's values come
        /// from the service reply alone.
        /// </summary>
        public DiaryViewEntity CreateDefaultDiaryViewEntity()
        {
            // The two generic arguments must name the request and response contracts of one
            // operation. The setup delegate can only set the request type's members, and the
            // second delegate's return value is the response whose Response member is read below.
            var response =  Execute<WcfConfigurationService.CreateDefaultDiaryViewEntityRequest, WcfConfigurationService.CreateDefaultDiaryViewEntityResponse>(
                request => { }, (service, request) => service.CreateDefaultDiaryViewEntity(request));


            // Response holds the diary view in its Services84 form. FromServices84 turns it into
            // the DiaryViewEntity type that IConfigurationAgent callers expect.
            return DiaryViewEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Makes a full round trip. The argument is converted with ToServices84 before sending, and
        /// the result is built from the service reply rather than from the argument instance.
        /// </summary>
        public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
        {
            // The conversion runs inside the setup delegate, so it happens only when Execute
            // invokes that delegate.
            var response =  Execute<WcfConfigurationService.SaveDiaryViewEntityRequest, WcfConfigurationService.SaveDiaryViewEntityResponse>(
                request => { request.DiaryViewEntity = DiaryViewEntityConverter.ToServices84(diaryViewEntity); }, (service, request) => service.SaveDiaryViewEntity(request));


            // The caller should use this returned entity, since it reflects what the service sent
            // back after the save.
            return DiaryViewEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The Execute result is not assigned, so this method gives the caller no confirmation
        /// value.
        /// </summary>
        public void DeleteDiaryViewEntity(int diaryViewEntityId)
        {
            // Only the numeric id is sent. No entity conversion is needed for a delete.
            Execute<WcfConfigurationService.DeleteDiaryViewEntityRequest, WcfConfigurationService.DeleteDiaryViewEntityResponse>(
                request => { request.DiaryViewEntityId = diaryViewEntityId; }, (service, request) => service.DeleteDiaryViewEntity(request));

        }

        /// <summary>
        /// Has the same shape as CreateDefaultDiaryViewEntity: an empty request, with the service
        /// reply converted through SystemEventEntityConverter.
        /// </summary>
        public SystemEventEntity CreateDefaultSystemEventEntity()
        {
            var response =  Execute<WcfConfigurationService.CreateDefaultSystemEventEntityRequest, WcfConfigurationService.CreateDefaultSystemEventEntityResponse>(
                request => { }, (service, request) => service.CreateDefaultSystemEventEntity(request));


            return SystemEventEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Mirrors SaveDiaryViewEntity for system events. The entity is converted on the way out
        /// and the service's copy is converted on the way back.
        /// </summary>
        public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
        {
            var response =  Execute<WcfConfigurationService.SaveSystemEventEntityRequest, WcfConfigurationService.SaveSystemEventEntityResponse>(
                request => { request.SystemEventEntity = SystemEventEntityConverter.ToServices84(systemEventEntity); }, (service, request) => service.SaveSystemEventEntity(request));


            return SystemEventEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// As with the other deletes, the response is discarded after Execute returns.
        /// </summary>
        public void DeleteSystemEventEntity(int systemEventEntityId)
        {
            Execute<WcfConfigurationService.DeleteSystemEventEntityRequest, WcfConfigurationService.DeleteSystemEventEntityResponse>(
                request => { request.SystemEventEntityId = systemEventEntityId; }, (service, request) => service.DeleteSystemEventEntity(request));

        }

        /// <summary>
        /// Copies both arguments onto the request exactly as given, with no null or empty checks.
        /// The configuration text in Response is returned unchanged.
        /// </summary>
        public string GetApplicationConfiguration(string application, string instance)
        {
            return Execute<WcfConfigurationService.GetApplicationConfigurationRequest, WcfConfigurationService.GetApplicationConfigurationResponse>(
                request => { request.Application = application; request.Instance = instance; }, (service, request) => service.GetApplicationConfiguration(request))
                .Response;
        }

        /// <summary>
        /// Adds a page name to the application and instance pair. GetRefreshedPageConfiguration
        /// below takes the same three arguments but calls a separate service operation.
        /// </summary>
        public string GetPageConfiguration(string application, string instance, string page)
        {
            return Execute<WcfConfigurationService.GetPageConfigurationRequest, WcfConfigurationService.GetPageConfigurationResponse>(
                request => { request.Application = application; request.Instance = instance; request.Page = page; }, (service, request) => service.GetPageConfiguration(request))
                .Response;
        }

        public string GetObjectMapping(string application, string instance)
        {
            return Execute<WcfConfigurationService.GetObjectMappingRequest, WcfConfigurationService.GetObjectMappingResponse>(
                request => { request.Application = application; request.Instance = instance; }, (service, request) => service.GetObjectMapping(request))
                .Response;
        }

        public string GetFilterList(string application, string instance)
        {
            return Execute<WcfConfigurationService.GetFilterListRequest, WcfConfigurationService.GetFilterListResponse>(
                request => { request.Application = application; request.Instance = instance; }, (service, request) => service.GetFilterList(request))
                .Response;
        }

        /// <summary>
        /// forAllAssociates is passed straight through as a flag. Whatever scope it selects is
        /// decided by the service, and nothing is returned to the caller.
        /// </summary>
        public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
        {
            Execute<WcfConfigurationService.ClearConfigurationCacheRequest, WcfConfigurationService.ClearConfigurationCacheResponse>(
                request => { request.Application = application; request.Instance = instance; request.ForAllAssociates = forAllAssociates; }, (service, request) => service.ClearConfigurationCache(request));

        }

        /// <summary>
        /// The most general lookup here. All four strings, including item and type, are copied onto
        /// the request and the raw string reply is returned.
        /// </summary>
        public string GetAnyConfiguration(string application, string instance, string item, string type)
        {
            return Execute<WcfConfigurationService.GetAnyConfigurationRequest, WcfConfigurationService.GetAnyConfigurationResponse>(
                request => { request.Application = application; request.Instance = instance; request.Item = item; request.Type = type; }, (service, request) => service.GetAnyConfiguration(request))
                .Response;
        }

        public string GetEMarketingUrl(string language)
        {
            return Execute<WcfConfigurationService.GetEMarketingUrlRequest, WcfConfigurationService.GetEMarketingUrlResponse>(
                request => { request.Language = language; }, (service, request) => service.GetEMarketingUrl(request))
                .Response;
        }

        /// <summary>
        /// Takes the same four arguments as GetCSAuthUrl, but the two use distinct request types
        /// and service operations, so the two URLs can differ.
        /// </summary>
        public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
        {
            return Execute<WcfConfigurationService.GetCsProgramUrlRequest, WcfConfigurationService.GetCsProgramUrlResponse>(
                request => { request.Language = language; request.ProgramName = programName; request.Action = action; request.ExtraParameters = extraParameters; }, (service, request) => service.GetCsProgramUrl(request))
                .Response;
        }

        /// <summary>
        /// Each argument maps one-to-one onto a request property of the same meaning.
        /// extraParameters is passed as a single string and is not split or encoded here.
        /// </summary>
        public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
        {
            return Execute<WcfConfigurationService.GetCSAuthUrlRequest, WcfConfigurationService.GetCSAuthUrlResponse>(
                request => { request.Language = language; request.ProgramName = programName; request.Action = action; request.ExtraParameters = extraParameters; }, (service, request) => service.GetCSAuthUrl(request))
                .Response;
        }

        /// <summary>
        /// entry is an int key sent as is. No range check is made before the call.
        /// </summary>
        public string GetCSRegistryValue(int entry)
        {
            return Execute<WcfConfigurationService.GetCSRegistryValueRequest, WcfConfigurationService.GetCSRegistryValueResponse>(
                request => { request.Entry = entry; }, (service, request) => service.GetCSRegistryValue(request))
                .Response;
        }

        public string GetCSWwwFolder()
        {
            return Execute<WcfConfigurationService.GetCSWwwFolderRequest, WcfConfigurationService.GetCSWwwFolderResponse>(
                request => { }, (service, request) => service.GetCSWwwFolder(request))
                .Response;
        }

        /// <summary>
        /// Uses its own request and response types and calls GetRefreshedPageConfiguration on the
        /// service, not GetPageConfiguration.
        /// </summary>
        public string GetRefreshedPageConfiguration(string application, string instance, string page)
        {
            return Execute<WcfConfigurationService.GetRefreshedPageConfigurationRequest, WcfConfigurationService.GetRefreshedPageConfigurationResponse>(
                request => { request.Application = application; request.Instance = instance; request.Page = page; }, (service, request) => service.GetRefreshedPageConfiguration(request))
                .Response;
        }

        public string GetWwwUrl(string client)
        {
            return Execute<WcfConfigurationService.GetWwwUrlRequest, WcfConfigurationService.GetWwwUrlResponse>(
                request => { request.Client = client; }, (service, request) => service.GetWwwUrl(request))
                .Response;
        }

        public string GetHelpDispatcherUrl()
        {
            return Execute<WcfConfigurationService.GetHelpDispatcherUrlRequest, WcfConfigurationService.GetHelpDispatcherUrlResponse>(
                request => { }, (service, request) => service.GetHelpDispatcherUrl(request))
                .Response;
        }

        public string GetWwwUrlForSMWeb()
        {
            return Execute<WcfConfigurationService.GetWwwUrlForSMWebRequest, WcfConfigurationService.GetWwwUrlForSMWebResponse>(
                request => { }, (service, request) => service.GetWwwUrlForSMWeb(request))
                .Response;
        }

        public string GetCsCgiUrlInternal()
        {
            return Execute<WcfConfigurationService.GetCsCgiUrlInternalRequest, WcfConfigurationService.GetCsCgiUrlInternalResponse>(
                request => { }, (service, request) => service.GetCsCgiUrlInternal(request))
                .Response;
        }

        /// <summary>
        /// The two strings and the frameless flag go onto the request unchanged. The URL string in
        /// the reply is returned directly.
        /// </summary>
        public string GetCRMUrl(string soProtocol, string currents, bool frameless)
        {
            return Execute<WcfConfigurationService.GetCRMUrlRequest, WcfConfigurationService.GetCRMUrlResponse>(
                request => { request.SoProtocol = soProtocol; request.Currents = currents; request.Frameless = frameless; }, (service, request) => service.GetCRMUrl(request))
                .Response;
        }

        /// <summary>
        /// The only method here that returns an int, and it is read directly from Response with no
        /// conversion.
        /// </summary>
        public int GetEmailNumberOfDays()
        {
            return Execute<WcfConfigurationService.GetEmailNumberOfDaysRequest, WcfConfigurationService.GetEmailNumberOfDaysResponse>(
                request => { }, (service, request) => service.GetEmailNumberOfDays(request))
                .Response;
        }

        /// <summary>
        /// Fetches by id and converts the reply through the same
        /// DiaryViewEntityConverter.FromServices84 used by the create and save methods.
        /// </summary>
        public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
        {
            var response =  Execute<WcfConfigurationService.GetDiaryViewEntityRequest, WcfConfigurationService.GetDiaryViewEntityResponse>(
                request => { request.DiaryViewEntityId = diaryViewEntityId; }, (service, request) => service.GetDiaryViewEntity(request));


            return DiaryViewEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Looks up a single window position and size by id. The reply is converted with
        /// WindowPosSizeConverter.
        /// </summary>
        public WindowPosSize GetWindowPosSize(int windowPosSizeId)
        {
            var response =  Execute<WcfConfigurationService.GetWindowPosSizeRequest, WcfConfigurationService.GetWindowPosSizeResponse>(
                request => { request.WindowPosSizeId = windowPosSizeId; }, (service, request) => service.GetWindowPosSize(request));


            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Follows the same convert-out, convert-back pattern as the other save methods, here for
        /// one WindowPosSize.
        /// </summary>
        public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
        {
            var response =  Execute<WcfConfigurationService.SaveWindowPosSizeRequest, WcfConfigurationService.SaveWindowPosSizeResponse>(
                request => { request.WindowPosSize = WindowPosSizeConverter.ToServices84(windowPosSize); }, (service, request) => service.SaveWindowPosSize(request));


            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        public void DeleteWindowPosSize(int windowPosSizeId)
        {
            Execute<WcfConfigurationService.DeleteWindowPosSizeRequest, WcfConfigurationService.DeleteWindowPosSizeResponse>(
                request => { request.WindowPosSizeId = windowPosSizeId; }, (service, request) => service.DeleteWindowPosSize(request));

        }

        /// <summary>
        /// The id array is assigned to the request as the same array reference, not converted. Only
        /// the returned entities pass through the converter.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
        {
            var response =  Execute<WcfConfigurationService.GetWindowPosSizeListRequest, WcfConfigurationService.GetWindowPosSizeListResponse>(
                request => { request.WindowPosSizeIds = windowPosSizeIds; }, (service, request) => service.GetWindowPosSizeList(request));


            // Calls the array overload of FromServices84, which maps the returned list into a
            // WindowPosSize array.
            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Sends an empty request, so the method itself supplies no person or associate id.
        /// </summary>
        public WindowPosSize[] GetMyWindowPosSizes()
        {
            var response =  Execute<WcfConfigurationService.GetMyWindowPosSizesRequest, WcfConfigurationService.GetMyWindowPosSizesResponse>(
                request => { }, (service, request) => service.GetMyWindowPosSizes(request));


            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Differs from GetWindowPosSizesOnAssociateId only in the key it filters by. Here a
        /// personId is sent.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
        {
            var response =  Execute<WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest, WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse>(
                request => { request.PersonId = personId; }, (service, request) => service.GetWindowPosSizesOnPersonId(request));


            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Sends an associateId instead of a personId, while the reply is converted with the same
        /// array overload.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
        {
            var response =  Execute<WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest, WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse>(
                request => { request.AssociateId = associateId; }, (service, request) => service.GetWindowPosSizesOnAssociateId(request));


            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Bulk form of SaveWindowPosSize. The whole array is converted in one ToServices84 call,
        /// and the reply array is converted back in one FromServices84 call.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
            var response =  Execute<WcfConfigurationService.SaveWindowPosSizesRequest, WcfConfigurationService.SaveWindowPosSizesResponse>(
                request => { request.WindowPosSizes = WindowPosSizeConverter.ToServices84(windowPosSizes); }, (service, request) => service.SaveWindowPosSizes(request));


            return WindowPosSizeConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Fetches a system event by id and converts the reply the same way as the create and save
        /// methods do.
        /// </summary>
        public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
        {
            var response =  Execute<WcfConfigurationService.GetSystemEventEntityRequest, WcfConfigurationService.GetSystemEventEntityResponse>(
                request => { request.SystemEventEntityId = systemEventEntityId; }, (service, request) => service.GetSystemEventEntity(request));


            return SystemEventEntityConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Sends the key string as is and returns the service's bool answer, without fetching or
        /// converting any entity.
        /// </summary>
        public bool ExistsSystemEvent(string key)
        {
            return Execute<WcfConfigurationService.ExistsSystemEventRequest, WcfConfigurationService.ExistsSystemEventResponse>(
                request => { request.Key = key; }, (service, request) => service.ExistsSystemEvent(request))
                .Response;
        }
    }
}
