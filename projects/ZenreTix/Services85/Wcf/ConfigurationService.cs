/*
 * Serves configuration operations by handing each request and a lambda to the inherited Execute.
 * The lambda receives a ConfigurationAgent, passes the request's properties to the agent method of
 * the same name and returns a new response object. When the agent method returns a value, it goes
 * into Response unchanged. The delete and cache-clearing operations call the agent in a statement
 * lambda and then return a response with no properties set, so the caller gets an empty reply
 * rather than a result. The class holds no fields, so nothing is shared between operations here.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfConfigurationService: each operation runs on the versioned ConfigurationAgent.
    /// </summary>
    public class ConfigurationService : SoWcfService<ZenreTix.Services85.ConfigurationAgent>, IWcfConfigurationService
    {
        /// <summary>
        /// Nothing is read from the request. The agent's default entity comes back in Response, and
        /// this call makes no save, so storing it needs a separate SaveDiaryViewEntity call.
        /// </summary>
        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse CreateDefaultDiaryViewEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse { Response = agent.CreateDefaultDiaryViewEntity() });
        }

        /// <summary>
        /// The entity from the request is passed on as it is. Response holds the agent's return
        /// value from the save, not the DiaryViewEntity object taken from the request.
        /// </summary>
        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse SaveDiaryViewEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse { Response = agent.SaveDiaryViewEntity(request.DiaryViewEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse DeleteDiaryViewEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest request)
        {
            // DeleteDiaryViewEntity returns nothing, so a block lambda is needed. It calls the
            // agent first and builds the empty response only after that call has returned.
            return Execute(request, agent => { agent.DeleteDiaryViewEntity(request.DiaryViewEntityId); return new global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse CreateDefaultSystemEventEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest request)
        {
            // Mirrors CreateDefaultDiaryViewEntity for system events: no request values are read,
            // and the agent's default entity is returned without any save call.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse { Response = agent.CreateDefaultSystemEventEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse SaveSystemEventEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse { Response = agent.SaveSystemEventEntity(request.SystemEventEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse DeleteSystemEventEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest request)
        {
            // Uses the same empty-response pattern as DeleteDiaryViewEntity, keyed by
            // SystemEventEntityId.
            return Execute(request, agent => { agent.DeleteSystemEventEntity(request.SystemEventEntityId); return new global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse GetApplicationConfiguration(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest request)
        {
            // Application and Instance are passed in that order. GetPageConfiguration,
            // GetObjectMapping, GetFilterList, ClearConfigurationCache, GetAnyConfiguration and
            // GetRefreshedPageConfiguration all begin with this same pair.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse { Response = agent.GetApplicationConfiguration(request.Application, request.Instance) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetPageConfigurationResponse GetPageConfiguration(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetPageConfigurationRequest request)
        {
            // Page is the third argument, after Application and Instance.
            // GetRefreshedPageConfiguration sends exactly these three values to a different agent
            // method, so the two operations differ only in which agent method they call.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetPageConfigurationResponse { Response = agent.GetPageConfiguration(request.Application, request.Instance, request.Page) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetObjectMappingResponse GetObjectMapping(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetObjectMappingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetObjectMappingResponse { Response = agent.GetObjectMapping(request.Application, request.Instance) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetFilterListResponse GetFilterList(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetFilterListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetFilterListResponse { Response = agent.GetFilterList(request.Application, request.Instance) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse ClearConfigurationCache(global::ZenreTix.Services85.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest request)
        {
            // The agent call has no result, so an empty response is created after it.
            // ForAllAssociates is forwarded unchanged as the third argument, after Application and
            // Instance.
            return Execute(request, agent => { agent.ClearConfigurationCache(request.Application, request.Instance, request.ForAllAssociates); return new global::ZenreTix.Services85.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetAnyConfigurationResponse GetAnyConfiguration(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetAnyConfigurationRequest request)
        {
            // Item and Type follow Application and Instance, giving four positional arguments. The
            // agent's result goes into Response as it is.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetAnyConfigurationResponse { Response = agent.GetAnyConfiguration(request.Application, request.Instance, request.Item, request.Type) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetEMarketingUrlResponse GetEMarketingUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetEMarketingUrlRequest request)
        {
            // Only Language is read from the request.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetEMarketingUrlResponse { Response = agent.GetEMarketingUrl(request.Language) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsProgramUrlResponse GetCsProgramUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsProgramUrlRequest request)
        {
            // Language, ProgramName, Action and ExtraParameters are passed in this order.
            // GetCSAuthUrl below reads the same four request properties in the same order but
            // calls a different agent method.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsProgramUrlResponse { Response = agent.GetCsProgramUrl(request.Language, request.ProgramName, request.Action, request.ExtraParameters) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSAuthUrlResponse GetCSAuthUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSAuthUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSAuthUrlResponse { Response = agent.GetCSAuthUrl(request.Language, request.ProgramName, request.Action, request.ExtraParameters) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSRegistryValueResponse GetCSRegistryValue(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSRegistryValueRequest request)
        {
            // Forwards only Entry, and whatever the agent returns for it is placed in Response
            // unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSRegistryValueResponse { Response = agent.GetCSRegistryValue(request.Entry) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSWwwFolderResponse GetCSWwwFolder(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSWwwFolderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCSWwwFolderResponse { Response = agent.GetCSWwwFolder() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse GetRefreshedPageConfiguration(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest request)
        {
            // Its argument list matches GetPageConfiguration exactly: Application, Instance, Page.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse { Response = agent.GetRefreshedPageConfiguration(request.Application, request.Instance, request.Page) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlResponse GetWwwUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlRequest request)
        {
            // Client is the only request value read here. GetWwwUrlForSMWeb below reads nothing
            // from its request.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlResponse { Response = agent.GetWwwUrl(request.Client) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse GetHelpDispatcherUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest request)
        {
            // This operation reads nothing from the request, and neither do GetWwwUrlForSMWeb,
            // GetCsCgiUrlInternal, GetEmailNumberOfDays and GetCustomerUrl. Each of them still
            // passes its request object to Execute, but the agent call takes no arguments.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse { Response = agent.GetHelpDispatcherUrl() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse GetWwwUrlForSMWeb(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse { Response = agent.GetWwwUrlForSMWeb() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse GetCsCgiUrlInternal(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse { Response = agent.GetCsCgiUrlInternal() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCRMUrlResponse GetCRMUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCRMUrlRequest request)
        {
            // SoProtocol, Currents and Frameless go to the agent by position, in that order.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCRMUrlResponse { Response = agent.GetCRMUrl(request.SoProtocol, request.Currents, request.Frameless) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse GetEmailNumberOfDays(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse { Response = agent.GetEmailNumberOfDays() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCustomerUrlResponse GetCustomerUrl(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCustomerUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetCustomerUrlResponse { Response = agent.GetCustomerUrl() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse GetDiaryViewEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest request)
        {
            // Reads by DiaryViewEntityId, the same request property name that
            // DeleteDiaryViewEntity sends.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse { Response = agent.GetDiaryViewEntity(request.DiaryViewEntityId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeResponse GetWindowPosSize(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeRequest request)
        {
            // A single-item read keyed by WindowPosSizeId. GetWindowPosSizeList below takes a
            // collection of such ids as WindowPosSizeIds.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeResponse { Response = agent.GetWindowPosSize(request.WindowPosSizeId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse SaveWindowPosSize(global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest request)
        {
            // Saves one WindowPosSize. SaveWindowPosSizes below forwards the plural WindowPosSizes
            // property to a separate agent method.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse { Response = agent.SaveWindowPosSize(request.WindowPosSize) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse DeleteWindowPosSize(global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest request)
        {
            // Uses the same empty-response pattern as the other deletes: the agent call first,
            // then a response with no properties set.
            return Execute(request, agent => { agent.DeleteWindowPosSize(request.WindowPosSizeId); return new global::ZenreTix.Services85.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse GetWindowPosSizeList(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse { Response = agent.GetWindowPosSizeList(request.WindowPosSizeIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse GetMyWindowPosSizes(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest request)
        {
            // Takes no request values, unlike the PersonId and AssociateId variants that follow,
            // which each forward a single id.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse { Response = agent.GetMyWindowPosSizes() });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse GetWindowPosSizesOnPersonId(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse { Response = agent.GetWindowPosSizesOnPersonId(request.PersonId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse GetWindowPosSizesOnAssociateId(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse { Response = agent.GetWindowPosSizesOnAssociateId(request.AssociateId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse SaveWindowPosSizes(global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest request)
        {
            // Passes the whole WindowPosSizes collection in one agent call, and the agent's return
            // value goes into Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse { Response = agent.SaveWindowPosSizes(request.WindowPosSizes) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetSystemEventEntityResponse GetSystemEventEntity(global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetSystemEventEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.GetSystemEventEntityResponse { Response = agent.GetSystemEventEntity(request.SystemEventEntityId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfConfigurationService.ExistsSystemEventResponse ExistsSystemEvent(global::ZenreTix.Services85.Wcf.WcfConfigurationService.ExistsSystemEventRequest request)
        {
            // Key is the only input, and the agent's answer is returned in Response unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfConfigurationService.ExistsSystemEventResponse { Response = agent.ExistsSystemEvent(request.Key) });
        }
    }
}
