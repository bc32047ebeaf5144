/*
 * Declares the WCF service contract for configuration operations: diary views, system events, page
 * and application configuration with its database cache, module and web URLs, and saved window
 * positions and sizes. Every operation takes exactly one request object and returns one response
 * object, both nested in WcfConfigurationService, so an operation is widened by changing those
 * types rather than the method signature. The contract is published under the name Configuration
 * in the namespace the Services86 contracts share, while hosting configuration refers to it as
 * WcfConfigurationService. Entity operations come in sets: a create-default call prepares a new
 * entity, a save call stores it, and get and delete calls act on stored ones.
 */
namespace ZenreTix.Services86.Wcf {

    /// <summary>
    /// WCF declaration of Wcf service ConfigurationService
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfConfigurationService", Name="Configuration")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Configuration")]
    public interface IWcfConfigurationService
    {
        
        /// <summary>
        /// OperationContract is given no arguments, so WCF takes the operation name and default
        /// action from the method name under the contract namespace and the Name Configuration;
        /// renaming this method changes what clients must send. Its documentation text says the
        /// returned entity carries server-calculated defaults needed when a new diary view is
        /// stored through SaveDiaryViewEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new DiaryViewEntity.  NetServer calculates default va" +
            "lues (e.g. Country) on the entity, which is required when creating/storing a new" +
            " instance.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse CreateDefaultDiaryViewEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request);
        
        /// <summary>
        /// Create and update share one call: its documentation text says an empty id produces a new
        /// entity, so a default entity from CreateDefaultDiaryViewEntity reaches the creation
        /// branch through this same operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing DiaryViewEntity or creates a new DiaryViewEntity if the id para" +
            "meter is empty.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse SaveDiaryViewEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest request);
        
        /// <summary>
        /// Completes the diary view set with CreateDefaultDiaryViewEntity, SaveDiaryViewEntity and
        /// GetDiaryViewEntity, which sits further down in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the DiaryViewEntity")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse DeleteDiaryViewEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest request);
        
        /// <summary>
        /// Same create-default, save and delete sequence as the diary view operations, applied to
        /// system events; GetSystemEventEntity and ExistsSystemEvent at the end of the contract
        /// read what SaveSystemEventEntity stores.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new SystemEventEntity.  NetServer calculates default va" +
            "lues (e.g. Country) on the entity, which is required when creating/storing a new" +
            " instance.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse CreateDefaultSystemEventEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing SystemEventEntity or creates a new SystemEventEntity if the id p" +
            "arameter is empty.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse SaveSystemEventEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the SystemEventEntity")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse DeleteSystemEventEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest request);
        
        /// <summary>
        /// Entry point for a client building its set of pages: the pages listed here can then have
        /// their full configuration fetched one at a time through GetPageConfiguration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Return the application configuration. This is a list of pages, with information abou" +
            "t the name, main panel and preference mappings of each page.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse GetApplicationConfiguration(ZenreTix.Services86.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest request);
        
        /// <summary>
        /// GetRefreshedPageConfiguration's documentation says it skips the cache on read and this
        /// call carries no such note, so after a configuration change callers either clear the
        /// cache with ClearConfigurationCache or use the refreshed variant.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the configuration for one whole web page, including all its panels etc.  totally" +
            " asynchronous items like menus are not included, but all references are resolved" +
            " and all special processing is applied.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetPageConfigurationResponse GetPageConfiguration(ZenreTix.Services86.Wcf.WcfConfigurationService.GetPageConfigurationRequest request);
        
        /// <summary>
        /// Together with GetFilterList this supplies what a client needs besides the configuration
        /// itself: which code objects handle its entities and which filters process the
        /// configuration data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the object mappings, i.e., the what code objects should be instantiated to hand" +
            "le the entities of the client configuration.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetObjectMappingResponse GetObjectMapping(ZenreTix.Services86.Wcf.WcfConfigurationService.GetObjectMappingRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the list of filters to be used for processing the configuration data for this a" +
            "pplication.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetFilterListResponse GetFilterList(ZenreTix.Services86.Wcf.WcfConfigurationService.GetFilterListRequest request);
        
        /// <summary>
        /// Its documentation text says the cache is kept per application, instance and associate
        /// and can be disabled in the config file; while it is on, edits to configuration are not
        /// seen through GetPageConfiguration or GetAnyConfiguration until this call clears the
        /// stored copies.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Configuration XML\'s may be expensive to build and parse, and are therefore cached" +
            " to the database. <para/>Cahcing is per application/instance/associate, and can b" +
            "e turned off through the config file. <para/>If caching is on, and the configurat" +
            "ion is changed, it is necessary to clear the cached configurations from the data" +
            "base, through this call.<para/>Note that changes to the externalapplication table" +
            " require cache invalidation. SoAdmin will do so automatically.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse ClearConfigurationCache(ZenreTix.Services86.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest request);
        
        /// <summary>
        /// Same resolution and parsing as GetPageConfiguration, but it accepts a fragment of any
        /// object type, so code that is not tied to pages calls this instead of reshaping page
        /// requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get one defined configuration fragment, with full reference resolution and parsing a" +
            "pplied. This is essentially the same service as the GetPageConfiguration, except" +
            " that this service is not locked to objects of type Page.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetAnyConfigurationResponse GetAnyConfiguration(ZenreTix.Services86.Wcf.WcfConfigurationService.GetAnyConfigurationRequest request);
        
        /// <summary>
        /// Published with an empty documentation string, so the method name is the only description
        /// clients see of this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetEMarketingUrlResponse GetEMarketingUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetEMarketingUrlRequest request);
        
        /// <summary>
        /// First of a group of CS lookups (GetCsProgramUrl, GetCSAuthUrl, GetCSRegistryValue,
        /// GetCSWwwFolder, GetCsCgiUrlInternal); the capitalisation of Cs and CS differs between
        /// names, and since each method name is its wire name it must be kept exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will convert a module name into a CS URL.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCsProgramUrlResponse GetCsProgramUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCsProgramUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Will generate an url to the emarketing module")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCSAuthUrlResponse GetCSAuthUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCSAuthUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will get a value from the CS Registry table.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCSRegistryValueResponse GetCSRegistryValue(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCSRegistryValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will get the www folder for CS")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCSWwwFolderResponse GetCSWwwFolder(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCSWwwFolderRequest request);
        
        /// <summary>
        /// Bypasses the cache when reading but writes the rebuilt configuration back into it, so a
        /// later GetPageConfiguration can see the refreshed result without a call to
        /// ClearConfigurationCache.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the configuration for one whole web page, including all its panels etc.  totally" +
            " asynchronous items like menus are not included, but all references are resolved" +
            " and all special processing is applied. Does not use cache for fetching, but upd" +
            "ates the cache with refreshed configuration.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse GetRefreshedPageConfiguration(ZenreTix.Services86.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest request);
        
        /// <summary>
        /// The logo and help URL calls differ in audience: GetWwwUrl substitutes tags in a
        /// preference value, GetWwwUrlForSMWeb serves the web client named in its documentation
        /// through a dispatch page, and GetHelpDispatcherUrl targets the help system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Will get the default URL used for the logo, from the [NetServices] PageUrl preferenc" +
            "ec, with tags substituted.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetWwwUrlResponse GetWwwUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetWwwUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Will get the GetHelpDispatcherUrl used by the help system")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse GetHelpDispatcherUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the URL used for the logo by the SM.web client. Uses urldispatch.aspx")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse GetWwwUrlForSMWeb(ZenreTix.Services86.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will get the host name for CS")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse GetCsCgiUrlInternal(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a valid url based in the soprotocol provided")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCRMUrlResponse GetCRMUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCRMUrlRequest request);
        
        /// <summary>
        /// Published with an empty documentation string, like GetEMarketingUrl.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse GetEmailNumberOfDays(ZenreTix.Services86.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This method will get the URL for the external access to the customer center")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetCustomerUrlResponse GetCustomerUrl(ZenreTix.Services86.Wcf.WcfConfigurationService.GetCustomerUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a DiaryViewEntity object..")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse GetDiaryViewEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest request);
        
        /// <summary>
        /// Window position and size settings are reached through single get, save and delete, a
        /// list, per current user, per person, per associate, and a batch save; GetMyWindowPosSizes
        /// depends on the logged-on user, whereas the OnPersonId and OnAssociateId variants work on
        /// a specified person or associate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a WindowPosSize object..")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizeResponse GetWindowPosSize(ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves a window and dialog position and size setting.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse SaveWindowPosSize(ZenreTix.Services86.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes a window and dialog position and size setting.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse DeleteWindowPosSize(ZenreTix.Services86.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of WindowPosSize objects..")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse GetWindowPosSizeList(ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the window and dialog position and size settings belonging to the currently l" +
            "ogged on user")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse GetMyWindowPosSizes(ZenreTix.Services86.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the window and dialog position and size settings belonging to the specified p" +
            "erson")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse GetWindowPosSizesOnPersonId(ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the window and dialog position and size settings belonging to the specified a" +
            "ssociate")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse GetWindowPosSizesOnAssociateId(ZenreTix.Services86.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request);
        
        /// <summary>
        /// Batch form of SaveWindowPosSize, so a set read with GetMyWindowPosSizes can be written
        /// back in one round trip.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves a set of window and dialog position and size settings.")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse SaveWindowPosSizes(ZenreTix.Services86.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a SystemEventEntity object..")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.GetSystemEventEntityResponse GetSystemEventEntity(ZenreTix.Services86.Wcf.WcfConfigurationService.GetSystemEventEntityRequest request);
        
        /// <summary>
        /// Answers presence only; GetSystemEventEntity is the call that returns the stored entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Is there a system event with the given key?")]
        ZenreTix.Services86.Wcf.WcfConfigurationService.ExistsSystemEventResponse ExistsSystemEvent(ZenreTix.Services86.Wcf.WcfConfigurationService.ExistsSystemEventRequest request);
    }
}
