/*
 * Declares the request-reply operations of the List service, covering list definitions and items,
 * headings, localized texts, document templates, web panels, currencies and many lookup lists.
 * Every method takes a single request message type and returns a single response message type,
 * both under WcfListService, so inputs and outputs change by editing those types rather than this
 * signature. WCF identifies operations by name, so each action offered both by list definition and
 * by list name is declared as two differently named methods rather than as overloads. Any
 * implementing class must supply every operation.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the List web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="List", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfListService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for List")]
    public interface IWcfListService
    {
        /// <summary>
        /// OperationContractAttribute has no arguments, so the operation name that clients call and
        /// that appears in the WSDL is exactly GetAllFromListName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllFromListNameResponse GetAllFromListName(ZenreTix.Services84.Wcf.WcfListService.GetAllFromListNameRequest request);

        /// <summary>
        /// The default Action here is the contract namespace followed by
        /// /List/SaveAllFromListDefinition, and the reply Action adds Response to it. Renaming the
        /// method changes both and breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveAllFromListDefinitionResponse SaveAllFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.SaveAllFromListDefinitionRequest request);

        /// <summary>
        /// Pairs with SaveAllFromListDefinition. The two cannot share a name, because WCF throws
        /// when a contract contains two operations with the same name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveAllFromListNameResponse SaveAllFromListName(ZenreTix.Services84.Wcf.WcfListService.SaveAllFromListNameRequest request);

        /// <summary>
        /// AddFromListDefinition and AddFromListName follow the same definition-or-name pairing,
        /// each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.AddFromListDefinitionResponse AddFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.AddFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.AddFromListNameResponse AddFromListName(ZenreTix.Services84.Wcf.WcfListService.AddFromListNameRequest request);

        /// <summary>
        /// Not marked IsOneWay, so even a delete waits for a reply message before the client call
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteAllFromListDefinitionResponse DeleteAllFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.DeleteAllFromListDefinitionRequest request);

        /// <summary>
        /// DeleteAllFromListName mirrors the definition-based delete above. The two are separate
        /// operations with separate Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteAllFromListNameResponse DeleteAllFromListName(ZenreTix.Services84.Wcf.WcfListService.DeleteAllFromListNameRequest request);

        /// <summary>
        /// Single-item operations by definition or by name continue here: GetFromListDefinition,
        /// GetFromListName, then the save and delete pairs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetFromListDefinitionResponse GetFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.GetFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetFromListNameResponse GetFromListName(ZenreTix.Services84.Wcf.WcfListService.GetFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveFromListDefinitionResponse SaveFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.SaveFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveFromListNameResponse SaveFromListName(ZenreTix.Services84.Wcf.WcfListService.SaveFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteFromListDefinitionResponse DeleteFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.DeleteFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteFromListNameResponse DeleteFromListName(ZenreTix.Services84.Wcf.WcfListService.DeleteFromListNameRequest request);

        /// <summary>
        /// Heading operations repeat the name-or-definition split, starting with
        /// GetHeadingsFromName and GetHeadingsFromListDefinition.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetHeadingsFromNameResponse GetHeadingsFromName(ZenreTix.Services84.Wcf.WcfListService.GetHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetHeadingsFromListDefinitionResponse GetHeadingsFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.GetHeadingsFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsFromNameResponse SaveHeadingsFromName(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsFromListDefinitionResponse SaveHeadingsFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// SaveHeadingFromName, singular, is its own operation, separate from SaveHeadingsFromName,
        /// plural, above. A client must call the exact name it needs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingFromNameResponse SaveHeadingFromName(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingFromListDefinitionResponse SaveHeadingFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingFromListDefinitionRequest request);

        /// <summary>
        /// DeleteAllHeadingsFromName and DeleteAllHeadingsFromListDefinition complete the heading
        /// group. Each returns its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteAllHeadingsFromNameResponse DeleteAllHeadingsFromName(ZenreTix.Services84.Wcf.WcfListService.DeleteAllHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse DeleteAllHeadingsFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// GetLocalizedText through GetLocalizedTextsByType are six operations. The singular and
        /// plural forms and the By suffixes are all part of each wire name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextResponse GetLocalizedText(ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextByTypeResponse GetLocalizedTextByType(ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextListResponse GetLocalizedTextList(ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsResponse GetLocalizedTexts(ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsRequest request);

        /// <summary>
        /// GetLocalizedTextsByLanguageId has its own request type, so whatever identifies the
        /// language travels in that message rather than in this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse GetLocalizedTextsByLanguageId(ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByTypeResponse GetLocalizedTextsByType(ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByTypeRequest request);

        /// <summary>
        /// GetMrMrs, GetMrMrsList and GetMrMrses form a single, list and plural triple. The same
        /// pattern recurs below for positions, priorities, ratings, sources, departments and
        /// others, and each member has its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetMrMrsResponse GetMrMrs(ZenreTix.Services84.Wcf.WcfListService.GetMrMrsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetMrMrsListResponse GetMrMrsList(ZenreTix.Services84.Wcf.WcfListService.GetMrMrsListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetMrMrsesResponse GetMrMrses(ZenreTix.Services84.Wcf.WcfListService.GetMrMrsesRequest request);

        /// <summary>
        /// GetPosition, GetPositionList and GetPositions are three operations. A change to one
        /// request type leaves the other two untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPositionResponse GetPosition(ZenreTix.Services84.Wcf.WcfListService.GetPositionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPositionListResponse GetPositionList(ZenreTix.Services84.Wcf.WcfListService.GetPositionListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPositionsResponse GetPositions(ZenreTix.Services84.Wcf.WcfListService.GetPositionsRequest request);

        /// <summary>
        /// The priority triple follows the same single, list and plural naming.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPriorityResponse GetPriority(ZenreTix.Services84.Wcf.WcfListService.GetPriorityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPriorityListResponse GetPriorityList(ZenreTix.Services84.Wcf.WcfListService.GetPriorityListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPrioritiesResponse GetPriorities(ZenreTix.Services84.Wcf.WcfListService.GetPrioritiesRequest request);

        /// <summary>
        /// Product categories, families and types each have a singular and a plural operation here
        /// but no List variant.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProductCategoryResponse GetProductCategory(ZenreTix.Services84.Wcf.WcfListService.GetProductCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProductCategoriesResponse GetProductCategories(ZenreTix.Services84.Wcf.WcfListService.GetProductCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProductFamilyResponse GetProductFamily(ZenreTix.Services84.Wcf.WcfListService.GetProductFamilyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProductFamiliesResponse GetProductFamilies(ZenreTix.Services84.Wcf.WcfListService.GetProductFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProductTypeResponse GetProductType(ZenreTix.Services84.Wcf.WcfListService.GetProductTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProductTypesResponse GetProductTypes(ZenreTix.Services84.Wcf.WcfListService.GetProductTypesRequest request);

        /// <summary>
        /// Project status operations include DeleteProjectStatus between the single getter and the
        /// list getters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusResponse GetProjectStatus(ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteProjectStatusResponse DeleteProjectStatus(ZenreTix.Services84.Wcf.WcfListService.DeleteProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusListResponse GetProjectStatusList(ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusesResponse GetProjectStatuses(ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusesRequest request);

        /// <summary>
        /// GetProjectType and GetProjectTypeEntity are distinct operations with distinct response
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeResponse GetProjectType(ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeEntityResponse GetProjectTypeEntity(ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeListResponse GetProjectTypeList(ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetProjectTypesResponse GetProjectTypes(ZenreTix.Services84.Wcf.WcfListService.GetProjectTypesRequest request);

        /// <summary>
        /// The rating triple follows the same single, list and plural pattern.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetRatingResponse GetRating(ZenreTix.Services84.Wcf.WcfListService.GetRatingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetRatingListResponse GetRatingList(ZenreTix.Services84.Wcf.WcfListService.GetRatingListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetRatingsResponse GetRatings(ZenreTix.Services84.Wcf.WcfListService.GetRatingsRequest request);

        /// <summary>
        /// GetAllTasks is declared apart from GetTask, GetTaskList and GetTasks further down.
        /// Declaration order has no effect on dispatch, which matches on Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllTasksResponse GetAllTasks(ZenreTix.Services84.Wcf.WcfListService.GetAllTasksRequest request);

        /// <summary>
        /// Ticket priority uses its own triple, separate from the GetPriority group above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetTicketPriorityResponse GetTicketPriority(ZenreTix.Services84.Wcf.WcfListService.GetTicketPriorityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetTicketPriorityListResponse GetTicketPriorityList(ZenreTix.Services84.Wcf.WcfListService.GetTicketPriorityListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetTicketPrioritiesResponse GetTicketPriorities(ZenreTix.Services84.Wcf.WcfListService.GetTicketPrioritiesRequest request);

        /// <summary>
        /// Web panel operations begin here. Each is request-reply, including the deletes that
        /// follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetWebPanelEntityResponse GetWebPanelEntity(ZenreTix.Services84.Wcf.WcfListService.GetWebPanelEntityRequest request);

        /// <summary>
        /// GenerateNavigationUrl returns its result through GenerateNavigationUrlResponse like any
        /// other operation here. No attribute gives it special handling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GenerateNavigationUrlResponse GenerateNavigationUrl(ZenreTix.Services84.Wcf.WcfListService.GenerateNavigationUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetWebPanelListResponse GetWebPanelList(ZenreTix.Services84.Wcf.WcfListService.GetWebPanelListRequest request);

        /// <summary>
        /// DeleteWebPanel and DeleteAppWebPanels are separate operations, each with its own request
        /// and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteWebPanelResponse DeleteWebPanel(ZenreTix.Services84.Wcf.WcfListService.DeleteWebPanelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAppWebPanelsResponse GetAppWebPanels(ZenreTix.Services84.Wcf.WcfListService.GetAppWebPanelsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteAppWebPanelsResponse DeleteAppWebPanels(ZenreTix.Services84.Wcf.WcfListService.DeleteAppWebPanelsRequest request);

        /// <summary>
        /// GetWebPanelByProgId is a separate lookup operation from GetWebPanelEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetWebPanelByProgIdResponse GetWebPanelByProgId(ZenreTix.Services84.Wcf.WcfListService.GetWebPanelByProgIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetExtAppEntityResponse GetExtAppEntity(ZenreTix.Services84.Wcf.WcfListService.GetExtAppEntityRequest request);

        /// <summary>
        /// Document template operations start here and continue through
        /// GetDocumentTemplateStreamFromId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateEntityResponse GetDocumentTemplateEntity(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateEntityRequest request);

        /// <summary>
        /// No attribute on SetDocumentTemplateStream changes message handling, so its data travels
        /// under the same binding settings as every other operation in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetDocumentTemplateStreamResponse SetDocumentTemplateStream(ZenreTix.Services84.Wcf.WcfListService.SetDocumentTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageResponse GetDocumentTemplateUsedInSalesStage(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageResponse GetDocumentTemplateUsedInProjectStage(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateUrlResponse GetDocumentTemplateUrl(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatePropertiesResponse GetDocumentTemplateProperties(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateLanguagesResponse GetDocumentTemplateLanguages(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request);

        /// <summary>
        /// CreateDefaultDocumentTemplateLanguage and DeleteDocumentTemplateLanguage sit next to
        /// GetDocumentTemplateLanguages, each as its own operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageResponse CreateDefaultDocumentTemplateLanguage(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteDocumentTemplateLanguageResponse DeleteDocumentTemplateLanguage(ZenreTix.Services84.Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateExtensionResponse GetDocumentTemplateExtension(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateExtensionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse SetDocumentTemplateFromDocumentTemplate(ZenreTix.Services84.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request);

        /// <summary>
        /// GetDocumentTemplateStreamFromId pairs by name with SetDocumentTemplateStream above, but
        /// the two are independent operations with independent message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateStreamFromIdResponse GetDocumentTemplateStreamFromId(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request);

        /// <summary>
        /// GetAllSaleStages begins a run of sale-related and reason operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllSaleStagesResponse GetAllSaleStages(ZenreTix.Services84.Wcf.WcfListService.GetAllSaleStagesRequest request);

        /// <summary>
        /// Reason operations use the single, list and plural triple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonResponse GetReason(ZenreTix.Services84.Wcf.WcfListService.GetReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonListResponse GetReasonList(ZenreTix.Services84.Wcf.WcfListService.GetReasonListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonsResponse GetReasons(ZenreTix.Services84.Wcf.WcfListService.GetReasonsRequest request);

        /// <summary>
        /// Sold reasons add an All variant, GetAllReasonSold, alongside the usual three forms, so
        /// there are four operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldResponse GetReasonSold(ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllReasonSoldResponse GetAllReasonSold(ZenreTix.Services84.Wcf.WcfListService.GetAllReasonSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldListResponse GetReasonSoldList(ZenreTix.Services84.Wcf.WcfListService.GetReasonSoldListRequest request);

        /// <summary>
        /// Stalled reasons follow the same four-operation shape as sold reasons.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledResponse GetReasonStalled(ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllReasonStalledResponse GetAllReasonStalled(ZenreTix.Services84.Wcf.WcfListService.GetAllReasonStalledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledListResponse GetReasonStalledList(ZenreTix.Services84.Wcf.WcfListService.GetReasonStalledListRequest request);

        /// <summary>
        /// GetResourceEntity and GetSaleStageEntity return entity response types, separate from the
        /// list-style getters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetResourceEntityResponse GetResourceEntity(ZenreTix.Services84.Wcf.WcfListService.GetResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSaleStageEntityResponse GetSaleStageEntity(ZenreTix.Services84.Wcf.WcfListService.GetSaleStageEntityRequest request);

        /// <summary>
        /// Sale type operations number four: GetSaleType, GetSaleTypeEntity, GetAllSaleType and
        /// GetSaleTypeList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeResponse GetSaleType(ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeEntityResponse GetSaleTypeEntity(ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllSaleTypeResponse GetAllSaleType(ZenreTix.Services84.Wcf.WcfListService.GetAllSaleTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeListResponse GetSaleTypeList(ZenreTix.Services84.Wcf.WcfListService.GetSaleTypeListRequest request);

        /// <summary>
        /// Selection category follows the four-operation shape with an All variant.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryResponse GetSelectionCategory(ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllSelectionCategoryResponse GetAllSelectionCategory(ZenreTix.Services84.Wcf.WcfListService.GetAllSelectionCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryListResponse GetSelectionCategoryList(ZenreTix.Services84.Wcf.WcfListService.GetSelectionCategoryListRequest request);

        /// <summary>
        /// Source operations use the plain single, list and plural triple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSourceResponse GetSource(ZenreTix.Services84.Wcf.WcfListService.GetSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSourceListResponse GetSourceList(ZenreTix.Services84.Wcf.WcfListService.GetSourceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetSourcesResponse GetSources(ZenreTix.Services84.Wcf.WcfListService.GetSourcesRequest request);

        /// <summary>
        /// GetTask and GetDocumentTemplateTask are distinct operations, as are GetTasks and
        /// GetDocumentTemplatesTasks below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetTaskResponse GetTask(ZenreTix.Services84.Wcf.WcfListService.GetTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateTaskResponse GetDocumentTemplateTask(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetTaskListResponse GetTaskList(ZenreTix.Services84.Wcf.WcfListService.GetTaskListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetTasksResponse GetTasks(ZenreTix.Services84.Wcf.WcfListService.GetTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatesTasksResponse GetDocumentTemplatesTasks(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatesTasksRequest request);

        /// <summary>
        /// List entity operations: GetListEntity and GetListDefinitions work without a name, and
        /// the ByName variants follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetListEntityResponse GetListEntity(ZenreTix.Services84.Wcf.WcfListService.GetListEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetListDefinitionsResponse GetListDefinitions(ZenreTix.Services84.Wcf.WcfListService.GetListDefinitionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetListEntityByNameResponse GetListEntityByName(ZenreTix.Services84.Wcf.WcfListService.GetListEntityByNameRequest request);

        /// <summary>
        /// SaveListEntityByName coexists with SaveListEntity further down. Both names must remain
        /// distinct on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveListEntityByNameResponse SaveListEntityByName(ZenreTix.Services84.Wcf.WcfListService.SaveListEntityByNameRequest request);

        /// <summary>
        /// DeleteListEntityByName has a counterpart, DeleteListEntity, declared later. Each has its
        /// own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityByNameResponse DeleteListEntityByName(ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveListItemEntityResponse SaveListItemEntity(ZenreTix.Services84.Wcf.WcfListService.SaveListItemEntityRequest request);

        /// <summary>
        /// SortListItems and MoveListItem are separate operations with separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SortListItemsResponse SortListItems(ZenreTix.Services84.Wcf.WcfListService.SortListItemsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.MoveListItemResponse MoveListItem(ZenreTix.Services84.Wcf.WcfListService.MoveListItemRequest request);

        /// <summary>
        /// The visibility operations here are five: two getters and three setters, split between
        /// definition-based and name-based forms and a singular SetVisibleForUserGroup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetVisibleForUserGroupsResponse GetVisibleForUserGroups(ZenreTix.Services84.Wcf.WcfListService.GetVisibleForUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse GetVisibleForUserGroupsFromListName(ZenreTix.Services84.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetVisibleForUserGroupsResponse SetVisibleForUserGroups(ZenreTix.Services84.Wcf.WcfListService.SetVisibleForUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse SetVisibleForUserGroupsFromListName(ZenreTix.Services84.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request);

        /// <summary>
        /// SetVisibleForUserGroup, singular, is its own operation, separate from the plural
        /// SetVisibleForUserGroups.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetVisibleForUserGroupResponse SetVisibleForUserGroup(ZenreTix.Services84.Wcf.WcfListService.SetVisibleForUserGroupRequest request);

        /// <summary>
        /// GetHeadings is separate from the FromName and FromListDefinition heading getters
        /// declared above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetHeadingsResponse GetHeadings(ZenreTix.Services84.Wcf.WcfListService.GetHeadingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse GetHeadingsForListItemFromListName(ZenreTix.Services84.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse SaveHeadingsForListItemFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse SaveHeadingsForListItemFromListName(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// SetHeadingsForListItem is a distinct operation from the two SaveHeadingsForListItem
        /// variants just above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetHeadingsForListItemResponse SetHeadingsForListItem(ZenreTix.Services84.Wcf.WcfListService.SetHeadingsForListItemRequest request);

        /// <summary>
        /// The SetRankOn operations are five, each with its own request type: headings, sale
        /// activity, sale document, project activity and project document.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetRankOnHeadingsResponse SetRankOnHeadings(ZenreTix.Services84.Wcf.WcfListService.SetRankOnHeadingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetRankOnSaleActivityResponse SetRankOnSaleActivity(ZenreTix.Services84.Wcf.WcfListService.SetRankOnSaleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetRankOnSaleDocumentResponse SetRankOnSaleDocument(ZenreTix.Services84.Wcf.WcfListService.SetRankOnSaleDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetRankOnProjectActivityResponse SetRankOnProjectActivity(ZenreTix.Services84.Wcf.WcfListService.SetRankOnProjectActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SetRankOnProjectDocumentResponse SetRankOnProjectDocument(ZenreTix.Services84.Wcf.WcfListService.SetRankOnProjectDocumentRequest request);

        /// <summary>
        /// GetAllFromListDefinition is declared far from its pair GetAllFromListName. Dispatch
        /// ignores position, so the placement does not matter to clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllFromListDefinitionResponse GetAllFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.GetAllFromListDefinitionRequest request);

        /// <summary>
        /// GetCurrencies and GetAllCurrencies are separate operations with separate response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCurrenciesResponse GetCurrencies(ZenreTix.Services84.Wcf.WcfListService.GetCurrenciesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllCurrenciesResponse GetAllCurrencies(ZenreTix.Services84.Wcf.WcfListService.GetAllCurrenciesRequest request);

        /// <summary>
        /// Customer language uses the single, list and plural triple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCustomerLanguageResponse GetCustomerLanguage(ZenreTix.Services84.Wcf.WcfListService.GetCustomerLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCustomerLanguageListResponse GetCustomerLanguageList(ZenreTix.Services84.Wcf.WcfListService.GetCustomerLanguageListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCustomerLanguagesResponse GetCustomerLanguages(ZenreTix.Services84.Wcf.WcfListService.GetCustomerLanguagesRequest request);

        /// <summary>
        /// Delivery terms and delivery types, and then payment terms and payment types, each have
        /// only a singular and a plural operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTermResponse GetDeliveryTerm(ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTermRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTermsResponse GetDeliveryTerms(ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTermsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTypeResponse GetDeliveryType(ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTypesResponse GetDeliveryTypes(ZenreTix.Services84.Wcf.WcfListService.GetDeliveryTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPaymentTermResponse GetPaymentTerm(ZenreTix.Services84.Wcf.WcfListService.GetPaymentTermRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPaymentTermsResponse GetPaymentTerms(ZenreTix.Services84.Wcf.WcfListService.GetPaymentTermsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPaymentTypeResponse GetPaymentType(ZenreTix.Services84.Wcf.WcfListService.GetPaymentTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetPaymentTypesResponse GetPaymentTypes(ZenreTix.Services84.Wcf.WcfListService.GetPaymentTypesRequest request);

        /// <summary>
        /// Department operations use the single, list and plural triple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDepartmentResponse GetDepartment(ZenreTix.Services84.Wcf.WcfListService.GetDepartmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDepartmentListResponse GetDepartmentList(ZenreTix.Services84.Wcf.WcfListService.GetDepartmentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDepartmentsResponse GetDepartments(ZenreTix.Services84.Wcf.WcfListService.GetDepartmentsRequest request);

        /// <summary>
        /// The document template getters here include GetAllDocumentTemplates as a fourth form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateResponse GetDocumentTemplate(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateListResponse GetDocumentTemplateList(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplateListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatesResponse GetDocumentTemplates(ZenreTix.Services84.Wcf.WcfListService.GetDocumentTemplatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllDocumentTemplatesResponse GetAllDocumentTemplates(ZenreTix.Services84.Wcf.WcfListService.GetAllDocumentTemplatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetHeadingEntityResponse GetHeadingEntity(ZenreTix.Services84.Wcf.WcfListService.GetHeadingEntityRequest request);

        /// <summary>
        /// CreateDefaultHeadingFromListDefinition is separate from CreateDefaultHeadingEntity,
        /// declared further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse CreateDefaultHeadingFromListDefinition(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request);

        /// <summary>
        /// GetLanguageInfo, GetLanguageInfoList and GetInstalledLanguages are three separate
        /// language operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLanguageInfoResponse GetLanguageInfo(ZenreTix.Services84.Wcf.WcfListService.GetLanguageInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLanguageInfoListResponse GetLanguageInfoList(ZenreTix.Services84.Wcf.WcfListService.GetLanguageInfoListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetInstalledLanguagesResponse GetInstalledLanguages(ZenreTix.Services84.Wcf.WcfListService.GetInstalledLanguagesRequest request);

        /// <summary>
        /// GetLink and GetLinkList are two separate operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLinkResponse GetLink(ZenreTix.Services84.Wcf.WcfListService.GetLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetLinkListResponse GetLinkList(ZenreTix.Services84.Wcf.WcfListService.GetLinkListRequest request);

        /// <summary>
        /// From here to SaveRelationDefinitionEntity, most entities come as a CreateDefault and
        /// Save pair of separate operations, each with its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse CreateDefaultCurrencyEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveCurrencyEntityResponse SaveCurrencyEntity(ZenreTix.Services84.Wcf.WcfListService.SaveCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse CreateDefaultAmountClassEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveAmountClassEntityResponse SaveAmountClassEntity(ZenreTix.Services84.Wcf.WcfListService.SaveAmountClassEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingEntityResponse CreateDefaultHeadingEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveHeadingEntityResponse SaveHeadingEntity(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListEntityResponse CreateDefaultListEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveListEntityResponse SaveListEntity(ZenreTix.Services84.Wcf.WcfListService.SaveListEntityRequest request);

        /// <summary>
        /// DeleteListEntity sits inside the create and save run. It is the counterpart of
        /// DeleteListEntityByName declared earlier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityResponse DeleteListEntity(ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityRequest request);

        /// <summary>
        /// CreateDefaultListItemEntity has no Save partner in this run. SaveListItemEntity is
        /// declared earlier instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListItemEntityResponse CreateDefaultListItemEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListItemEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse CreateDefaultProjectTypeEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveProjectTypeEntityResponse SaveProjectTypeEntity(ZenreTix.Services84.Wcf.WcfListService.SaveProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultResourceEntityResponse CreateDefaultResourceEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveResourceEntityResponse SaveResourceEntity(ZenreTix.Services84.Wcf.WcfListService.SaveResourceEntityRequest request);

        /// <summary>
        /// DeleteResourceEntity adds a delete to the resource create and save pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.DeleteResourceEntityResponse DeleteResourceEntity(ZenreTix.Services84.Wcf.WcfListService.DeleteResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse CreateDefaultSaleStageEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveSaleStageEntityResponse SaveSaleStageEntity(ZenreTix.Services84.Wcf.WcfListService.SaveSaleStageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse CreateDefaultSaleTypeEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveSaleTypeEntityResponse SaveSaleTypeEntity(ZenreTix.Services84.Wcf.WcfListService.SaveSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse CreateDefaultWebPanelEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveWebPanelEntityResponse SaveWebPanelEntity(ZenreTix.Services84.Wcf.WcfListService.SaveWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultExtAppEntityResponse CreateDefaultExtAppEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveExtAppEntityResponse SaveExtAppEntity(ZenreTix.Services84.Wcf.WcfListService.SaveExtAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse CreateDefaultDocumentTemplateEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveDocumentTemplateEntityResponse SaveDocumentTemplateEntity(ZenreTix.Services84.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse CreateDefaultRelationDefinitionEntity(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveRelationDefinitionEntityResponse SaveRelationDefinitionEntity(ZenreTix.Services84.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request);

        /// <summary>
        /// Business operations use the single, list and plural triple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetBusinessResponse GetBusiness(ZenreTix.Services84.Wcf.WcfListService.GetBusinessRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetBusinessListResponse GetBusinessList(ZenreTix.Services84.Wcf.WcfListService.GetBusinessListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetBusinessesResponse GetBusinesses(ZenreTix.Services84.Wcf.WcfListService.GetBusinessesRequest request);

        /// <summary>
        /// Category and competitor operations each use the same triple.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCategoryResponse GetCategory(ZenreTix.Services84.Wcf.WcfListService.GetCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCategoryListResponse GetCategoryList(ZenreTix.Services84.Wcf.WcfListService.GetCategoryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCategoriesResponse GetCategories(ZenreTix.Services84.Wcf.WcfListService.GetCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCompetitorResponse GetCompetitor(ZenreTix.Services84.Wcf.WcfListService.GetCompetitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCompetitorListResponse GetCompetitorList(ZenreTix.Services84.Wcf.WcfListService.GetCompetitorListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCompetitorsResponse GetCompetitors(ZenreTix.Services84.Wcf.WcfListService.GetCompetitorsRequest request);

        /// <summary>
        /// Country operations number six, including SaveCountry and CreateDefaultCountry, whose
        /// names lack the Entity suffix used by the earlier create and save pairs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCountryResponse GetCountry(ZenreTix.Services84.Wcf.WcfListService.GetCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.SaveCountryResponse SaveCountry(ZenreTix.Services84.Wcf.WcfListService.SaveCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCountryResponse CreateDefaultCountry(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCountryListResponse GetCountryList(ZenreTix.Services84.Wcf.WcfListService.GetCountryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCountriesResponse GetCountries(ZenreTix.Services84.Wcf.WcfListService.GetCountriesRequest request);

        /// <summary>
        /// GetAllCountries is separate from GetCountries. The wire names keep both forms distinct.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAllCountriesResponse GetAllCountries(ZenreTix.Services84.Wcf.WcfListService.GetAllCountriesRequest request);

        /// <summary>
        /// Credited operations use the single, list and plural triple, with GetCrediteds as the
        /// plural name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCreditedResponse GetCredited(ZenreTix.Services84.Wcf.WcfListService.GetCreditedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCreditedListResponse GetCreditedList(ZenreTix.Services84.Wcf.WcfListService.GetCreditedListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCreditedsResponse GetCrediteds(ZenreTix.Services84.Wcf.WcfListService.GetCreditedsRequest request);

        /// <summary>
        /// Currency operations from GetCurrency to GetCurrencyList are eight separate request-reply
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCurrencyResponse GetCurrency(ZenreTix.Services84.Wcf.WcfListService.GetCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetOurCurrencyResponse GetOurCurrency(ZenreTix.Services84.Wcf.WcfListService.GetOurCurrencyRequest request);

        /// <summary>
        /// ChangeCurrency returns its result through ChangeCurrencyResponse. Like every operation
        /// here it is request-reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.ChangeCurrencyResponse ChangeCurrency(ZenreTix.Services84.Wcf.WcfListService.ChangeCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse GetOwnerCompanysCurrency(ZenreTix.Services84.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCurrencyEntityResponse GetCurrencyEntity(ZenreTix.Services84.Wcf.WcfListService.GetCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetBaseCurrencyResponse GetBaseCurrency(ZenreTix.Services84.Wcf.WcfListService.GetBaseCurrencyRequest request);

        /// <summary>
        /// GetAmountClassEntity pairs by name with the CreateDefault and Save amount class
        /// operations above, but it is an independent operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetAmountClassEntityResponse GetAmountClassEntity(ZenreTix.Services84.Wcf.WcfListService.GetAmountClassEntityRequest request);

        /// <summary>
        /// Adding an operation means adding a method with OperationContractAttribute plus its
        /// request and response types. An interface method without the attribute is not part of the
        /// service contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfListService.GetCurrencyListResponse GetCurrencyList(ZenreTix.Services84.Wcf.WcfListService.GetCurrencyListRequest request);
    }
}
