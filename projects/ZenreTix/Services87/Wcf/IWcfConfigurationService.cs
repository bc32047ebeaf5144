/*
 * Declares the WCF Configuration contract, which gathers several kinds of settings behind one
 * endpoint. It covers create-default, save, delete and get for diary view and system event
 * entities, reads of application, page and other configuration plus a cache clear, and lookups of
 * URLs, folders and registry values. It also covers window position and size records, read singly,
 * as lists or per person or associate, and saved singly or in batches. Every operation is two-way,
 * with one request wrapper and one response wrapper from the WcfConfigurationService types. The
 * contract keeps no state, so what ClearConfigurationCache does to later reads is decided by the
 * implementation.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Configuration web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Configuration", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfConfigurationService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Configuration")]
    public interface IWcfConfigurationService
    {
        /// <summary>
        /// The diary view operations follow the same create-default, save and delete pattern as the
        /// system event operations below. The entity crosses the wire inside the request and
        /// response wrappers, so client and host must use matching wrapper types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse CreateDefaultDiaryViewEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse SaveDiaryViewEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse DeleteDiaryViewEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse CreateDefaultSystemEventEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse SaveSystemEventEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse DeleteSystemEventEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse GetApplicationConfiguration(ZenreTix.Services87.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetPageConfigurationResponse GetPageConfiguration(ZenreTix.Services87.Wcf.WcfConfigurationService.GetPageConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetObjectMappingResponse GetObjectMapping(ZenreTix.Services87.Wcf.WcfConfigurationService.GetObjectMappingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetFilterListResponse GetFilterList(ZenreTix.Services87.Wcf.WcfConfigurationService.GetFilterListRequest request);

        /// <summary>
        /// Because the operation is two-way, a client waits for the clear to return before its next
        /// call. A configuration read issued afterwards on the same thread therefore starts only
        /// once the clear has finished.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse ClearConfigurationCache(ZenreTix.Services87.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetAnyConfigurationResponse GetAnyConfiguration(ZenreTix.Services87.Wcf.WcfConfigurationService.GetAnyConfigurationRequest request);

        /// <summary>
        /// The URL getters from here to GetCustomerUrl are each a separate operation with their own
        /// request and response types. A client that needs several URLs makes several round trips,
        /// and adding another URL means adding an operation and both wrapper types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetEMarketingUrlResponse GetEMarketingUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetEMarketingUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCsProgramUrlResponse GetCsProgramUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCsProgramUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCSAuthUrlResponse GetCSAuthUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCSAuthUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCSRegistryValueResponse GetCSRegistryValue(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCSRegistryValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCSWwwFolderResponse GetCSWwwFolder(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCSWwwFolderRequest request);

        /// <summary>
        /// GetRefreshedPageConfiguration sits beside GetPageConfiguration as a distinct operation,
        /// so a client picks between them only by which method it calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse GetRefreshedPageConfiguration(ZenreTix.Services87.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetWwwUrlResponse GetWwwUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetWwwUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse GetHelpDispatcherUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse GetWwwUrlForSMWeb(ZenreTix.Services87.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse GetCsCgiUrlInternal(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCRMUrlResponse GetCRMUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCRMUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse GetEmailNumberOfDays(ZenreTix.Services87.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetCustomerUrlResponse GetCustomerUrl(ZenreTix.Services87.Wcf.WcfConfigurationService.GetCustomerUrlRequest request);

        /// <summary>
        /// GetDiaryViewEntity and GetSystemEventEntity are declared apart from the other operations
        /// on their entities. Declaration order has no effect on dispatch, which matches on the
        /// action derived from each operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse GetDiaryViewEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizeResponse GetWindowPosSize(ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizeRequest request);

        /// <summary>
        /// SaveWindowPosSize and SaveWindowPosSizes differ only by a final s, as do several other
        /// window names here. Yet they are distinct operations with different request types, so a
        /// misspelt name in a client or routing rule reaches a different operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse SaveWindowPosSize(ZenreTix.Services87.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse DeleteWindowPosSize(ZenreTix.Services87.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse GetWindowPosSizeList(ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse GetMyWindowPosSizes(ZenreTix.Services87.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest request);

        /// <summary>
        /// Filtering by person id and by associate id needs two operations, because WCF cannot
        /// overload one operation name with different request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse GetWindowPosSizesOnPersonId(ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse GetWindowPosSizesOnAssociateId(ZenreTix.Services87.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse SaveWindowPosSizes(ZenreTix.Services87.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.GetSystemEventEntityResponse GetSystemEventEntity(ZenreTix.Services87.Wcf.WcfConfigurationService.GetSystemEventEntityRequest request);

        /// <summary>
        /// ExistsSystemEvent answers through its own response wrapper. A client that checks it
        /// before calling GetSystemEventEntity makes two round trips, and the contract does nothing
        /// to keep the answer unchanged between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfConfigurationService.ExistsSystemEventResponse ExistsSystemEvent(ZenreTix.Services87.Wcf.WcfConfigurationService.ExistsSystemEventRequest request);
    }
}
