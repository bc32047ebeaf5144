/*
 * Declares the WCF service contract that clients see as Configuration. It covers creating, saving,
 * reading and deleting diary-view and system-event entities, and fetching application, page,
 * object-mapping and filter configuration through a cache that can be cleared. It also returns
 * URLs, folders and registry values, and stores window position and size settings. Every operation
 * takes a single request object named request and returns a single response object, both nested in
 * WcfConfigurationService. Adding data to a call therefore means changing those wrapper types, not
 * the method signatures here. Renaming a method changes the operation name that clients call.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf {
    /// <summary>
    /// Name sets the contract name clients see, so they see Configuration rather than the interface
    /// name. ConfigurationName is the string an endpoint's contract attribute in a config file must
    /// match. Renaming either one breaks existing clients or endpoint configuration. No operation
    /// sets an Action, so WCF derives each action from this namespace, this Name and the method
    /// name. For example, CreateDefaultDiaryViewEntity gets the namespace followed by
    /// /Configuration/CreateDefaultDiaryViewEntity.
    /// </summary>
    [ServiceContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Name="Configuration", ConfigurationName="WcfConfigurationService")]
    [WsdlDocumentation("Declaration of Wcf web services for Configuration")]
    public interface IWcfConfigurationService {

        /// <summary>
        /// This is the first step for a new diary view: the defaults it returns are needed before a
        /// new instance is stored, so callers pass its result on to SaveDiaryViewEntity. The
        /// documentation is split across concatenated literals that become one constant at compile
        /// time, so edits must keep the spaces at the joins.
        /// </summary>
        [OperationContract, WsdlDocumentation("Loading default values into a new DiaryViewEntity.  NetServer calculates default values (" +
            "e.g. Country) on the entity, which is required when creating/storing a new instan" +
            "ce.")]
        WcfConfigurationService.CreateDefaultDiaryViewEntityResponse CreateDefaultDiaryViewEntity(WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request);
        
        /// <summary>
        /// An empty id selects creation instead of update, so one operation serves both.
        /// GetDiaryViewEntity further down reads back what was stored.
        /// </summary>
        [OperationContract, WsdlDocumentation("Updates the existing DiaryViewEntity or creates a new DiaryViewEntity if the id par" +
            "ameter is empty.")]
        WcfConfigurationService.SaveDiaryViewEntityResponse SaveDiaryViewEntity(WcfConfigurationService.SaveDiaryViewEntityRequest request);
        
        /// <summary>
        /// Completes the diary-view set with CreateDefaultDiaryViewEntity, SaveDiaryViewEntity and
        /// GetDiaryViewEntity, each of which has its own request and response pair.
        /// </summary>
        [OperationContract, WsdlDocumentation("Deletes the DiaryViewEntity")]
        WcfConfigurationService.DeleteDiaryViewEntityResponse DeleteDiaryViewEntity(WcfConfigurationService.DeleteDiaryViewEntityRequest request);
        
        /// <summary>
        /// Follows the same default-then-save order as diary views, here for system events. This
        /// attribute uses one verbatim literal instead of concatenated pieces, which gives the same
        /// single constant.
        /// </summary>
        [OperationContract, WsdlDocumentation(@"Loading default values into a new SystemEventEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfConfigurationService.CreateDefaultSystemEventEntityResponse CreateDefaultSystemEventEntity(WcfConfigurationService.CreateDefaultSystemEventEntityRequest request);
        
        /// <summary>
        /// As with SaveDiaryViewEntity, an empty id means create. GetSystemEventEntity and
        /// ExistsSystemEvent at the end of the contract query what this stores.
        /// </summary>
        [OperationContract, WsdlDocumentation("Updates the existing SystemEventEntity or creates a new SystemEventEntity if the id" +
            " parameter is empty.")]
        WcfConfigurationService.SaveSystemEventEntityResponse SaveSystemEventEntity(WcfConfigurationService.SaveSystemEventEntityRequest request);
        
        /// <summary>
        /// Counterpart to SaveSystemEventEntity within the system-event set.
        /// </summary>
        [OperationContract, WsdlDocumentation("Deletes the SystemEventEntity")]
        WcfConfigurationService.DeleteSystemEventEntityResponse DeleteSystemEventEntity(WcfConfigurationService.DeleteSystemEventEntityRequest request);
        
        /// <summary>
        /// Returns the page-level summary of the whole application. GetPageConfiguration and
        /// GetAnyConfiguration return the fully resolved content of one fragment.
        /// </summary>
        [OperationContract, WsdlDocumentation("Return the application configuration. This is a list of pages, with information abo" +
            "ut the name, main panel and preference mappings of each page.")]
        WcfConfigurationService.GetApplicationConfigurationResponse GetApplicationConfiguration(WcfConfigurationService.GetApplicationConfigurationRequest request);
        
        /// <summary>
        /// Reads through the configuration cache described at ClearConfigurationCache.
        /// GetRefreshedPageConfiguration is the variant that skips the cache on reading.
        /// </summary>
        [OperationContract, WsdlDocumentation(@"Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, but all references are resolved and all special processing is applied.")]
        WcfConfigurationService.GetPageConfigurationResponse GetPageConfiguration(WcfConfigurationService.GetPageConfigurationRequest request);
        
        /// <summary>
        /// Works alongside GetFilterList below: this one names the code objects to create for
        /// configuration entities, and the other names the filters to run over configuration data.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get the object mappings, i.e., the what code objects should be instantiated to han" +
            "dle the entities of the client configuration.")]
        WcfConfigurationService.GetObjectMappingResponse GetObjectMapping(WcfConfigurationService.GetObjectMappingRequest request);
        
        /// <summary>
        /// The filter list applies to the calling application, so two applications can get
        /// different lists.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get the list of filters to be used for processing the configuration data for this a" +
            "pplication.")]
        WcfConfigurationService.GetFilterListResponse GetFilterList(WcfConfigurationService.GetFilterListRequest request);
        
        /// <summary>
        /// Cached configuration is kept per application, instance and associate. While caching is
        /// on, the page and fragment reads above keep returning old content after a configuration
        /// change until this operation runs.
        /// </summary>
        [OperationContract, WsdlDocumentation(@"Configuration XML's may be expensive to build and parse, and are therefore cached to the database. <para/>Cahcing is per application/instance/associate, and can be turned off through the config file. <para/>If caching is on, and the configuration is changed, it is necessary to clear the cached configurations from the database, through this call.<para/>Note that changes to the externalapplication table require cache invalidation. SoAdmin will do so automatically.")]
        WcfConfigurationService.ClearConfigurationCacheResponse ClearConfigurationCache(WcfConfigurationService.ClearConfigurationCacheRequest request);
        
        /// <summary>
        /// Does the same resolution and parsing as GetPageConfiguration but is not limited to Page
        /// objects, so use it for any other fragment type.
        /// </summary>
        [OperationContract, WsdlDocumentation(@"Get one defined configuration fragment, with full reference resolution and parsing applied. This is essentially the same service as the GetPageConfiguration, except that this service is not locked to objects of type Page.")]
        WcfConfigurationService.GetAnyConfigurationResponse GetAnyConfiguration(WcfConfigurationService.GetAnyConfigurationRequest request);
        
        [OperationContract, WsdlDocumentation("")]
        WcfConfigurationService.GetEMarketingUrlResponse GetEMarketingUrl(WcfConfigurationService.GetEMarketingUrlRequest request);
        
        /// <summary>
        /// One of a group of operations, with GetCSAuthUrl, GetCSWwwFolder and GetCsCgiUrlInternal,
        /// that each return a separate location, each with its own request and response types.
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will convert a module name into a CS URL.")]
        WcfConfigurationService.GetCsProgramUrlResponse GetCsProgramUrl(WcfConfigurationService.GetCsProgramUrlRequest request);
        
        /// <summary>
        /// Its documentation names the emarketing module, as does GetEMarketingUrl above. The two
        /// are still separate operations with separate wrapper types.
        /// </summary>
        [OperationContract, WsdlDocumentation("Will generate an url to the emarketing module")]
        WcfConfigurationService.GetCSAuthUrlResponse GetCSAuthUrl(WcfConfigurationService.GetCSAuthUrlRequest request);
        
        /// <summary>
        /// Reads a single value from the registry table instead of building a URL like the
        /// operations around it.
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will get a value from the CS Registry table.")]
        WcfConfigurationService.GetCSRegistryValueResponse GetCSRegistryValue(WcfConfigurationService.GetCSRegistryValueRequest request);
        
        [OperationContract, WsdlDocumentation("This method will get the www folder for CS")]
        WcfConfigurationService.GetCSWwwFolderResponse GetCSWwwFolder(WcfConfigurationService.GetCSWwwFolderRequest request);
        
        /// <summary>
        /// Gives the same result as GetPageConfiguration but fetches without the cache and writes
        /// the fresh result back. A later GetPageConfiguration then sees the refreshed content
        /// without a call to ClearConfigurationCache.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get the configuration for one whole web page, including all its panels etc.  totall" +
            "y asynchronous items like menus are not included, but all references are resolved" +
            " and all special processing is applied. Does not use cache for fetching, but upda" +
            "tes the cache with refreshed configuration.")]
        WcfConfigurationService.GetRefreshedPageConfigurationResponse GetRefreshedPageConfiguration(WcfConfigurationService.GetRefreshedPageConfigurationRequest request);

        /// <summary>
        /// Gets its URL from the PageUrl preference with tags substituted. GetWwwUrlForSMWeb below
        /// returns a logo URL that goes through urldispatch.aspx instead.
        /// </summary>
        [OperationContract, WsdlDocumentation("Will get the default URL used for the logo, from the [NetServices] PageUrl preferenc" +
            "ec, with tags substituted.")]
        WcfConfigurationService.GetWwwUrlResponse GetWwwUrl(WcfConfigurationService.GetWwwUrlRequest request);
        
        /// <summary>
        /// Returns the help system's URL, which is separate from the logo URLs of GetWwwUrl and
        /// GetWwwUrlForSMWeb.
        /// </summary>
        [OperationContract, WsdlDocumentation("Will get the GetHelpDispatcherUrl used by the help system")]
        WcfConfigurationService.GetHelpDispatcherUrlResponse GetHelpDispatcherUrl(WcfConfigurationService.GetHelpDispatcherUrlRequest request);

        [OperationContract, WsdlDocumentation("Returns the URL used for the logo by the SM.web client. Uses urldispatch.aspx")]
        WcfConfigurationService.GetWwwUrlForSMWebResponse GetWwwUrlForSMWeb(WcfConfigurationService.GetWwwUrlForSMWebRequest request);

        [OperationContract, WsdlDocumentation("This method will get the host name for CS")]
        WcfConfigurationService.GetCsCgiUrlInternalResponse GetCsCgiUrlInternal(WcfConfigurationService.GetCsCgiUrlInternalRequest request);
        
        /// <summary>
        /// The URL is built from a protocol value supplied by the caller.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns a valid url based in the soprotocol provided")]
        WcfConfigurationService.GetCRMUrlResponse GetCRMUrl(WcfConfigurationService.GetCRMUrlRequest request);
        
        [OperationContract, WsdlDocumentation("")]
        WcfConfigurationService.GetEmailNumberOfDaysResponse GetEmailNumberOfDays(WcfConfigurationService.GetEmailNumberOfDaysRequest request);
        
        /// <summary>
        /// The read side of the diary-view set whose create, save and delete operations open the
        /// contract.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a DiaryViewEntity object..")]
        WcfConfigurationService.GetDiaryViewEntityResponse GetDiaryViewEntity(WcfConfigurationService.GetDiaryViewEntityRequest request);
        
        /// <summary>
        /// Reads one window setting; the save, delete and list operations below make up the rest of
        /// this set.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a WindowPosSize object..")]
        WcfConfigurationService.GetWindowPosSizeResponse GetWindowPosSize(WcfConfigurationService.GetWindowPosSizeRequest request);
        
        /// <summary>
        /// Saves one setting per call; SaveWindowPosSizes further down stores a whole set in one
        /// call.
        /// </summary>
        [OperationContract, WsdlDocumentation("Saves a window and dialog position and size setting.")]
        WcfConfigurationService.SaveWindowPosSizeResponse SaveWindowPosSize(WcfConfigurationService.SaveWindowPosSizeRequest request);
        
        [OperationContract, WsdlDocumentation("Deletes a window and dialog position and size setting.")]
        WcfConfigurationService.DeleteWindowPosSizeResponse DeleteWindowPosSize(WcfConfigurationService.DeleteWindowPosSizeRequest request);
        
        /// <summary>
        /// The list form of GetWindowPosSize. The three operations that follow narrow the settings
        /// by owner.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets an array of WindowPosSize objects..")]
        WcfConfigurationService.GetWindowPosSizeListResponse GetWindowPosSizeList(WcfConfigurationService.GetWindowPosSizeListRequest request);
        
        /// <summary>
        /// Scoped to the logged-on user, whereas the next two operations take the owner from the
        /// caller as a person or an associate.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the window and dialog position and size settings belonging to the currently l" +
            "ogged on user")]
        WcfConfigurationService.GetMyWindowPosSizesResponse GetMyWindowPosSizes(WcfConfigurationService.GetMyWindowPosSizesRequest request);
        
        /// <summary>
        /// Selects settings by person; the next operation selects by associate, a different owner
        /// key.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the window and dialog position and size settings belonging to the specified p" +
            "erson")]
        WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse GetWindowPosSizesOnPersonId(WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request);
        
        /// <summary>
        /// Selects by associate, the counterpart to selection by person above.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the window and dialog position and size settings belonging to the specified a" +
            "ssociate")]
        WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse GetWindowPosSizesOnAssociateId(WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request);
        
        /// <summary>
        /// The batch counterpart of SaveWindowPosSize, storing several settings in one call.
        /// </summary>
        [OperationContract, WsdlDocumentation("Saves a set of window and dialog position and size settings.")]
        WcfConfigurationService.SaveWindowPosSizesResponse SaveWindowPosSizes(WcfConfigurationService.SaveWindowPosSizesRequest request);
        
        /// <summary>
        /// Returns the full system-event entity; ExistsSystemEvent below answers only whether an
        /// event with a given key is present.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a SystemEventEntity object..")]
        WcfConfigurationService.GetSystemEventEntityResponse GetSystemEventEntity(WcfConfigurationService.GetSystemEventEntityRequest request);
        
        /// <summary>
        /// Gives a yes-or-no check by key without fetching the entity through GetSystemEventEntity.
        /// </summary>
        [OperationContract, WsdlDocumentation("Is there a system event with the given key?")]
        WcfConfigurationService.ExistsSystemEventResponse ExistsSystemEvent(WcfConfigurationService.ExistsSystemEventRequest request);
    }
}
