/*
 * Declares the WCF contract published as "List", a large set of two-way operations. Each takes one
 * request object and returns one response object, both typed under WcfListService. Since
 * OperationContractAttribute sets no Name or Action, each operation's action is the contract
 * Namespace, then "/List/", then the method name, and its reply action adds "Response". Many
 * operations come in families whose names differ only by a suffix or prefix: Get, GetList, the
 * plural form, GetAll, FromListDefinition or FromListName, and CreateDefault and Save pairs. WCF
 * needs every operation name to be unique, so each variant is its own operation with its own
 * action and message types. Renaming any method changes the wire contract.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the List web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="List", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfListService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for List")]
    public interface IWcfListService
    {
        /// <summary>
        /// The action ends in "/List/GetDocumentTemplate". The next three names share this prefix,
        /// but each is dispatched only by its own full action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateResponse GetDocumentTemplate(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateListResponse GetDocumentTemplateList(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateListRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplates". It differs from GetDocumentTemplateList
        /// only in its suffix, and the two must keep distinct names for WCF to accept the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesResponse GetDocumentTemplates(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllDocumentTemplates", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllDocumentTemplatesResponse GetAllDocumentTemplates(ZenreTix.Services86.Wcf.WcfListService.GetAllDocumentTemplatesRequest request);

        /// <summary>
        /// The action ends in "/List/GetHeadingEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetHeadingEntityResponse GetHeadingEntity(ZenreTix.Services86.Wcf.WcfListService.GetHeadingEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultHeadingFromListDefinition". It is separate from
        /// CreateDefaultHeadingEntity, which is declared later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse CreateDefaultHeadingFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/GetLanguageInfo".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoResponse GetLanguageInfo(ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoRequest request);

        /// <summary>
        /// The action ends in "/List/GetLanguageInfoList", with its own request type, separate from
        /// GetLanguageInfoRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoListResponse GetLanguageInfoList(ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoListRequest request);

        /// <summary>
        /// The action ends in "/List/GetInstalledLanguages".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetInstalledLanguagesResponse GetInstalledLanguages(ZenreTix.Services86.Wcf.WcfListService.GetInstalledLanguagesRequest request);

        /// <summary>
        /// The action ends in "/List/GetLink".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLinkResponse GetLink(ZenreTix.Services86.Wcf.WcfListService.GetLinkRequest request);

        /// <summary>
        /// The action ends in "/List/GetLinkList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLinkListResponse GetLinkList(ZenreTix.Services86.Wcf.WcfListService.GetLinkListRequest request);

        /// <summary>
        /// The action ends in "/List/GetListEntity". GetListEntityByName is a separate operation
        /// with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListEntityResponse GetListEntity(ZenreTix.Services86.Wcf.WcfListService.GetListEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetListDefinitions".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListDefinitionsResponse GetListDefinitions(ZenreTix.Services86.Wcf.WcfListService.GetListDefinitionsRequest request);

        /// <summary>
        /// The action ends in "/List/GetListEntityByName". The ByName Save and Delete operations
        /// below each have their own action as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListEntityByNameResponse GetListEntityByName(ZenreTix.Services86.Wcf.WcfListService.GetListEntityByNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveListEntityByName". It is distinct from SaveListEntity,
        /// which is declared later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveListEntityByNameResponse SaveListEntityByName(ZenreTix.Services86.Wcf.WcfListService.SaveListEntityByNameRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteListEntityByName". Being two-way, it still returns a
        /// response to the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityByNameResponse DeleteListEntityByName(ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityByNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveListItemEntity". CreateDefaultListItemEntity is declared
        /// much later, and the contract does not order the two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveListItemEntityResponse SaveListItemEntity(ZenreTix.Services86.Wcf.WcfListService.SaveListItemEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SortListItems".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SortListItemsResponse SortListItems(ZenreTix.Services86.Wcf.WcfListService.SortListItemsRequest request);

        /// <summary>
        /// The action ends in "/List/MoveListItem".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.MoveListItemResponse MoveListItem(ZenreTix.Services86.Wcf.WcfListService.MoveListItemRequest request);

        /// <summary>
        /// The action ends in "/List/GetVisibleForUserGroups". The FromListName variant that
        /// follows has a separate request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsResponse GetVisibleForUserGroups(ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsRequest request);

        /// <summary>
        /// The action ends in "/List/GetVisibleForUserGroupsFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse GetVisibleForUserGroupsFromListName(ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SetVisibleForUserGroups".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsResponse SetVisibleForUserGroups(ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsRequest request);

        /// <summary>
        /// The action ends in "/List/SetVisibleForUserGroupsFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse SetVisibleForUserGroupsFromListName(ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request);

        /// <summary>
        /// SetVisibleForUserGroup differs from SetVisibleForUserGroups only by the final "s". Each
        /// is still a distinct operation name, so both are accepted and get separate actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupResponse SetVisibleForUserGroup(ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupRequest request);

        /// <summary>
        /// The action ends in "/List/GetListItemsForUserGroup".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupResponse GetListItemsForUserGroup(ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllTicketPriorities". GetTicketPriority,
        /// GetTicketPriorityList and GetTicketPriorities, declared later, are three further
        /// separate operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllTicketPrioritiesResponse GetAllTicketPriorities(ZenreTix.Services86.Wcf.WcfListService.GetAllTicketPrioritiesRequest request);

        /// <summary>
        /// The action ends in "/List/GetWebPanelEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetWebPanelEntityResponse GetWebPanelEntity(ZenreTix.Services86.Wcf.WcfListService.GetWebPanelEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GenerateNavigationUrl".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GenerateNavigationUrlResponse GenerateNavigationUrl(ZenreTix.Services86.Wcf.WcfListService.GenerateNavigationUrlRequest request);

        /// <summary>
        /// The action ends in "/List/GetWebPanelList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetWebPanelListResponse GetWebPanelList(ZenreTix.Services86.Wcf.WcfListService.GetWebPanelListRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteWebPanel". It is separate from DeleteAppWebPanels below.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteWebPanelResponse DeleteWebPanel(ZenreTix.Services86.Wcf.WcfListService.DeleteWebPanelRequest request);

        /// <summary>
        /// The action ends in "/List/GetAppWebPanels".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAppWebPanelsResponse GetAppWebPanels(ZenreTix.Services86.Wcf.WcfListService.GetAppWebPanelsRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteAppWebPanels", and the reply action adds "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteAppWebPanelsResponse DeleteAppWebPanels(ZenreTix.Services86.Wcf.WcfListService.DeleteAppWebPanelsRequest request);

        /// <summary>
        /// The action ends in "/List/GetWebPanelByProgId".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetWebPanelByProgIdResponse GetWebPanelByProgId(ZenreTix.Services86.Wcf.WcfListService.GetWebPanelByProgIdRequest request);

        /// <summary>
        /// The action ends in "/List/GetExtAppEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetExtAppEntityResponse GetExtAppEntity(ZenreTix.Services86.Wcf.WcfListService.GetExtAppEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateEntity". CreateDefault and Save for this
        /// entity are declared later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateEntityResponse GetDocumentTemplateEntity(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SetDocumentTemplateStream". SaveDocumentTemplateStream, below,
        /// is a different operation with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateStreamResponse SetDocumentTemplateStream(ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateStreamRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateUsedInSalesStage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageResponse GetDocumentTemplateUsedInSalesStage(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateUsedInProjectStage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageResponse GetDocumentTemplateUsedInProjectStage(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateUrl".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUrlResponse GetDocumentTemplateUrl(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUrlRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateProperties".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatePropertiesResponse GetDocumentTemplateProperties(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateLanguages".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateLanguagesResponse GetDocumentTemplateLanguages(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultDocumentTemplateLanguage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageResponse CreateDefaultDocumentTemplateLanguage(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteDocumentTemplateLanguage". The caller waits for
        /// DeleteDocumentTemplateLanguageResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteDocumentTemplateLanguageResponse DeleteDocumentTemplateLanguage(ZenreTix.Services86.Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateExtension".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateExtensionResponse GetDocumentTemplateExtension(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateExtensionRequest request);

        /// <summary>
        /// The action ends in "/List/SetDocumentTemplateFromDocumentTemplate".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse SetDocumentTemplateFromDocumentTemplate(ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateStreamFromId".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateStreamFromIdResponse GetDocumentTemplateStreamFromId(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request);

        /// <summary>
        /// The action ends in "/List/SaveDocumentTemplateStream". Clients must use this exact name,
        /// because SetDocumentTemplateStream maps to a different action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateStreamRequest request);

        /// <summary>
        /// The action ends in "/List/GetPluginList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPluginListResponse GetPluginList(ZenreTix.Services86.Wcf.WcfListService.GetPluginListRequest request);

        /// <summary>
        /// The action ends in "/List/GetPluginCapabilities".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services86.Wcf.WcfListService.GetPluginCapabilitiesRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketStatusList". GetTicketStatuses, next, is a separate
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusListResponse GetTicketStatusList(ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusListRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketStatuses".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusesResponse GetTicketStatuses(ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusesRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketCategoryList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryListResponse GetTicketCategoryList(ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryListRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketCategories".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoriesResponse GetTicketCategories(ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoriesRequest request);

        /// <summary>
        /// The action ends in "/List/GetListItemsForUserGroupFromListName". It is the FromListName
        /// counterpart of GetListItemsForUserGroup, with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupFromListNameResponse GetListItemsForUserGroupFromListName(ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SetListItemsForUserGroup".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupResponse SetListItemsForUserGroup(ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupRequest request);

        /// <summary>
        /// The action ends in "/List/SetListItemsForUserGroupFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupFromListNameResponse SetListItemsForUserGroupFromListName(ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/GetHeadings".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetHeadingsResponse GetHeadings(ZenreTix.Services86.Wcf.WcfListService.GetHeadingsRequest request);

        /// <summary>
        /// The action ends in "/List/GetHeadingsForListItemFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse GetHeadingsForListItemFromListName(ZenreTix.Services86.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveHeadingsForListItemFromListDefinition". The FromListName
        /// form that follows is a separate operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse SaveHeadingsForListItemFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/SaveHeadingsForListItemFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse SaveHeadingsForListItemFromListName(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/GetListItemsForHeading".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingResponse GetListItemsForHeading(ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingRequest request);

        /// <summary>
        /// The action ends in "/List/GetListItemsForHeadingFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingFromListNameResponse GetListItemsForHeadingFromListName(ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SetListItemsForHeading".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingResponse SetListItemsForHeading(ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingRequest request);

        /// <summary>
        /// The action ends in "/List/SetListItemsForHeadingFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingFromListNameResponse SetListItemsForHeadingFromListName(ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SetHeadingsForListItem". It is distinct from the two
        /// SaveHeadingsForListItem operations above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetHeadingsForListItemResponse SetHeadingsForListItem(ZenreTix.Services86.Wcf.WcfListService.SetHeadingsForListItemRequest request);

        /// <summary>
        /// The five SetRankOn operations each have their own action. This one ends in
        /// "/List/SetRankOnHeadings".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetRankOnHeadingsResponse SetRankOnHeadings(ZenreTix.Services86.Wcf.WcfListService.SetRankOnHeadingsRequest request);

        /// <summary>
        /// The action ends in "/List/SetRankOnSaleActivity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleActivityResponse SetRankOnSaleActivity(ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleActivityRequest request);

        /// <summary>
        /// The action ends in "/List/SetRankOnSaleDocument".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleDocumentResponse SetRankOnSaleDocument(ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleDocumentRequest request);

        /// <summary>
        /// The action ends in "/List/SetRankOnProjectActivity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectActivityResponse SetRankOnProjectActivity(ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectActivityRequest request);

        /// <summary>
        /// The action ends in "/List/SetRankOnProjectDocument", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectDocumentResponse SetRankOnProjectDocument(ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectDocumentRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllFromListDefinition". Many operations below come in
        /// FromListDefinition and FromListName pairs with separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllFromListDefinitionResponse GetAllFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.GetAllFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllFromListNameResponse GetAllFromListName(ZenreTix.Services86.Wcf.WcfListService.GetAllFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveAllFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListDefinitionResponse SaveAllFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/SaveAllFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListNameResponse SaveAllFromListName(ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/AddFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.AddFromListDefinitionResponse AddFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.AddFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/AddFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.AddFromListNameResponse AddFromListName(ZenreTix.Services86.Wcf.WcfListService.AddFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/GetPosition". GetPositionList and GetPositions are separate
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPositionResponse GetPosition(ZenreTix.Services86.Wcf.WcfListService.GetPositionRequest request);

        /// <summary>
        /// The action ends in "/List/GetPositionList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPositionListResponse GetPositionList(ZenreTix.Services86.Wcf.WcfListService.GetPositionListRequest request);

        /// <summary>
        /// The action ends in "/List/GetPositions".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPositionsResponse GetPositions(ZenreTix.Services86.Wcf.WcfListService.GetPositionsRequest request);

        /// <summary>
        /// The action ends in "/List/GetPriority". It is unrelated at the contract level to
        /// GetTicketPriority.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPriorityResponse GetPriority(ZenreTix.Services86.Wcf.WcfListService.GetPriorityRequest request);

        /// <summary>
        /// The action ends in "/List/GetPriorityList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPriorityListResponse GetPriorityList(ZenreTix.Services86.Wcf.WcfListService.GetPriorityListRequest request);

        /// <summary>
        /// The action ends in "/List/GetPriorities".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPrioritiesResponse GetPriorities(ZenreTix.Services86.Wcf.WcfListService.GetPrioritiesRequest request);

        /// <summary>
        /// The action ends in "/List/GetProductCategory".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProductCategoryResponse GetProductCategory(ZenreTix.Services86.Wcf.WcfListService.GetProductCategoryRequest request);

        /// <summary>
        /// The action ends in "/List/GetProductCategories".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProductCategoriesResponse GetProductCategories(ZenreTix.Services86.Wcf.WcfListService.GetProductCategoriesRequest request);

        /// <summary>
        /// The action ends in "/List/GetProductFamily".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProductFamilyResponse GetProductFamily(ZenreTix.Services86.Wcf.WcfListService.GetProductFamilyRequest request);

        /// <summary>
        /// The action ends in "/List/GetProductFamilies".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProductFamiliesResponse GetProductFamilies(ZenreTix.Services86.Wcf.WcfListService.GetProductFamiliesRequest request);

        /// <summary>
        /// The action ends in "/List/GetProductType".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProductTypeResponse GetProductType(ZenreTix.Services86.Wcf.WcfListService.GetProductTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetProductTypes".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProductTypesResponse GetProductTypes(ZenreTix.Services86.Wcf.WcfListService.GetProductTypesRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectStatus".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusResponse GetProjectStatus(ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteProjectStatus". It is two-way, so
        /// DeleteProjectStatusResponse is returned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteProjectStatusResponse DeleteProjectStatus(ZenreTix.Services86.Wcf.WcfListService.DeleteProjectStatusRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectStatusList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusListResponse GetProjectStatusList(ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusListRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectStatuses".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusesResponse GetProjectStatuses(ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusesRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectType". GetProjectTypeEntity, next, has a separate
        /// request and response pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeResponse GetProjectType(ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectTypeEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeEntityResponse GetProjectTypeEntity(ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectTypeList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeListResponse GetProjectTypeList(ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeListRequest request);

        /// <summary>
        /// The action ends in "/List/GetProjectTypes".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetProjectTypesResponse GetProjectTypes(ZenreTix.Services86.Wcf.WcfListService.GetProjectTypesRequest request);

        /// <summary>
        /// The action ends in "/List/GetRating".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetRatingResponse GetRating(ZenreTix.Services86.Wcf.WcfListService.GetRatingRequest request);

        /// <summary>
        /// The action ends in "/List/GetRatingList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetRatingListResponse GetRatingList(ZenreTix.Services86.Wcf.WcfListService.GetRatingListRequest request);

        /// <summary>
        /// The action ends in "/List/GetRatings".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetRatingsResponse GetRatings(ZenreTix.Services86.Wcf.WcfListService.GetRatingsRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllSaleStages".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllSaleStagesResponse GetAllSaleStages(ZenreTix.Services86.Wcf.WcfListService.GetAllSaleStagesRequest request);

        /// <summary>
        /// The action ends in "/List/GetReason". The ReasonSold and ReasonStalled families below
        /// have their own actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonResponse GetReason(ZenreTix.Services86.Wcf.WcfListService.GetReasonRequest request);

        /// <summary>
        /// The action ends in "/List/GetReasonList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonListResponse GetReasonList(ZenreTix.Services86.Wcf.WcfListService.GetReasonListRequest request);

        /// <summary>
        /// The action ends in "/List/GetReasons".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonsResponse GetReasons(ZenreTix.Services86.Wcf.WcfListService.GetReasonsRequest request);

        /// <summary>
        /// The action ends in "/List/GetReasonSold". GetAllReasonSold and GetReasonSoldList are
        /// declared much later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldResponse GetReasonSold(ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteAllFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListDefinitionResponse DeleteAllFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteAllFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListNameResponse DeleteAllFromListName(ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/GetFromListDefinition". It is distinct from
        /// GetAllFromListDefinition by name, and so by action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetFromListDefinitionResponse GetFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.GetFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/GetFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetFromListNameResponse GetFromListName(ZenreTix.Services86.Wcf.WcfListService.GetFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveFromListDefinitionResponse SaveFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.SaveFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/SaveFromListName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveFromListNameResponse SaveFromListName(ZenreTix.Services86.Wcf.WcfListService.SaveFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteFromListDefinitionResponse DeleteFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.DeleteFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteFromListName", and the reply action adds "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteFromListNameResponse DeleteFromListName(ZenreTix.Services86.Wcf.WcfListService.DeleteFromListNameRequest request);

        /// <summary>
        /// The action ends in "/List/GetHeadingsFromName". This family uses "FromName" rather than
        /// "FromListName", and clients must match that exact spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromNameResponse GetHeadingsFromName(ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromNameRequest request);

        /// <summary>
        /// The action ends in "/List/GetHeadingsFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromListDefinitionResponse GetHeadingsFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/SaveHeadingsFromName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromNameResponse SaveHeadingsFromName(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveHeadingsFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromListDefinitionResponse SaveHeadingsFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// SaveHeadingFromName differs from SaveHeadingsFromName only by the plural "s", and each
        /// keeps its own action. This one ends in "/List/SaveHeadingFromName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromNameResponse SaveHeadingFromName(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromNameRequest request);

        /// <summary>
        /// The action ends in "/List/SaveHeadingFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromListDefinitionResponse SaveHeadingFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteAllHeadingsFromName".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromNameResponse DeleteAllHeadingsFromName(ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromNameRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteAllHeadingsFromListDefinition".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse DeleteAllHeadingsFromListDefinition(ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// The action ends in "/List/GetLocalizedText". The five LocalizedText variants that follow
        /// each have their own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextResponse GetLocalizedText(ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextRequest request);

        /// <summary>
        /// The action ends in "/List/GetLocalizedTextByType".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextByTypeResponse GetLocalizedTextByType(ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextByTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetLocalizedTextList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextListResponse GetLocalizedTextList(ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextListRequest request);

        /// <summary>
        /// The action ends in "/List/GetLocalizedTexts".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsResponse GetLocalizedTexts(ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsRequest request);

        /// <summary>
        /// The action ends in "/List/GetLocalizedTextsByLanguageId".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse GetLocalizedTextsByLanguageId(ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest request);

        /// <summary>
        /// The action ends in "/List/GetLocalizedTextsByType". It differs from
        /// GetLocalizedTextByType only by the plural "s".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByTypeResponse GetLocalizedTextsByType(ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetMrMrs". The name is part of the wire contract, so it must
        /// be kept as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetMrMrsResponse GetMrMrs(ZenreTix.Services86.Wcf.WcfListService.GetMrMrsRequest request);

        /// <summary>
        /// The action ends in "/List/GetMrMrsList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetMrMrsListResponse GetMrMrsList(ZenreTix.Services86.Wcf.WcfListService.GetMrMrsListRequest request);

        /// <summary>
        /// The action ends in "/List/GetMrMrses". Renaming it would break existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetMrMrsesResponse GetMrMrses(ZenreTix.Services86.Wcf.WcfListService.GetMrMrsesRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllReasonSold".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllReasonSoldResponse GetAllReasonSold(ZenreTix.Services86.Wcf.WcfListService.GetAllReasonSoldRequest request);

        /// <summary>
        /// The action ends in "/List/GetReasonSoldList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldListResponse GetReasonSoldList(ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldListRequest request);

        /// <summary>
        /// The action ends in "/List/GetReasonStalled".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledResponse GetReasonStalled(ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllReasonStalled".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllReasonStalledResponse GetAllReasonStalled(ZenreTix.Services86.Wcf.WcfListService.GetAllReasonStalledRequest request);

        /// <summary>
        /// The action ends in "/List/GetReasonStalledList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledListResponse GetReasonStalledList(ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledListRequest request);

        /// <summary>
        /// The action ends in "/List/GetResourceEntity". CreateDefault, Save and Delete for this
        /// entity are declared later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetResourceEntityResponse GetResourceEntity(ZenreTix.Services86.Wcf.WcfListService.GetResourceEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetSaleStageEntity". It is separate from GetAllSaleStages
        /// above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSaleStageEntityResponse GetSaleStageEntity(ZenreTix.Services86.Wcf.WcfListService.GetSaleStageEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetSaleType".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeResponse GetSaleType(ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetSaleTypeEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeEntityResponse GetSaleTypeEntity(ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetSaleTypeList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeListResponse GetSaleTypeList(ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeListRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllSaleType". GetAllSaleTypeEntities, next, is a different
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeResponse GetAllSaleType(ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllSaleTypeEntities".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeEntitiesResponse GetAllSaleTypeEntities(ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeEntitiesRequest request);

        /// <summary>
        /// The action ends in "/List/GetSelectionCategory".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryResponse GetSelectionCategory(ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllSelectionCategory".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllSelectionCategoryResponse GetAllSelectionCategory(ZenreTix.Services86.Wcf.WcfListService.GetAllSelectionCategoryRequest request);

        /// <summary>
        /// The action ends in "/List/GetSelectionCategoryList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryListResponse GetSelectionCategoryList(ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryListRequest request);

        /// <summary>
        /// The action ends in "/List/GetSource". The Consent source operations declared later are
        /// unrelated at the contract level.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSourceResponse GetSource(ZenreTix.Services86.Wcf.WcfListService.GetSourceRequest request);

        /// <summary>
        /// The action ends in "/List/GetSourceList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSourceListResponse GetSourceList(ZenreTix.Services86.Wcf.WcfListService.GetSourceListRequest request);

        /// <summary>
        /// The action ends in "/List/GetSources".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetSourcesResponse GetSources(ZenreTix.Services86.Wcf.WcfListService.GetSourcesRequest request);

        /// <summary>
        /// The action ends in "/List/GetTask".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTaskResponse GetTask(ZenreTix.Services86.Wcf.WcfListService.GetTaskRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplateTask".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateTaskResponse GetDocumentTemplateTask(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateTaskRequest request);

        /// <summary>
        /// The action ends in "/List/GetTaskList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTaskListResponse GetTaskList(ZenreTix.Services86.Wcf.WcfListService.GetTaskListRequest request);

        /// <summary>
        /// The action ends in "/List/GetTasks".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTasksResponse GetTasks(ZenreTix.Services86.Wcf.WcfListService.GetTasksRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTemplatesTasks", with a plural "Templates", unlike
        /// GetDocumentTemplateTask.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesTasksResponse GetDocumentTemplatesTasks(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesTasksRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllTasks".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllTasksResponse GetAllTasks(ZenreTix.Services86.Wcf.WcfListService.GetAllTasksRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketPriority".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityResponse GetTicketPriority(ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketPriorityList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityListResponse GetTicketPriorityList(ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityListRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketPriorities". It is separate from
        /// GetAllTicketPriorities, which was declared earlier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketPrioritiesResponse GetTicketPriorities(ZenreTix.Services86.Wcf.WcfListService.GetTicketPrioritiesRequest request);

        /// <summary>
        /// The action ends in "/List/GetCredited".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCreditedResponse GetCredited(ZenreTix.Services86.Wcf.WcfListService.GetCreditedRequest request);

        /// <summary>
        /// The action ends in "/List/GetCreditedList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCreditedListResponse GetCreditedList(ZenreTix.Services86.Wcf.WcfListService.GetCreditedListRequest request);

        /// <summary>
        /// The action ends in "/List/GetCrediteds". The name is fixed by the wire contract, so it
        /// must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCreditedsResponse GetCrediteds(ZenreTix.Services86.Wcf.WcfListService.GetCreditedsRequest request);

        /// <summary>
        /// The action ends in "/List/GetCurrency". Several more currency operations follow, each
        /// with its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCurrencyResponse GetCurrency(ZenreTix.Services86.Wcf.WcfListService.GetCurrencyRequest request);

        /// <summary>
        /// The action ends in "/List/GetOurCurrency".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetOurCurrencyResponse GetOurCurrency(ZenreTix.Services86.Wcf.WcfListService.GetOurCurrencyRequest request);

        /// <summary>
        /// The action ends in "/List/ChangeCurrency". The caller waits for ChangeCurrencyResponse
        /// or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.ChangeCurrencyResponse ChangeCurrency(ZenreTix.Services86.Wcf.WcfListService.ChangeCurrencyRequest request);

        /// <summary>
        /// The action ends in "/List/GetOwnerCompanysCurrency". Its spelling is part of the wire
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse GetOwnerCompanysCurrency(ZenreTix.Services86.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request);

        /// <summary>
        /// The action ends in "/List/GetCurrencyEntity". CreateDefaultCurrencyEntity and
        /// SaveCurrencyEntity are declared later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCurrencyEntityResponse GetCurrencyEntity(ZenreTix.Services86.Wcf.WcfListService.GetCurrencyEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetBaseCurrency".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetBaseCurrencyResponse GetBaseCurrency(ZenreTix.Services86.Wcf.WcfListService.GetBaseCurrencyRequest request);

        /// <summary>
        /// The action ends in "/List/GetAmountClassEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAmountClassEntityResponse GetAmountClassEntity(ZenreTix.Services86.Wcf.WcfListService.GetAmountClassEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetCurrencyList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCurrencyListResponse GetCurrencyList(ZenreTix.Services86.Wcf.WcfListService.GetCurrencyListRequest request);

        /// <summary>
        /// The action ends in "/List/GetCurrencies".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCurrenciesResponse GetCurrencies(ZenreTix.Services86.Wcf.WcfListService.GetCurrenciesRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllCurrencies". It is distinct from GetCurrencies by name,
        /// and so by action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllCurrenciesResponse GetAllCurrencies(ZenreTix.Services86.Wcf.WcfListService.GetAllCurrenciesRequest request);

        /// <summary>
        /// The action ends in "/List/GetCustomerLanguage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageResponse GetCustomerLanguage(ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageRequest request);

        /// <summary>
        /// The action ends in "/List/GetCustomerLanguageList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageListResponse GetCustomerLanguageList(ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageListRequest request);

        /// <summary>
        /// The action ends in "/List/GetCustomerLanguages".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguagesResponse GetCustomerLanguages(ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguagesRequest request);

        /// <summary>
        /// The action ends in "/List/GetDeliveryTerm".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermResponse GetDeliveryTerm(ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermRequest request);

        /// <summary>
        /// The action ends in "/List/GetDeliveryTerms".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermsResponse GetDeliveryTerms(ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermsRequest request);

        /// <summary>
        /// The action ends in "/List/GetDeliveryType".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypeResponse GetDeliveryType(ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetDeliveryTypes".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypesResponse GetDeliveryTypes(ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypesRequest request);

        /// <summary>
        /// The action ends in "/List/GetPaymentTerm".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermResponse GetPaymentTerm(ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermRequest request);

        /// <summary>
        /// The action ends in "/List/GetPaymentTerms".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermsResponse GetPaymentTerms(ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermsRequest request);

        /// <summary>
        /// The action ends in "/List/GetPaymentType".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypeResponse GetPaymentType(ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypeRequest request);

        /// <summary>
        /// The action ends in "/List/GetPaymentTypes".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypesResponse GetPaymentTypes(ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypesRequest request);

        /// <summary>
        /// The action ends in "/List/GetDepartment".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDepartmentResponse GetDepartment(ZenreTix.Services86.Wcf.WcfListService.GetDepartmentRequest request);

        /// <summary>
        /// The action ends in "/List/GetDepartmentList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDepartmentListResponse GetDepartmentList(ZenreTix.Services86.Wcf.WcfListService.GetDepartmentListRequest request);

        /// <summary>
        /// The action ends in "/List/GetDepartments".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDepartmentsResponse GetDepartments(ZenreTix.Services86.Wcf.WcfListService.GetDepartmentsRequest request);

        /// <summary>
        /// The CreateDefault and Save pairs start here. The contract does not order them:
        /// CreateDefaultCurrencyEntity and SaveCurrencyEntity are independent calls with separate
        /// message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse CreateDefaultCurrencyEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveCurrencyEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityResponse SaveCurrencyEntity(ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultAmountClassEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse CreateDefaultAmountClassEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveAmountClassEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityResponse SaveAmountClassEntity(ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultHeadingEntity". It is separate from
        /// CreateDefaultHeadingFromListDefinition, declared earlier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityResponse CreateDefaultHeadingEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveHeadingEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityResponse SaveHeadingEntity(ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultListEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityResponse CreateDefaultListEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveListEntity". It is distinct from SaveListEntityByName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveListEntityResponse SaveListEntity(ZenreTix.Services86.Wcf.WcfListService.SaveListEntityRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteListEntity". It is distinct from DeleteListEntityByName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityResponse DeleteListEntity(ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultListItemEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityResponse CreateDefaultListItemEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultProjectTypeEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse CreateDefaultProjectTypeEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveProjectTypeEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityResponse SaveProjectTypeEntity(ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultResourceEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityResponse CreateDefaultResourceEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveResourceEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityResponse SaveResourceEntity(ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteResourceEntity", and the reply action adds "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityResponse DeleteResourceEntity(ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultSaleStageEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse CreateDefaultSaleStageEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveSaleStageEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityResponse SaveSaleStageEntity(ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultSaleTypeEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse CreateDefaultSaleTypeEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveSaleTypeEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityResponse SaveSaleTypeEntity(ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultWebPanelEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse CreateDefaultWebPanelEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveWebPanelEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityResponse SaveWebPanelEntity(ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultExtAppEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityResponse CreateDefaultExtAppEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveExtAppEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityResponse SaveExtAppEntity(ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultDocumentTemplateEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse CreateDefaultDocumentTemplateEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveDocumentTemplateEntity". It is separate from
        /// SaveDocumentTemplateStream.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityResponse SaveDocumentTemplateEntity(ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetDocumentTypesForPlugin".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetDocumentTypesForPluginResponse GetDocumentTypesForPlugin(ZenreTix.Services86.Wcf.WcfListService.GetDocumentTypesForPluginRequest request);

        /// <summary>
        /// The action ends in "/List/GetRelationDefinitionEntity". Its CreateDefault and Save
        /// operations are declared further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetRelationDefinitionEntityResponse GetRelationDefinitionEntity(ZenreTix.Services86.Wcf.WcfListService.GetRelationDefinitionEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveQuickReplies".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveQuickRepliesResponse SaveQuickReplies(ZenreTix.Services86.Wcf.WcfListService.SaveQuickRepliesRequest request);

        /// <summary>
        /// The action ends in "/List/GetQuickReplies".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetQuickRepliesResponse GetQuickReplies(ZenreTix.Services86.Wcf.WcfListService.GetQuickRepliesRequest request);

        /// <summary>
        /// The action ends in "/List/GetConsentPurpose". The Consent and LegalBase families each
        /// pair Get and Save operations with separate message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeResponse GetConsentPurpose(ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeRequest request);

        /// <summary>
        /// The action ends in "/List/SaveConsentPurpose".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveConsentPurposeResponse SaveConsentPurpose(ZenreTix.Services86.Wcf.WcfListService.SaveConsentPurposeRequest request);

        /// <summary>
        /// The action ends in "/List/SetEmarketingStrictMode". It is still two-way, so a response
        /// message is returned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SetEmarketingStrictModeResponse SetEmarketingStrictMode(ZenreTix.Services86.Wcf.WcfListService.SetEmarketingStrictModeRequest request);

        /// <summary>
        /// The action ends in "/List/GetEmarketingStrictMode".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetEmarketingStrictModeResponse GetEmarketingStrictMode(ZenreTix.Services86.Wcf.WcfListService.GetEmarketingStrictModeRequest request);

        /// <summary>
        /// The action ends in "/List/GetConsentPurposeList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeListResponse GetConsentPurposeList(ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeListRequest request);

        /// <summary>
        /// The action ends in "/List/GetConsentPurposes".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposesResponse GetConsentPurposes(ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposesRequest request);

        /// <summary>
        /// The action ends in "/List/GetConsentSource".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceResponse GetConsentSource(ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceRequest request);

        /// <summary>
        /// The action ends in "/List/SaveConsentSource".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveConsentSourceResponse SaveConsentSource(ZenreTix.Services86.Wcf.WcfListService.SaveConsentSourceRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllConsentSource".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllConsentSourceResponse GetAllConsentSource(ZenreTix.Services86.Wcf.WcfListService.GetAllConsentSourceRequest request);

        /// <summary>
        /// The action ends in "/List/GetConsentSourceList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceListResponse GetConsentSourceList(ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceListRequest request);

        /// <summary>
        /// The action ends in "/List/GetConsentSources".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetConsentSourcesResponse GetConsentSources(ZenreTix.Services86.Wcf.WcfListService.GetConsentSourcesRequest request);

        /// <summary>
        /// The action ends in "/List/GetLegalBase".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseResponse GetLegalBase(ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseRequest request);

        /// <summary>
        /// The action ends in "/List/SaveLegalBase".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveLegalBaseResponse SaveLegalBase(ZenreTix.Services86.Wcf.WcfListService.SaveLegalBaseRequest request);

        /// <summary>
        /// The action ends in "/List/GetAllLegalBase".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllLegalBaseResponse GetAllLegalBase(ZenreTix.Services86.Wcf.WcfListService.GetAllLegalBaseRequest request);

        /// <summary>
        /// The action ends in "/List/GetLegalBaseList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseListResponse GetLegalBaseList(ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseListRequest request);

        /// <summary>
        /// The action ends in "/List/GetLegalBases".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetLegalBasesResponse GetLegalBases(ZenreTix.Services86.Wcf.WcfListService.GetLegalBasesRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketCategoryEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryEntityResponse GetTicketCategoryEntity(ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryEntityRequest request);

        /// <summary>
        /// The action ends in "/List/MoveAllTickets". The call is synchronous, so the client waits
        /// for the whole operation to finish.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.MoveAllTicketsResponse MoveAllTickets(ZenreTix.Services86.Wcf.WcfListService.MoveAllTicketsRequest request);

        /// <summary>
        /// The action ends in "/List/RebuildFullnames". It is synchronous too, so the caller waits
        /// until RebuildFullnamesResponse or a fault is returned.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.RebuildFullnamesResponse RebuildFullnames(ZenreTix.Services86.Wcf.WcfListService.RebuildFullnamesRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketPriorityEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityEntityResponse GetTicketPriorityEntity(ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetTicketStatusEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusEntityResponse GetTicketStatusEntity(ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GlobalChangeTicketStatus", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GlobalChangeTicketStatusResponse GlobalChangeTicketStatus(ZenreTix.Services86.Wcf.WcfListService.GlobalChangeTicketStatusRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultRelationDefinitionEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse CreateDefaultRelationDefinitionEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveRelationDefinitionEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveRelationDefinitionEntityResponse SaveRelationDefinitionEntity(ZenreTix.Services86.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request);

        /// <summary>
        /// The TicketCategory, TicketPriority and TicketStatus entities each get CreateDefault,
        /// Save and Delete operations, nine actions in all. This one ends in
        /// "/List/CreateDefaultTicketCategoryEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketCategoryEntityResponse CreateDefaultTicketCategoryEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketCategoryEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveTicketCategoryEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveTicketCategoryEntityResponse SaveTicketCategoryEntity(ZenreTix.Services86.Wcf.WcfListService.SaveTicketCategoryEntityRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteTicketCategoryEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteTicketCategoryEntityResponse DeleteTicketCategoryEntity(ZenreTix.Services86.Wcf.WcfListService.DeleteTicketCategoryEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultTicketPriorityEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketPriorityEntityResponse CreateDefaultTicketPriorityEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketPriorityEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveTicketPriorityEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveTicketPriorityEntityResponse SaveTicketPriorityEntity(ZenreTix.Services86.Wcf.WcfListService.SaveTicketPriorityEntityRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteTicketPriorityEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteTicketPriorityEntityResponse DeleteTicketPriorityEntity(ZenreTix.Services86.Wcf.WcfListService.DeleteTicketPriorityEntityRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultTicketStatusEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketStatusEntityResponse CreateDefaultTicketStatusEntity(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketStatusEntityRequest request);

        /// <summary>
        /// The action ends in "/List/SaveTicketStatusEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveTicketStatusEntityResponse SaveTicketStatusEntity(ZenreTix.Services86.Wcf.WcfListService.SaveTicketStatusEntityRequest request);

        /// <summary>
        /// The action ends in "/List/DeleteTicketStatusEntity".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.DeleteTicketStatusEntityResponse DeleteTicketStatusEntity(ZenreTix.Services86.Wcf.WcfListService.DeleteTicketStatusEntityRequest request);

        /// <summary>
        /// The action ends in "/List/GetBusiness". The remaining families follow the Get, GetList
        /// and plural pattern, with a separate action for each.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetBusinessResponse GetBusiness(ZenreTix.Services86.Wcf.WcfListService.GetBusinessRequest request);

        /// <summary>
        /// The action ends in "/List/GetBusinessList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetBusinessListResponse GetBusinessList(ZenreTix.Services86.Wcf.WcfListService.GetBusinessListRequest request);

        /// <summary>
        /// The action ends in "/List/GetBusinesses".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetBusinessesResponse GetBusinesses(ZenreTix.Services86.Wcf.WcfListService.GetBusinessesRequest request);

        /// <summary>
        /// The action ends in "/List/GetCategory". It is unrelated at the contract level to
        /// GetTicketCategoryList or GetProductCategory.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCategoryResponse GetCategory(ZenreTix.Services86.Wcf.WcfListService.GetCategoryRequest request);

        /// <summary>
        /// The action ends in "/List/GetCategoryList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCategoryListResponse GetCategoryList(ZenreTix.Services86.Wcf.WcfListService.GetCategoryListRequest request);

        /// <summary>
        /// The action ends in "/List/GetCategories".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCategoriesResponse GetCategories(ZenreTix.Services86.Wcf.WcfListService.GetCategoriesRequest request);

        /// <summary>
        /// The action ends in "/List/GetCompetitor".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCompetitorResponse GetCompetitor(ZenreTix.Services86.Wcf.WcfListService.GetCompetitorRequest request);

        /// <summary>
        /// The action ends in "/List/GetCompetitorList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCompetitorListResponse GetCompetitorList(ZenreTix.Services86.Wcf.WcfListService.GetCompetitorListRequest request);

        /// <summary>
        /// The action ends in "/List/GetCompetitors".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCompetitorsResponse GetCompetitors(ZenreTix.Services86.Wcf.WcfListService.GetCompetitorsRequest request);

        /// <summary>
        /// The action ends in "/List/GetCountry". SaveCountry and CreateDefaultCountry follow it
        /// with no call order imposed by the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCountryResponse GetCountry(ZenreTix.Services86.Wcf.WcfListService.GetCountryRequest request);

        /// <summary>
        /// The action ends in "/List/SaveCountry".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.SaveCountryResponse SaveCountry(ZenreTix.Services86.Wcf.WcfListService.SaveCountryRequest request);

        /// <summary>
        /// The action ends in "/List/CreateDefaultCountry". Unlike most CreateDefault operations
        /// here, its name has no "Entity" suffix, and clients must match that.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCountryResponse CreateDefaultCountry(ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCountryRequest request);

        /// <summary>
        /// The action ends in "/List/GetCountryList".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCountryListResponse GetCountryList(ZenreTix.Services86.Wcf.WcfListService.GetCountryListRequest request);

        /// <summary>
        /// The action ends in "/List/GetCountries".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetCountriesResponse GetCountries(ZenreTix.Services86.Wcf.WcfListService.GetCountriesRequest request);

        /// <summary>
        /// This is the last List operation, with an action ending in "/List/GetAllCountries".
        /// Adding an operation here changes the published WSDL and requires a matching method in
        /// every implementing class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfListService.GetAllCountriesResponse GetAllCountries(ZenreTix.Services86.Wcf.WcfListService.GetAllCountriesRequest request);
    }
}
