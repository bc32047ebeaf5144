using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfConfigurationService;

namespace ZenreTix.Services88.Wcf
{
	/// <summary>
	/// Contract identity for the configuration services. Namespace and Name set the published
	/// contract name, and ConfigurationName is the key the host and client config files use to bind
	/// endpoints to this contract. Changing any of them changes the contract that clients generated
	/// against it expect, so such changes must be made in step with every client and config entry.
	/// WCF requires each operation name to be unique within the contract, which is why every member
	/// here has its own name instead of overloads. Each operation takes a single request message
	/// and returns a single response message, so new inputs or outputs belong on those message
	/// types rather than as extra parameters. The DiaryViewEntity and SystemEventEntity regions
	/// appear twice in this interface; regions only group source, so the split has no effect on the
	/// contract.
	/// </summary>
	[System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfConfigurationService", Name = "Configuration")]
	[WsdlDocumentation("Declaration of Wcf web services for Configuration")]
	public interface IWcfConfigurationService
	{
		#region ConfigurableScreenDelta

		/// <summary>
		/// Loading default values into a new       ConfigurableScreenDelta.  NetServer 
		/// calculates default values (e.g. Country) on the entity, which is
		/// required when creating/storing a new instance.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Loading default values into a new ConfigurableScreenDelta.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultConfigurableScreenDeltaResponse CreateDefaultConfigurableScreenDelta(CreateDefaultConfigurableScreenDeltaRequest request);

		/// <summary>
		/// Updates the existing ConfigurableScreenDelta or creates a new 
		/// ConfigurableScreenDelta if the id parameter is empty.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Updates the existing ConfigurableScreenDelta or creates a new ConfigurableScreenDelta if the id parameter is empty.")]
		SaveConfigurableScreenDeltaResponse SaveConfigurableScreenDelta(SaveConfigurableScreenDeltaRequest request);





		/// <summary>
		/// Deletes the ConfigurableScreenDelta
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Deletes the ConfigurableScreenDelta")]
		DeleteConfigurableScreenDeltaResponse DeleteConfigurableScreenDelta(DeleteConfigurableScreenDeltaRequest request);

		#endregion ConfigurableScreenDelta

		#region DiaryViewEntity

		/// <summary>
		/// Loading default values into a new       DiaryViewEntity.  NetServer 
		/// calculates default values (e.g. Country) on the entity, which is
		/// required when creating/storing a new instance.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Loading default values into a new DiaryViewEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultDiaryViewEntityResponse CreateDefaultDiaryViewEntity(CreateDefaultDiaryViewEntityRequest request);

		/// <summary>
		/// Updates the existing DiaryViewEntity or creates a new 
		/// DiaryViewEntity if the id parameter is empty.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Updates the existing DiaryViewEntity or creates a new DiaryViewEntity if the id parameter is empty.")]
		SaveDiaryViewEntityResponse SaveDiaryViewEntity(SaveDiaryViewEntityRequest request);





		/// <summary>
		/// Deletes the DiaryViewEntity
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Deletes the DiaryViewEntity")]
		DeleteDiaryViewEntityResponse DeleteDiaryViewEntity(DeleteDiaryViewEntityRequest request);

		#endregion DiaryViewEntity

		#region SystemEventEntity

		/// <summary>
		/// Loading default values into a new       SystemEventEntity.  NetServer 
		/// calculates default values (e.g. Country) on the entity, which is
		/// required when creating/storing a new instance.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Loading default values into a new SystemEventEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultSystemEventEntityResponse CreateDefaultSystemEventEntity(CreateDefaultSystemEventEntityRequest request);

		/// <summary>
		/// Updates the existing SystemEventEntity or creates a new 
		/// SystemEventEntity if the id parameter is empty.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Updates the existing SystemEventEntity or creates a new SystemEventEntity if the id parameter is empty.")]
		SaveSystemEventEntityResponse SaveSystemEventEntity(SaveSystemEventEntityRequest request);





		/// <summary>
		/// Deletes the SystemEventEntity
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Deletes the SystemEventEntity")]
		DeleteSystemEventEntityResponse DeleteSystemEventEntity(DeleteSystemEventEntityRequest request);

		#endregion SystemEventEntity








		/// <summary>
		/// Gets a ConfigurableScreenDelta object.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets a ConfigurableScreenDelta object..")]
		GetConfigurableScreenDeltaResponse GetConfigurableScreenDelta(GetConfigurableScreenDeltaRequest request);





		/// <summary>
		/// This method will return a json with all deltas for screen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will return a json with all deltas for screen")]
		GetScreenConfigurationDeltasResponse GetScreenConfigurationDeltas(GetScreenConfigurationDeltasRequest request);

		/// <summary>
		/// This method will return a json with all deltas for screen
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will return a json with all deltas for screen")]
		GetScreenConfigurationDeltaResponse GetScreenConfigurationDelta(GetScreenConfigurationDeltaRequest request);

		/// <summary>
		/// This method will return a configurablescreen delta matching the properties received from the incomming delta
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will return a configurablescreen delta matching the properties received from the incomming delta")]
		GetConfigurableScreenDeltasByDeltaResponse GetConfigurableScreenDeltasByDelta(GetConfigurableScreenDeltasByDeltaRequest request);

		/// <summary>
		/// This method will return a configurablescreen delta matching the properties received from the incomming query
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will return a configurablescreen delta matching the properties received from the incomming query")]
		GetConfigurableScreenDeltasByQueryResponse GetConfigurableScreenDeltasByQuery(GetConfigurableScreenDeltasByQueryRequest request);


		/// <summary>
		/// Flush and rebuild userdefined field deltas. Mostly used after publishing udefs or
		/// adding/editing Customer Service extrafields
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Flush and rebuild userdefined field deltas. Mostly used after publishing udefs or adding/editing Customer Service extrafields")]
		RebuildUdefDeltasResponse RebuildUdefDeltas(RebuildUdefDeltasRequest request);


		/// <summary>
		/// Flush and rebuild webpanel deltas. Mostly used after adding/editing webpanels or 
		/// change group visibility of them
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Flush and rebuild webpanel deltas. Mostly used after adding/editing webpanels or change group visibility of them")]
		RebuildWebpanelDeltasResponse RebuildWebpanelDeltas(RebuildWebpanelDeltasRequest request);


		/// <summary>
		/// Save the incomming draft and publish
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Save the incomming draft and publish")]
		SaveAndPublishResponse SaveAndPublish(SaveAndPublishRequest request);

		/// <summary>
		/// Return the application configuration. This is a list of pages, 
		/// with information about the name, main panel and preference 
		/// mappings of each page.
		/// </summary>
		/// <param name="request"></param>
		/// <returns>application configuration</returns>
		[OperationContract]
		[WsdlDocumentation("Return the application configuration. This is a list of pages, with information about the name, main panel and preference mappings of each page.")]
		GetApplicationConfigurationResponse GetApplicationConfiguration(GetApplicationConfigurationRequest request);


		/// <summary>
		/// Get the configuration for one whole web page, including all its panels etc.  
		/// totally asynchronous items like menus are not included, 
		/// but all references are resolved and all special processing is applied.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, but all references are resolved and all special processing is applied.")]
		GetPageConfigurationResponse GetPageConfiguration(GetPageConfigurationRequest request);

		/// <summary>
		/// Get the object mappings, i.e., the what code objects should 
		/// be instantiated to handle the entities of the client configuration.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get the object mappings, i.e., the what code objects should be instantiated to handle the entities of the client configuration.")]
		GetObjectMappingResponse GetObjectMapping(GetObjectMappingRequest request);


		/// <summary>
		/// Get the list of filters to be used for processing the configuration
		/// data for this application.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get the list of filters to be used for processing the configuration data for this application.")]
		GetFilterListResponse GetFilterList(GetFilterListRequest request);

		/// <summary>
		/// Configuration XML's may be expensive to build and parse, and are therefore 
		/// cached to the database. 
		/// <para/>Cahcing is per application/instance/associate, 
		/// and can be turned off through the config file.
		/// <para/>
		/// If caching is on, and the configuration is changed, 
		/// it is necessary to clear the cached configurations 
		/// from the database, through this call.
		/// <para/>
		/// Note that changes to the externalapplication table 
		/// require cache invalidation. SoAdmin will do so automatically.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Configuration XML's may be expensive to build and parse, and are therefore cached to the database. <para/>Cahcing is per application/instance/associate, and can be turned off through the config file. <para/>If caching is on, and the configuration is changed, it is necessary to clear the cached configurations from the database, through this call.<para/>Note that changes to the externalapplication table require cache invalidation. SoAdmin will do so automatically.")]
		ClearConfigurationCacheResponse ClearConfigurationCache(ClearConfigurationCacheRequest request);


		/// <summary>
		/// Get one defined configuration fragment, with full reference 
		/// resolution and parsing applied.  This is essentially the same
		/// service as the GetPageConfiguration, except that this service
		/// is not locked to objects of type Page.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get one defined configuration fragment, with full reference resolution and parsing applied. This is essentially the same service as the GetPageConfiguration, except that this service is not locked to objects of type Page.")]
		GetAnyConfigurationResponse GetAnyConfiguration(GetAnyConfigurationRequest request);

		/// <summary>
		/// Operation for an e-marketing URL, taking the GetEMarketingUrlRequest message and
		/// returning GetEMarketingUrlResponse. With no explicit Name on OperationContract, the
		/// method name becomes the operation and action name, so renaming this method changes the
		/// wire contract even when the request and response types stay the same. The
		/// WsdlDocumentation text is passed through as given, unlike the neighbouring operations
		/// that repeat their summary there.
		/// </summary>
		[OperationContract]
		[WsdlDocumentation("")]
		GetEMarketingUrlResponse GetEMarketingUrl(GetEMarketingUrlRequest request);





		/// <summary>
		/// This method will convert a module name into a CS URL.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will convert a module name into a CS URL.")]
		GetCsProgramUrlResponse GetCsProgramUrl(GetCsProgramUrlRequest request);

		/// <summary>
		/// Will generate an url to the emarketing module
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Will generate an url to the emarketing module")]
		GetCSAuthUrlResponse GetCSAuthUrl(GetCSAuthUrlRequest request);


		/// <summary>
		/// This method will get a value from the CS Registry table.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will get a value from the CS Registry table.")]
		GetCSRegistryValueResponse GetCSRegistryValue(GetCSRegistryValueRequest request);


		/// <summary>
		/// This method will get the www folder for CS
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will get the www folder for CS")]
		GetCSWwwFolderResponse GetCSWwwFolder(GetCSWwwFolderRequest request);

		/// <summary>
		/// Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, 
		/// but all references are resolved and all special processing is applied. Does not use cache for fetching, but updates the cache with
		/// refreshed configuration.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get the configuration for one whole web page, including all its panels etc.  totally asynchronous items like menus are not included, but all references are resolved and all special processing is applied. Does not use cache for fetching, but updates the cache with refreshed configuration.")]
		GetRefreshedPageConfigurationResponse GetRefreshedPageConfiguration(GetRefreshedPageConfigurationRequest request);


		/// <summary>
		/// Will get the default URL used for the logo, from the [NetServices] PageUrl preferencec, with tags substituted.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Will get the default URL used for the logo, from the [NetServices] PageUrl preferencec, with tags substituted.")]
		GetWwwUrlResponse GetWwwUrl(GetWwwUrlRequest request);


		/// <summary>
		/// Will get the GetHelpDispatcherUrl used by the help system
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Will get the GetHelpDispatcherUrl used by the help system")]
		GetHelpDispatcherUrlResponse GetHelpDispatcherUrl(GetHelpDispatcherUrlRequest request);


		/// <summary>
		/// Returns the URL used for the logo by the SM.web client.
		/// Uses urldispatch.aspx
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Returns the URL used for the logo by the SM.web client. Uses urldispatch.aspx")]
		GetWwwUrlForSMWebResponse GetWwwUrlForSMWeb(GetWwwUrlForSMWebRequest request);


		/// <summary>
		/// This method will get the host name for CS
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will get the host name for CS")]
		GetCsCgiUrlInternalResponse GetCsCgiUrlInternal(GetCsCgiUrlInternalRequest request);


		/// <summary>
		/// Returns a valid url based in the soprotocol provided
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Returns a valid url based in the soprotocol provided")]
		GetCRMUrlResponse GetCRMUrl(GetCRMUrlRequest request);




		/// <summary>
		/// Operation taking the GetEmailNumberOfDaysRequest message and returning
		/// GetEmailNumberOfDaysResponse. As with the other members, the method name is the
		/// published operation name, so renaming it breaks clients built against the existing
		/// contract. The WsdlDocumentation text is passed through as given, unlike the neighbouring
		/// operations that repeat their summary there.
		/// </summary>
		[OperationContract]
		[WsdlDocumentation("")]
		GetEmailNumberOfDaysResponse GetEmailNumberOfDays(GetEmailNumberOfDaysRequest request);


		/// <summary>
		/// This method will get the URL for the external access to the customer center
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This method will get the URL for the external access to the customer center")]
		GetCustomerUrlResponse GetCustomerUrl(GetCustomerUrlRequest request);






		#region DiaryViewEntity

		/// <summary>
		/// Gets a DiaryViewEntity object.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets a DiaryViewEntity object..")]
		GetDiaryViewEntityResponse GetDiaryViewEntity(GetDiaryViewEntityRequest request);

		#endregion DiaryViewEntity

		#region SystemEventEntity

		/// <summary>
		/// Gets a SystemEventEntity object.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets a SystemEventEntity object..")]
		GetSystemEventEntityResponse GetSystemEventEntity(GetSystemEventEntityRequest request);






		/// <summary>
		/// Is there a system event with the given key?
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Is there a system event with the given key?")]
		ExistsSystemEventResponse ExistsSystemEvent(ExistsSystemEventRequest request);


		#endregion SystemEventEntity

		#region WindowPosSize

		/// <summary>
		/// Gets a WindowPosSize object.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets a WindowPosSize object..")]
		GetWindowPosSizeResponse GetWindowPosSize(GetWindowPosSizeRequest request);


		/// <summary>
		/// Saves a window and dialog position and size setting.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Saves a window and dialog position and size setting.")]
		SaveWindowPosSizeResponse SaveWindowPosSize(SaveWindowPosSizeRequest request);




		/// <summary>
		/// Deletes a window and dialog position and size setting.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Deletes a window and dialog position and size setting.")]
		DeleteWindowPosSizeResponse DeleteWindowPosSize(DeleteWindowPosSizeRequest request);

		/// <summary>
		/// Gets an array of WindowPosSize objects.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets an array of WindowPosSize objects..")]
		GetWindowPosSizeListResponse GetWindowPosSizeList(GetWindowPosSizeListRequest request);

		/// <summary>
		/// Gets the window and dialog position and size settings belonging to the currently logged on user
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets the window and dialog position and size settings belonging to the currently logged on user")]
		GetMyWindowPosSizesResponse GetMyWindowPosSizes(GetMyWindowPosSizesRequest request);

		/// <summary>
		/// Gets the window and dialog position and size settings belonging to the specified person
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets the window and dialog position and size settings belonging to the specified person")]
		GetWindowPosSizesOnPersonIdResponse GetWindowPosSizesOnPersonId(GetWindowPosSizesOnPersonIdRequest request);


		/// <summary>
		/// Gets the window and dialog position and size settings belonging to the specified associate
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets the window and dialog position and size settings belonging to the specified associate")]
		GetWindowPosSizesOnAssociateIdResponse GetWindowPosSizesOnAssociateId(GetWindowPosSizesOnAssociateIdRequest request);

		/// <summary>
		/// Saves a set of window and dialog position and size settings.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Saves a set of window and dialog position and size settings.")]
		SaveWindowPosSizesResponse SaveWindowPosSizes(SaveWindowPosSizesRequest request);

		#endregion WindowPosSize
	}
}
