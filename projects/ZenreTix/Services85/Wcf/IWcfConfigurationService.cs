namespace ZenreTix.Services85.Wcf
{
 using System.Web.Services;
 using System.Web.Services.Protocols;
 using System.Xml.Serialization;
 using System.ServiceModel;


    [ServiceContract(Name = "Configuration", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName = "WcfConfigurationService")]
    [WsdlDocumentation("Declaration of Wcf web services for Configuration")]
    public interface IWcfConfigurationService
    {

        /// <summary>
        /// Loading default values into a new DiaryViewEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new DiaryViewEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfConfigurationService.CreateDefaultDiaryViewEntityResponse CreateDefaultDiaryViewEntity(WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request);

        /// <summary>
        /// Updates the existing DiaryViewEntity or creates a new DiaryViewEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Updates the existing DiaryViewEntity or creates a new DiaryViewEntity if the id parameter is empty.")]
        WcfConfigurationService.SaveDiaryViewEntityResponse SaveDiaryViewEntity(WcfConfigurationService.SaveDiaryViewEntityRequest request);

        /// <summary>
        /// Deletes the DiaryViewEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes the DiaryViewEntity")]
        WcfConfigurationService.DeleteDiaryViewEntityResponse DeleteDiaryViewEntity(WcfConfigurationService.DeleteDiaryViewEntityRequest request);

        /// <summary>
        /// Loading default values into a new SystemEventEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new SystemEventEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfConfigurationService.CreateDefaultSystemEventEntityResponse CreateDefaultSystemEventEntity(WcfConfigurationService.CreateDefaultSystemEventEntityRequest request);

        /// <summary>
        /// Updates the existing SystemEventEntity or creates a new SystemEventEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Updates the existing SystemEventEntity or creates a new SystemEventEntity if the id parameter is empty.")]
        WcfConfigurationService.SaveSystemEventEntityResponse SaveSystemEventEntity(WcfConfigurationService.SaveSystemEventEntityRequest request);

        /// <summary>
        /// Deletes the SystemEventEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes the SystemEventEntity")]
        WcfConfigurationService.DeleteSystemEventEntityResponse DeleteSystemEventEntity(WcfConfigurationService.DeleteSystemEventEntityRequest request);
        

        /// <summary>
        /// Return the application configuration. This is a list of pages, with information about the name, main panel and preference mappings of each page.
        /// </summary>
        /// <param name="request">Includes application name, associate id</param>
        [OperationContract, WsdlDocumentation("Return the application configuration. This is a list of pages, with information about the name, main panel and preference mappings of each page.")]
        WcfConfigurationService.GetApplicationConfigurationResponse GetApplicationConfiguration(WcfConfigurationService.GetApplicationConfigurationRequest request);

        /// <summary>
        /// Get the configuration for one whole web page, including all its panels etc.<para/>
        /// Totally asynchronous items like menus are not included, but all references are resolved and all
        /// special processing is applied.
        /// </summary>
        /// <param name="request">Identifies the page by name, and area (i.e., which application)</param>
        [OperationContract, WsdlDocumentation("Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, but all references are resolved and all special processing is applied.")]
        WcfConfigurationService.GetPageConfigurationResponse GetPageConfiguration(WcfConfigurationService.GetPageConfigurationRequest request);

        /// <summary>
        /// Get the object mappings, i.e., the what code objects should be instantiated to handle the entities of 
        /// the client configuration.
        /// </summary>
        /// <param name="request">Identifies the application</param>
        [OperationContract, WsdlDocumentation("Get the object mappings, i.e., the what code objects should be instantiated to handle the entities of the client configuration.")]
        WcfConfigurationService.GetObjectMappingResponse GetObjectMapping(WcfConfigurationService.GetObjectMappingRequest request);

        /// <summary>
        /// Get the list of filters to be used for processing the configuration data for this application.
        /// </summary>
        /// <param name="request">Identifies the application</param>
        [OperationContract, WsdlDocumentation("Get the list of filters to be used for processing the configuration data for this application.")]
        WcfConfigurationService.GetFilterListResponse GetFilterList(WcfConfigurationService.GetFilterListRequest request);

        /// <summary>
        /// Configuration XML's may be expensive to build and parse, and are therefore cached to the database.
        /// <para/>
        /// Cahcing is per application/instance/associate, and can be turned off through the config file.
        /// <para/>
        /// If caching is on, and the configuration is changed, it is
        /// necessary to clear the cached configurations from the database, through this
        /// call.
        /// <para/>
        /// Note that changes to the externalapplication table require cache invalidation. 
        /// SoAdmin will do so automatically.        
        /// </summary>
        /// <param name="request">Includes optional ApplicationName, will invalidate for all applications if empty.</param>
        [OperationContract, WsdlDocumentation("Configuration XML's may be expensive to build and parse, and are therefore cached to the database. <para/>Cahcing is per application/instance/associate, and can be turned off through the config file. <para/>If caching is on, and the configuration is changed, it is necessary to clear the cached configurations from the database, through this call.<para/>Note that changes to the externalapplication table require cache invalidation. SoAdmin will do so automatically.")]
        WcfConfigurationService.ClearConfigurationCacheResponse ClearConfigurationCache(WcfConfigurationService.ClearConfigurationCacheRequest request);

        /// <summary>
        /// Get one defined configuration fragment, with full reference resolution and parsing applied. This is essentially the same <see cref="GetPageConfiguration"/> service <para/>as the above, except that this service is not locked to objects of type <see cref="Page"/>.
        /// </summary>
        /// <param name="request">Includes name, area</param>
        [OperationContract, WsdlDocumentation("Get one defined configuration fragment, with full reference resolution and parsing applied. This is essentially the same service as the GetPageConfiguration, except that this service is not locked to objects of type Page.")]
        WcfConfigurationService.GetAnyConfigurationResponse GetAnyConfiguration(WcfConfigurationService.GetAnyConfigurationRequest request);

        /// <summary>
        /// This operation and GetEmailNumberOfDays carry an empty WsdlDocumentation string, so the
        /// generated WSDL has no description text for them. Its action is still derived from the
        /// method name, like every other operation in this contract.
        /// </summary>
        [OperationContract, WsdlDocumentation("")]
        WcfConfigurationService.GetEMarketingUrlResponse GetEMarketingUrl(WcfConfigurationService.GetEMarketingUrlRequest request);

        /// <summary>
        /// This method will convert a module name into a CS URL.
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will convert a module name into a CS URL.")]
        WcfConfigurationService.GetCsProgramUrlResponse GetCsProgramUrl(WcfConfigurationService.GetCsProgramUrlRequest request);

        /// <summary>
        /// Will generate an url to the emarketing module
        /// </summary>
        [OperationContract, WsdlDocumentation("Will generate an url to the emarketing module")]
        WcfConfigurationService.GetCSAuthUrlResponse GetCSAuthUrl(WcfConfigurationService.GetCSAuthUrlRequest request);

        /// <summary>
        /// This method will get a value from the CS Registry table.
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will get a value from the CS Registry table.")]
        WcfConfigurationService.GetCSRegistryValueResponse GetCSRegistryValue(WcfConfigurationService.GetCSRegistryValueRequest request);

        /// <summary>
        /// This method will get the www folder for CS
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will get the www folder for CS")]
        WcfConfigurationService.GetCSWwwFolderResponse GetCSWwwFolder(WcfConfigurationService.GetCSWwwFolderRequest request);

        /// <summary>
        /// Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, but all references are resolved and all special processing is applied. Does not use cache for fetching, but updates the cache with refreshed configuration.
        /// </summary>
        /// <param name="request">Identifies the page by name, and area (i.e., which application)</param>
        [OperationContract, WsdlDocumentation("Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, but all references are resolved and all special processing is applied. Does not use cache for fetching, but updates the cache with refreshed configuration.")]
        WcfConfigurationService.GetRefreshedPageConfigurationResponse GetRefreshedPageConfiguration(WcfConfigurationService.GetRefreshedPageConfigurationRequest request);

        /// <summary>
        /// Will get the default URL used for the logo, from the [NetServices] PageUrl preferencec, with tags substituted.
        /// </summary>
        [OperationContract, WsdlDocumentation("Will get the default URL used for the logo, from the [NetServices] PageUrl preferencec, with tags substituted.")]
        WcfConfigurationService.GetWwwUrlResponse GetWwwUrl(WcfConfigurationService.GetWwwUrlRequest request);

        /// <summary>
        /// Will get the GetHelpDispatcherUrl used by the help system
        /// </summary>
        [OperationContract, WsdlDocumentation("Will get the GetHelpDispatcherUrl used by the help system")]
        WcfConfigurationService.GetHelpDispatcherUrlResponse GetHelpDispatcherUrl(WcfConfigurationService.GetHelpDispatcherUrlRequest request);

        /// <summary>
        /// Returns the URL used for the logo by the SM.web client. Uses urldispatch.aspx
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns the URL used for the logo by the SM.web client. Uses urldispatch.aspx")]
        WcfConfigurationService.GetWwwUrlForSMWebResponse GetWwwUrlForSMWeb(WcfConfigurationService.GetWwwUrlForSMWebRequest request);

        /// <summary>
        /// This method will get the host name for CS
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will get the host name for CS")]
        WcfConfigurationService.GetCsCgiUrlInternalResponse GetCsCgiUrlInternal(WcfConfigurationService.GetCsCgiUrlInternalRequest request);

        /// <summary>
        /// Returns a valid url based in the soprotocol provided
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns a valid url based in the soprotocol provided")]
        WcfConfigurationService.GetCRMUrlResponse GetCRMUrl(WcfConfigurationService.GetCRMUrlRequest request);

        /// <summary>
        /// The empty documentation string leaves this operation undescribed in the WSDL. Its
        /// request and response types follow the same nested naming pattern as the rest of the
        /// contract.
        /// </summary>
        [OperationContract, WsdlDocumentation("")]
        WcfConfigurationService.GetEmailNumberOfDaysResponse GetEmailNumberOfDays(WcfConfigurationService.GetEmailNumberOfDaysRequest request);

        /// <summary>
        /// This method will get the URL for the external access to the customer center
        /// </summary>
        [OperationContract, WsdlDocumentation("This method will get the URL for the external access to the customer center")]
        WcfConfigurationService.GetCustomerUrlResponse GetCustomerUrl(WcfConfigurationService.GetCustomerUrlRequest request);

        /// <summary>
        /// Gets a DiaryViewEntity object.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a DiaryViewEntity object..")]
        WcfConfigurationService.GetDiaryViewEntityResponse GetDiaryViewEntity(WcfConfigurationService.GetDiaryViewEntityRequest request);

        /// <summary>
        /// Gets a WindowPosSize object.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a WindowPosSize object..")]
        WcfConfigurationService.GetWindowPosSizeResponse GetWindowPosSize(WcfConfigurationService.GetWindowPosSizeRequest request);

        /// <summary>
        /// Saves a window and dialog position and size setting.
        /// </summary>
        [OperationContract, WsdlDocumentation("Saves a window and dialog position and size setting.")]
        WcfConfigurationService.SaveWindowPosSizeResponse SaveWindowPosSize(WcfConfigurationService.SaveWindowPosSizeRequest request);

        /// <summary>
        /// Deletes a window and dialog position and size setting.
        /// </summary>
        [OperationContract, WsdlDocumentation("Deletes a window and dialog position and size setting.")]
        WcfConfigurationService.DeleteWindowPosSizeResponse DeleteWindowPosSize(WcfConfigurationService.DeleteWindowPosSizeRequest request);

        /// <summary>
        /// Gets an array of WindowPosSize objects.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets an array of WindowPosSize objects..")]
        WcfConfigurationService.GetWindowPosSizeListResponse GetWindowPosSizeList(WcfConfigurationService.GetWindowPosSizeListRequest request);

        /// <summary>
        /// Gets the window and dialog position and size settings belonging to the currently logged on user
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the window and dialog position and size settings belonging to the currently logged on user")]
        WcfConfigurationService.GetMyWindowPosSizesResponse GetMyWindowPosSizes(WcfConfigurationService.GetMyWindowPosSizesRequest request);

        /// <summary>
        /// Gets the window and dialog position and size settings belonging to the specified person
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the window and dialog position and size settings belonging to the specified person")]
        WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse GetWindowPosSizesOnPersonId(WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request);

        /// <summary>
        /// Gets the window and dialog position and size settings belonging to the specified associate
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the window and dialog position and size settings belonging to the specified associate")]
        WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse GetWindowPosSizesOnAssociateId(WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request);

        /// <summary>
        /// Saves a set of window and dialog position and size settings.
        /// </summary>
        [OperationContract, WsdlDocumentation("Saves a set of window and dialog position and size settings.")]
        WcfConfigurationService.SaveWindowPosSizesResponse SaveWindowPosSizes(WcfConfigurationService.SaveWindowPosSizesRequest request);

        /// <summary>
        /// Gets a SystemEventEntity object.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a SystemEventEntity object..")]
        WcfConfigurationService.GetSystemEventEntityResponse GetSystemEventEntity(WcfConfigurationService.GetSystemEventEntityRequest request);

        /// <summary>
        /// Is there a system event with the given key?
        /// </summary>
        [OperationContract, WsdlDocumentation("Is there a system event with the given key?")]
        WcfConfigurationService.ExistsSystemEventResponse ExistsSystemEvent(WcfConfigurationService.ExistsSystemEventRequest request);

    }
}
