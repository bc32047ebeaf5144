/*
 * Serves the operations of IWcfListService as one-line adapters over ListAgent. Every method
 * passes its request and a lambda to the inherited Execute. The lambda receives the agent, copies
 * request fields into the matching agent method in the order that method declares them, and puts
 * the result into the Response property of a new response object. When the agent method returns
 * nothing, the lambda calls it first and then returns a response with no fields set. The class
 * declares no fields, so nothing carries over between calls here. How the agent is obtained, and
 * what surrounds the lambda, is decided inside Execute.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfListService: each operation runs on the versioned ListAgent.
    /// </summary>
    public class ListService : SoWcfService<ZenreTix.Services86.ListAgent>, IWcfListService
    {
        /// <summary>
        /// Looks up one template by request.DocumentTemplateId and puts the agent's result into
        /// Response unchanged. This layer checks nothing, so the agent decides what a missing id
        /// yields.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateResponse GetDocumentTemplate(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateRequest request)
        {
            // The lambda reads request.DocumentTemplateId only when Execute invokes it, not when
            // this method is entered.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateResponse { Response = agent.GetDocumentTemplate(request.DocumentTemplateId) });
        }

        /// <summary>
        /// Sends the whole request.DocumentTemplateIds array to the agent in one call. This code
        /// gives an empty or null array no special handling.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateListResponse GetDocumentTemplateList(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateListResponse { Response = agent.GetDocumentTemplateList(request.DocumentTemplateIds) });
        }

        /// <summary>
        /// The request has no fields that the lambda reads. It is only handed to Execute, and the
        /// agent alone decides which templates come back.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesResponse GetDocumentTemplates(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesResponse { Response = agent.GetDocumentTemplates() });
        }

        /// <summary>
        /// request.IncludeDeleted is forwarded as is. For example, a request with true makes the
        /// lambda call agent.GetAllDocumentTemplates(true).
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllDocumentTemplatesResponse GetAllDocumentTemplates(global::ZenreTix.Services86.Wcf.WcfListService.GetAllDocumentTemplatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllDocumentTemplatesResponse { Response = agent.GetAllDocumentTemplates(request.IncludeDeleted) });
        }

        /// <summary>
        /// Reads one heading by request.HeadingEntityId and returns the agent's entity in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingEntityResponse GetHeadingEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingEntityResponse { Response = agent.GetHeadingEntity(request.HeadingEntityId) });
        }

        /// <summary>
        /// Asks the agent for a heading built from the list definition request.UdListDefinitionId.
        /// This method saves nothing itself; it only returns what the agent gives back.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse CreateDefaultHeadingFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse { Response = agent.CreateDefaultHeadingFromListDefinition(request.UdListDefinitionId) });
        }

        /// <summary>
        /// One language info record, looked up by request.LanguageInfoId and returned unchanged in
        /// Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoResponse GetLanguageInfo(global::ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoResponse { Response = agent.GetLanguageInfo(request.LanguageInfoId) });
        }

        /// <summary>
        /// Batch form of GetLanguageInfo. The array in request.LanguageInfoIds goes to the agent in
        /// a single call, not one call per id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoListResponse GetLanguageInfoList(global::ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLanguageInfoListResponse { Response = agent.GetLanguageInfoList(request.LanguageInfoIds) });
        }

        /// <summary>
        /// A parameterless agent call; the request carries nothing that the lambda reads.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetInstalledLanguagesResponse GetInstalledLanguages(global::ZenreTix.Services86.Wcf.WcfListService.GetInstalledLanguagesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetInstalledLanguagesResponse { Response = agent.GetInstalledLanguages() });
        }

        /// <summary>
        /// One link, looked up by request.LinkId and wrapped in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLinkResponse GetLink(global::ZenreTix.Services86.Wcf.WcfListService.GetLinkRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLinkResponse { Response = agent.GetLink(request.LinkId) });
        }

        /// <summary>
        /// Batch link lookup: request.LinkIds is passed whole to one agent call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLinkListResponse GetLinkList(global::ZenreTix.Services86.Wcf.WcfListService.GetLinkListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLinkListResponse { Response = agent.GetLinkList(request.LinkIds) });
        }

        /// <summary>
        /// One list entity by request.ListEntityId. The name-keyed lookup further down reaches the
        /// same kind of entity through a different agent method.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListEntityResponse GetListEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetListEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListEntityResponse { Response = agent.GetListEntity(request.ListEntityId) });
        }

        /// <summary>
        /// Returns the list definitions, with request.IncludeDeleted forwarded unchanged as the
        /// only argument.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListDefinitionsResponse GetListDefinitions(global::ZenreTix.Services86.Wcf.WcfListService.GetListDefinitionsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListDefinitionsResponse { Response = agent.GetListDefinitions(request.IncludeDeleted) });
        }

        /// <summary>
        /// Looks up a list entity by request.Name instead of by id. The Save and Delete operations
        /// that follow use the same name as their key.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListEntityByNameResponse GetListEntityByName(global::ZenreTix.Services86.Wcf.WcfListService.GetListEntityByNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListEntityByNameResponse { Response = agent.GetListEntityByName(request.Name) });
        }

        /// <summary>
        /// Passes request.Name first and request.ListEntity second. Whatever the agent's save
        /// returns becomes Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveListEntityByNameResponse SaveListEntityByName(global::ZenreTix.Services86.Wcf.WcfListService.SaveListEntityByNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveListEntityByNameResponse { Response = agent.SaveListEntityByName(request.Name, request.ListEntity) });
        }

        /// <summary>
        /// The agent method returns nothing, so the lambda calls it and then builds an empty
        /// response. That response is created only if the call returns without throwing.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityByNameResponse DeleteListEntityByName(global::ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityByNameRequest request)
        {
            return Execute(request, agent => { agent.DeleteListEntityByName(request.Name); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityByNameResponse(); });
        }

        /// <summary>
        /// Saves request.ListItemEntity and hands the agent's return value back in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveListItemEntityResponse SaveListItemEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveListItemEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveListItemEntityResponse { Response = agent.SaveListItemEntity(request.ListItemEntity) });
        }

        /// <summary>
        /// Sorts the items of list request.UdListDefinitionId using request.CultureName. No data
        /// comes back, only an empty response built after the call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SortListItemsResponse SortListItems(global::ZenreTix.Services86.Wcf.WcfListService.SortListItemsRequest request)
        {
            return Execute(request, agent => { agent.SortListItems(request.UdListDefinitionId, request.CultureName); return new global::ZenreTix.Services86.Wcf.WcfListService.SortListItemsResponse(); });
        }

        /// <summary>
        /// Forwards request.Direction together with the list and item ids. The move and its limits
        /// belong to the agent, and the response has no fields.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.MoveListItemResponse MoveListItem(global::ZenreTix.Services86.Wcf.WcfListService.MoveListItemRequest request)
        {
            return Execute(request, agent => { agent.MoveListItem(request.UdListDefinitionId, request.ListItemId, request.Direction); return new global::ZenreTix.Services86.Wcf.WcfListService.MoveListItemResponse(); });
        }

        /// <summary>
        /// Returns the user groups of one list item, addressed by the pair of list definition id
        /// and request.ListItemId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsResponse GetVisibleForUserGroups(global::ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsResponse { Response = agent.GetVisibleForUserGroups(request.UdListDefinitionId, request.ListItemId) });
        }

        /// <summary>
        /// Works like GetVisibleForUserGroups, except the list is addressed by
        /// request.UdListDefinitionName rather than by id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse GetVisibleForUserGroupsFromListName(global::ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse { Response = agent.GetVisibleForUserGroupsFromListName(request.UdListDefinitionName, request.ListItemId) });
        }

        /// <summary>
        /// Sends request.UserGroups for one item and returns the agent's result in Response. The
        /// single-group SetVisibleForUserGroup below returns nothing.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsResponse SetVisibleForUserGroups(global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsResponse { Response = agent.SetVisibleForUserGroups(request.UdListDefinitionId, request.ListItemId, request.UserGroups) });
        }

        /// <summary>
        /// Name-keyed twin of SetVisibleForUserGroups. The arguments go in the order list name,
        /// item id, groups.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse SetVisibleForUserGroupsFromListName(global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse { Response = agent.SetVisibleForUserGroupsFromListName(request.UdListDefinitionName, request.ListItemId, request.UserGroups) });
        }

        /// <summary>
        /// Changes one group through request.UserGroupId and request.Enable. The response stays
        /// empty and is built only after the agent returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupResponse SetVisibleForUserGroup(global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupRequest request)
        {
            return Execute(request, agent => { agent.SetVisibleForUserGroup(request.UdListDefinitionId, request.ListItemId, request.UserGroupId, request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetVisibleForUserGroupResponse(); });
        }

        /// <summary>
        /// Returns the items of list request.UdListDefinitionId for group request.GroupId, in that
        /// argument order.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupResponse GetListItemsForUserGroup(global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupResponse { Response = agent.GetListItemsForUserGroup(request.UdListDefinitionId, request.GroupId) });
        }

        /// <summary>
        /// Returns ticket priorities with request.IncludeDeleted passed through.
        /// GetTicketPriorities further down calls a different agent method that takes no flag.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllTicketPrioritiesResponse GetAllTicketPriorities(global::ZenreTix.Services86.Wcf.WcfListService.GetAllTicketPrioritiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllTicketPrioritiesResponse { Response = agent.GetAllTicketPriorities(request.IncludeDeleted) });
        }

        /// <summary>
        /// One web panel by request.WebPanelEntityId, returned as the agent gives it.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelEntityResponse GetWebPanelEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelEntityResponse { Response = agent.GetWebPanelEntity(request.WebPanelEntityId) });
        }

        /// <summary>
        /// Builds a navigation URL from request.VisibleIn and request.WindowName, in that order,
        /// and puts the agent's result into Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GenerateNavigationUrlResponse GenerateNavigationUrl(global::ZenreTix.Services86.Wcf.WcfListService.GenerateNavigationUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GenerateNavigationUrlResponse { Response = agent.GenerateNavigationUrl(request.VisibleIn, request.WindowName) });
        }

        /// <summary>
        /// Web panel list from a parameterless agent call; the request contributes nothing.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelListResponse GetWebPanelList(global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelListResponse { Response = agent.GetWebPanelList() });
        }

        /// <summary>
        /// Deletes the web panel whose id is request.Id. Only an empty response comes back, after
        /// the call returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteWebPanelResponse DeleteWebPanel(global::ZenreTix.Services86.Wcf.WcfListService.DeleteWebPanelRequest request)
        {
            return Execute(request, agent => { agent.DeleteWebPanel(request.Id); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteWebPanelResponse(); });
        }

        /// <summary>
        /// App web panels from a parameterless agent call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAppWebPanelsResponse GetAppWebPanels(global::ZenreTix.Services86.Wcf.WcfListService.GetAppWebPanelsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAppWebPanelsResponse { Response = agent.GetAppWebPanels() });
        }

        /// <summary>
        /// DeleteAppWebPanels takes no arguments, so nothing in the request narrows what the agent
        /// removes. An empty response follows the call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteAppWebPanelsResponse DeleteAppWebPanels(global::ZenreTix.Services86.Wcf.WcfListService.DeleteAppWebPanelsRequest request)
        {
            return Execute(request, agent => { agent.DeleteAppWebPanels(); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteAppWebPanelsResponse(); });
        }

        /// <summary>
        /// Looks up a web panel by request.ProgId instead of by its entity id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelByProgIdResponse GetWebPanelByProgId(global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelByProgIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetWebPanelByProgIdResponse { Response = agent.GetWebPanelByProgId(request.ProgId) });
        }

        /// <summary>
        /// One external app entity by request.ExtAppEntityId, returned in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetExtAppEntityResponse GetExtAppEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetExtAppEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetExtAppEntityResponse { Response = agent.GetExtAppEntity(request.ExtAppEntityId) });
        }

        /// <summary>
        /// Reads a document template entity by request.DocumentTemplateEntityId. This is a
        /// different request field and agent method from GetDocumentTemplate at the top.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateEntityResponse GetDocumentTemplateEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateEntityResponse { Response = agent.GetDocumentTemplateEntity(request.DocumentTemplateEntityId) });
        }

        /// <summary>
        /// Forwards four values in this order: request.DocumentTemplateEntity, request.Stream,
        /// request.LanguageCode and request.PluginId. The agent's return value becomes Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateStreamResponse SetDocumentTemplateStream(global::ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateStreamRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateStreamResponse { Response = agent.SetDocumentTemplateStream(request.DocumentTemplateEntity, request.Stream, request.LanguageCode, request.PluginId) });
        }

        /// <summary>
        /// Asks the agent whether template request.DocumentTemplateId is used in a sales stage, and
        /// returns its answer unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageResponse GetDocumentTemplateUsedInSalesStage(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageResponse { Response = agent.GetDocumentTemplateUsedInSalesStage(request.DocumentTemplateId) });
        }

        /// <summary>
        /// The same usage question as the sales stage check, sent to the project stage method
        /// instead.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageResponse GetDocumentTemplateUsedInProjectStage(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageResponse { Response = agent.GetDocumentTemplateUsedInProjectStage(request.DocumentTemplateId) });
        }

        /// <summary>
        /// request.WritableUrl sits between the template id and the language code, matching the
        /// agent's parameter order. It is passed unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUrlResponse GetDocumentTemplateUrl(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateUrlResponse { Response = agent.GetDocumentTemplateUrl(request.DocumentTemplateId, request.WritableUrl, request.LanguageCode) });
        }

        /// <summary>
        /// Forwards request.RequestedProperties with the template id. The agent decides which
        /// properties come back and in what form.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatePropertiesResponse GetDocumentTemplateProperties(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatePropertiesResponse { Response = agent.GetDocumentTemplateProperties(request.DocumentTemplateId, request.RequestedProperties) });
        }

        /// <summary>
        /// The languages of one template, by request.DocumentTemplateId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateLanguagesResponse GetDocumentTemplateLanguages(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateLanguagesResponse { Response = agent.GetDocumentTemplateLanguages(request.DocumentTemplateId) });
        }

        /// <summary>
        /// Adds language request.LanguageCode to template request.DocumentTemplateId through the
        /// agent. The caller gets an empty response once the call returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageResponse CreateDefaultDocumentTemplateLanguage(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request)
        {
            return Execute(request, agent => { agent.CreateDefaultDocumentTemplateLanguage(request.DocumentTemplateId, request.LanguageCode); return new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageResponse(); });
        }

        /// <summary>
        /// Removes one language from a template, taking the same id and language pair as the create
        /// call above. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteDocumentTemplateLanguageResponse DeleteDocumentTemplateLanguage(global::ZenreTix.Services86.Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request)
        {
            return Execute(request, agent => { agent.DeleteDocumentTemplateLanguage(request.DocumentTemplateId, request.LanguageCode); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteDocumentTemplateLanguageResponse(); });
        }

        /// <summary>
        /// Returns the agent's extension value for request.DocumentTemplateId in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateExtensionResponse GetDocumentTemplateExtension(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateExtensionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateExtensionResponse { Response = agent.GetDocumentTemplateExtension(request.DocumentTemplateId) });
        }

        /// <summary>
        /// The source template id goes first and the target entity second. The agent's return value
        /// becomes Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse SetDocumentTemplateFromDocumentTemplate(global::ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse { Response = agent.SetDocumentTemplateFromDocumentTemplate(request.SourceDocumentTemplateId, request.DocumentTemplateEntity) });
        }

        /// <summary>
        /// Reads template content by id and request.LanguageCode. The agent's result is placed in
        /// Response exactly as returned.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateStreamFromIdResponse GetDocumentTemplateStreamFromId(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateStreamFromIdResponse { Response = agent.GetDocumentTemplateStreamFromId(request.DocumentTemplateId, request.LanguageCode) });
        }

        /// <summary>
        /// Unlike SetDocumentTemplateStream, this takes the template id rather than an entity, and
        /// request.Content takes the place of request.Stream.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(global::ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateStreamRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateStreamResponse { Response = agent.SaveDocumentTemplateStream(request.DocumentTemplateId, request.Content, request.LanguageCode, request.PluginId) });
        }

        /// <summary>
        /// Plugin list from a parameterless agent call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPluginListResponse GetPluginList(global::ZenreTix.Services86.Wcf.WcfListService.GetPluginListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPluginListResponse { Response = agent.GetPluginList() });
        }

        /// <summary>
        /// Capabilities of the plugin request.PluginId, returned unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPluginCapabilitiesResponse GetPluginCapabilities(global::ZenreTix.Services86.Wcf.WcfListService.GetPluginCapabilitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPluginCapabilitiesResponse { Response = agent.GetPluginCapabilities(request.PluginId) });
        }

        /// <summary>
        /// Ticket statuses for all ids in request.TicketStatusEntityIds, fetched in one agent call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusListResponse GetTicketStatusList(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusListResponse { Response = agent.GetTicketStatusList(request.TicketStatusEntityIds) });
        }

        /// <summary>
        /// All ticket statuses; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusesResponse GetTicketStatuses(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusesResponse { Response = agent.GetTicketStatuses() });
        }

        /// <summary>
        /// Ticket categories for the ids in request.TicketCategoryEntityIds, fetched in one call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryListResponse GetTicketCategoryList(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryListResponse { Response = agent.GetTicketCategoryList(request.TicketCategoryEntityIds) });
        }

        /// <summary>
        /// All ticket categories; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoriesResponse GetTicketCategories(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoriesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoriesResponse { Response = agent.GetTicketCategories() });
        }

        /// <summary>
        /// Name-keyed form of GetListItemsForUserGroup, with the list name first and
        /// request.GroupId second.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupFromListNameResponse GetListItemsForUserGroupFromListName(global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForUserGroupFromListNameResponse { Response = agent.GetListItemsForUserGroupFromListName(request.UdListDefinitionName, request.GroupId) });
        }

        /// <summary>
        /// Applies one request.Enable value to every id in request.ListItemIds for group
        /// request.UsergroupId in list request.UdListDefinitionId. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupResponse SetListItemsForUserGroup(global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupRequest request)
        {
            return Execute(request, agent => { agent.SetListItemsForUserGroup(request.UdListDefinitionId, request.UsergroupId, request.ListItemIds, request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupResponse(); });
        }

        /// <summary>
        /// Name-keyed twin of SetListItemsForUserGroup. Here the item ids are read from
        /// request.ListItemsID and passed in the same third position.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupFromListNameResponse SetListItemsForUserGroupFromListName(global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest request)
        {
            return Execute(request, agent => { agent.SetListItemsForUserGroupFromListName(request.UdListDefinitionName, request.UsergroupId, request.ListItemsID, request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForUserGroupFromListNameResponse(); });
        }

        /// <summary>
        /// Headings of one list item, with request.ShowDeleted as the third argument.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsResponse GetHeadings(global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsResponse { Response = agent.GetHeadings(request.UdListDefinitionId, request.ListItemId, request.ShowDeleted) });
        }

        /// <summary>
        /// Name-keyed form of GetHeadings with the same argument order and the same ShowDeleted
        /// flag.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse GetHeadingsForListItemFromListName(global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse { Response = agent.GetHeadingsForListItemFromListName(request.UdListDefinitionName, request.ListItemId, request.ShowDeleted) });
        }

        /// <summary>
        /// Saves request.Headings for one item of list request.UdListDefinitionId and returns the
        /// agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse SaveHeadingsForListItemFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse { Response = agent.SaveHeadingsForListItemFromListDefinition(request.UdListDefinitionId, request.ListItemId, request.Headings) });
        }

        /// <summary>
        /// Name-keyed twin of SaveHeadingsForListItemFromListDefinition, with the list name in
        /// first position.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse SaveHeadingsForListItemFromListName(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse { Response = agent.SaveHeadingsForListItemFromListName(request.UdListDefinitionName, request.ListItemId, request.Headings) });
        }

        /// <summary>
        /// Reverse lookup: the items under heading request.HeadingId within list
        /// request.UdListDefinitionId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingResponse GetListItemsForHeading(global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingResponse { Response = agent.GetListItemsForHeading(request.UdListDefinitionId, request.HeadingId) });
        }

        /// <summary>
        /// Name-keyed form of the reverse lookup above.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingFromListNameResponse GetListItemsForHeadingFromListName(global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetListItemsForHeadingFromListNameResponse { Response = agent.GetListItemsForHeadingFromListName(request.UdListDefinitionName, request.HeadingId) });
        }

        /// <summary>
        /// Applies request.Enable to each id in request.ListItemIds under one heading. The response
        /// is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingResponse SetListItemsForHeading(global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingRequest request)
        {
            return Execute(request, agent => { agent.SetListItemsForHeading(request.UdListDefinitionId, request.HeadingId, request.ListItemIds, request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingResponse(); });
        }

        /// <summary>
        /// Name-keyed form of SetListItemsForHeading, with the same argument order and an empty
        /// response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingFromListNameResponse SetListItemsForHeadingFromListName(global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingFromListNameRequest request)
        {
            return Execute(request, agent => { agent.SetListItemsForHeadingFromListName(request.UdListDefinitionName, request.HeadingId, request.ListItemIds, request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetListItemsForHeadingFromListNameResponse(); });
        }

        /// <summary>
        /// The mirror of SetListItemsForHeading: one item and many request.HeadingIds share a
        /// single Enable flag. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetHeadingsForListItemResponse SetHeadingsForListItem(global::ZenreTix.Services86.Wcf.WcfListService.SetHeadingsForListItemRequest request)
        {
            return Execute(request, agent => { agent.SetHeadingsForListItem(request.UdListDefinitionId, request.ListItemId, request.HeadingIds, request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetHeadingsForListItemResponse(); });
        }

        /// <summary>
        /// Passes request.HeadingIds for list request.UdListDefinitionId. How array order maps to
        /// rank is the agent's rule, and the response carries no fields.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnHeadingsResponse SetRankOnHeadings(global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnHeadingsRequest request)
        {
            return Execute(request, agent => { agent.SetRankOnHeadings(request.UdListDefinitionId, request.HeadingIds); return new global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnHeadingsResponse(); });
        }

        /// <summary>
        /// Ranks request.ItemsIds under request.SaleTypeStageLinkId. An empty response follows the
        /// call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleActivityResponse SetRankOnSaleActivity(global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleActivityRequest request)
        {
            return Execute(request, agent => { agent.SetRankOnSaleActivity(request.SaleTypeStageLinkId, request.ItemsIds); return new global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleActivityResponse(); });
        }

        /// <summary>
        /// Same shape as SetRankOnSaleActivity, sent to the sale document method of the agent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleDocumentResponse SetRankOnSaleDocument(global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleDocumentRequest request)
        {
            return Execute(request, agent => { agent.SetRankOnSaleDocument(request.SaleTypeStageLinkId, request.ItemsIds); return new global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnSaleDocumentResponse(); });
        }

        /// <summary>
        /// Ranks project activities, keyed by request.ProjectTypeStatusLinkId instead of a sale
        /// link. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectActivityResponse SetRankOnProjectActivity(global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectActivityRequest request)
        {
            return Execute(request, agent => { agent.SetRankOnProjectActivity(request.ProjectTypeStatusLinkId, request.ItemsIds); return new global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectActivityResponse(); });
        }

        /// <summary>
        /// Project document counterpart of SetRankOnProjectActivity, with the same two arguments.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectDocumentResponse SetRankOnProjectDocument(global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectDocumentRequest request)
        {
            return Execute(request, agent => { agent.SetRankOnProjectDocument(request.ProjectTypeStatusLinkId, request.ItemsIds); return new global::ZenreTix.Services86.Wcf.WcfListService.SetRankOnProjectDocumentResponse(); });
        }

        /// <summary>
        /// All items of one list by id. For example, UdListDefinitionId 5 with IncludeDeleted false
        /// becomes agent.GetAllFromListDefinition(5, false).
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllFromListDefinitionResponse GetAllFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.GetAllFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllFromListDefinitionResponse { Response = agent.GetAllFromListDefinition(request.UdListDefinitionId, request.IncludeDeleted) });
        }

        /// <summary>
        /// All items of one list addressed by name, with IncludeDeleted forwarded.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllFromListNameResponse GetAllFromListName(global::ZenreTix.Services86.Wcf.WcfListService.GetAllFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllFromListNameResponse { Response = agent.GetAllFromListName(request.UdListDefinitionName, request.IncludeDeleted) });
        }

        /// <summary>
        /// Saves request.Items into list request.UdListDefinitionId in one call and returns the
        /// agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListDefinitionResponse SaveAllFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListDefinitionResponse { Response = agent.SaveAllFromListDefinition(request.UdListDefinitionId, request.Items) });
        }

        /// <summary>
        /// Name-keyed form of the bulk save, with the same argument order.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListNameResponse SaveAllFromListName(global::ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveAllFromListNameResponse { Response = agent.SaveAllFromListName(request.UdListDefinitionName, request.Items) });
        }

        /// <summary>
        /// Adds the single request.Item to a list by id. SaveFromListDefinition further down also
        /// takes an item id, while this one does not.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.AddFromListDefinitionResponse AddFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.AddFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.AddFromListDefinitionResponse { Response = agent.AddFromListDefinition(request.UdListDefinitionId, request.Item) });
        }

        /// <summary>
        /// Name-keyed form of AddFromListDefinition.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.AddFromListNameResponse AddFromListName(global::ZenreTix.Services86.Wcf.WcfListService.AddFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.AddFromListNameResponse { Response = agent.AddFromListName(request.UdListDefinitionName, request.Item) });
        }

        /// <summary>
        /// One position by request.PositionId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPositionResponse GetPosition(global::ZenreTix.Services86.Wcf.WcfListService.GetPositionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPositionResponse { Response = agent.GetPosition(request.PositionId) });
        }

        /// <summary>
        /// Positions for the ids in request.PositionIds, fetched in one call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPositionListResponse GetPositionList(global::ZenreTix.Services86.Wcf.WcfListService.GetPositionListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPositionListResponse { Response = agent.GetPositionList(request.PositionIds) });
        }

        /// <summary>
        /// All positions; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPositionsResponse GetPositions(global::ZenreTix.Services86.Wcf.WcfListService.GetPositionsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPositionsResponse { Response = agent.GetPositions() });
        }

        /// <summary>
        /// One priority by request.PriorityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPriorityResponse GetPriority(global::ZenreTix.Services86.Wcf.WcfListService.GetPriorityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPriorityResponse { Response = agent.GetPriority(request.PriorityId) });
        }

        /// <summary>
        /// Priorities for the id array request.PriorityIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPriorityListResponse GetPriorityList(global::ZenreTix.Services86.Wcf.WcfListService.GetPriorityListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPriorityListResponse { Response = agent.GetPriorityList(request.PriorityIds) });
        }

        /// <summary>
        /// All priorities from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPrioritiesResponse GetPriorities(global::ZenreTix.Services86.Wcf.WcfListService.GetPrioritiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPrioritiesResponse { Response = agent.GetPriorities() });
        }

        /// <summary>
        /// One product category by request.ProductCategoryId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProductCategoryResponse GetProductCategory(global::ZenreTix.Services86.Wcf.WcfListService.GetProductCategoryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProductCategoryResponse { Response = agent.GetProductCategory(request.ProductCategoryId) });
        }

        /// <summary>
        /// All product categories; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProductCategoriesResponse GetProductCategories(global::ZenreTix.Services86.Wcf.WcfListService.GetProductCategoriesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProductCategoriesResponse { Response = agent.GetProductCategories() });
        }

        /// <summary>
        /// One product family by request.ProductFamilyId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProductFamilyResponse GetProductFamily(global::ZenreTix.Services86.Wcf.WcfListService.GetProductFamilyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProductFamilyResponse { Response = agent.GetProductFamily(request.ProductFamilyId) });
        }

        /// <summary>
        /// All product families from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProductFamiliesResponse GetProductFamilies(global::ZenreTix.Services86.Wcf.WcfListService.GetProductFamiliesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProductFamiliesResponse { Response = agent.GetProductFamilies() });
        }

        /// <summary>
        /// One product type by request.ProductTypeId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProductTypeResponse GetProductType(global::ZenreTix.Services86.Wcf.WcfListService.GetProductTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProductTypeResponse { Response = agent.GetProductType(request.ProductTypeId) });
        }

        /// <summary>
        /// All product types from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProductTypesResponse GetProductTypes(global::ZenreTix.Services86.Wcf.WcfListService.GetProductTypesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProductTypesResponse { Response = agent.GetProductTypes() });
        }

        /// <summary>
        /// One project status by request.ProjectStatusId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusResponse GetProjectStatus(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusResponse { Response = agent.GetProjectStatus(request.ProjectStatusId) });
        }

        /// <summary>
        /// Deletes project status request.ProjectStatusId. The caller receives an empty response
        /// after the agent call returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteProjectStatusResponse DeleteProjectStatus(global::ZenreTix.Services86.Wcf.WcfListService.DeleteProjectStatusRequest request)
        {
            return Execute(request, agent => { agent.DeleteProjectStatus(request.ProjectStatusId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteProjectStatusResponse(); });
        }

        /// <summary>
        /// Project statuses for the id array request.ProjectStatusIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusListResponse GetProjectStatusList(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusListResponse { Response = agent.GetProjectStatusList(request.ProjectStatusIds) });
        }

        /// <summary>
        /// All project statuses; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusesResponse GetProjectStatuses(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectStatusesResponse { Response = agent.GetProjectStatuses() });
        }

        /// <summary>
        /// One project type by request.ProjectTypeId. GetProjectTypeEntity below reads a different
        /// id field and calls a different agent method.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeResponse GetProjectType(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeResponse { Response = agent.GetProjectType(request.ProjectTypeId) });
        }

        /// <summary>
        /// Reads by request.ProjectTypeEntityId and returns the agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeEntityResponse GetProjectTypeEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeEntityResponse { Response = agent.GetProjectTypeEntity(request.ProjectTypeEntityId) });
        }

        /// <summary>
        /// Project types for the id array request.ProjectTypeIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeListResponse GetProjectTypeList(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypeListResponse { Response = agent.GetProjectTypeList(request.ProjectTypeIds) });
        }

        /// <summary>
        /// All project types from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypesResponse GetProjectTypes(global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetProjectTypesResponse { Response = agent.GetProjectTypes() });
        }

        /// <summary>
        /// One rating by request.RatingId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetRatingResponse GetRating(global::ZenreTix.Services86.Wcf.WcfListService.GetRatingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetRatingResponse { Response = agent.GetRating(request.RatingId) });
        }

        /// <summary>
        /// Ratings for the id array request.RatingIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetRatingListResponse GetRatingList(global::ZenreTix.Services86.Wcf.WcfListService.GetRatingListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetRatingListResponse { Response = agent.GetRatingList(request.RatingIds) });
        }

        /// <summary>
        /// All ratings; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetRatingsResponse GetRatings(global::ZenreTix.Services86.Wcf.WcfListService.GetRatingsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetRatingsResponse { Response = agent.GetRatings() });
        }

        /// <summary>
        /// All sale stages, with request.IncludeDeleted forwarded unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleStagesResponse GetAllSaleStages(global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleStagesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleStagesResponse { Response = agent.GetAllSaleStages(request.IncludeDeleted) });
        }

        /// <summary>
        /// One reason by request.ReasonId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonResponse GetReason(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonResponse { Response = agent.GetReason(request.ReasonId) });
        }

        /// <summary>
        /// Reasons for the id array request.ReasonIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonListResponse GetReasonList(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonListResponse { Response = agent.GetReasonList(request.ReasonIds) });
        }

        /// <summary>
        /// All reasons from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonsResponse GetReasons(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonsResponse { Response = agent.GetReasons() });
        }

        /// <summary>
        /// One sold reason by request.ReasonSoldId. The list and get-all forms appear further down.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldResponse GetReasonSold(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldResponse { Response = agent.GetReasonSold(request.ReasonSoldId) });
        }

        /// <summary>
        /// Clears list request.UdListDefinitionId through the agent. The response is empty and is
        /// built only after the call returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListDefinitionResponse DeleteAllFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListDefinitionRequest request)
        {
            return Execute(request, agent => { agent.DeleteAllFromListDefinition(request.UdListDefinitionId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListDefinitionResponse(); });
        }

        /// <summary>
        /// Name-keyed form of DeleteAllFromListDefinition, also returning an empty response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListNameResponse DeleteAllFromListName(global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListNameRequest request)
        {
            return Execute(request, agent => { agent.DeleteAllFromListName(request.UdListDefinitionName); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListNameResponse(); });
        }

        /// <summary>
        /// Takes the item id first and the list definition id second, matching the agent method's
        /// parameter order.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetFromListDefinitionResponse GetFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.GetFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetFromListDefinitionResponse { Response = agent.GetFromListDefinition(request.Id, request.UdListDefinitionId) });
        }

        /// <summary>
        /// Item id first and list name second; otherwise the same as GetFromListDefinition.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetFromListNameResponse GetFromListName(global::ZenreTix.Services86.Wcf.WcfListService.GetFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetFromListNameResponse { Response = agent.GetFromListName(request.Id, request.UdListDefinitionName) });
        }

        /// <summary>
        /// Saves request.Item under item request.Id in list request.UdListDefinitionId and returns
        /// the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveFromListDefinitionResponse SaveFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.SaveFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveFromListDefinitionResponse { Response = agent.SaveFromListDefinition(request.Id, request.UdListDefinitionId, request.Item) });
        }

        /// <summary>
        /// Name-keyed form of SaveFromListDefinition, with the list name in the middle position.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveFromListNameResponse SaveFromListName(global::ZenreTix.Services86.Wcf.WcfListService.SaveFromListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveFromListNameResponse { Response = agent.SaveFromListName(request.Id, request.UdListDefinitionName, request.Item) });
        }

        /// <summary>
        /// Deletes item request.Id from list request.UdListDefinitionId. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteFromListDefinitionResponse DeleteFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.DeleteFromListDefinitionRequest request)
        {
            return Execute(request, agent => { agent.DeleteFromListDefinition(request.Id, request.UdListDefinitionId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteFromListDefinitionResponse(); });
        }

        /// <summary>
        /// Name-keyed delete of one list item, with an empty response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteFromListNameResponse DeleteFromListName(global::ZenreTix.Services86.Wcf.WcfListService.DeleteFromListNameRequest request)
        {
            return Execute(request, agent => { agent.DeleteFromListName(request.Id, request.UdListDefinitionName); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteFromListNameResponse(); });
        }

        /// <summary>
        /// Headings of the list called request.Name. Unlike most name-keyed calls here, the field
        /// is Name, not UdListDefinitionName.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromNameResponse GetHeadingsFromName(global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromNameResponse { Response = agent.GetHeadingsFromName(request.Name) });
        }

        /// <summary>
        /// Headings of the list whose definition id is request.Id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromListDefinitionResponse GetHeadingsFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromListDefinitionResponse { Response = agent.GetHeadingsFromListDefinition(request.Id) });
        }

        /// <summary>
        /// Saves request.Entities as the headings of list request.Name and returns the agent's
        /// result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromNameResponse SaveHeadingsFromName(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromNameResponse { Response = agent.SaveHeadingsFromName(request.Name, request.Entities) });
        }

        /// <summary>
        /// Saves request.Entities for list definition request.Id and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromListDefinitionResponse SaveHeadingsFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromListDefinitionResponse { Response = agent.SaveHeadingsFromListDefinition(request.Id, request.Entities) });
        }

        /// <summary>
        /// Saves one heading, request.Entity, in list request.Name.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromNameResponse SaveHeadingFromName(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromNameResponse { Response = agent.SaveHeadingFromName(request.Name, request.Entity) });
        }

        /// <summary>
        /// Saves one heading, request.Entity, in list definition request.Id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromListDefinitionResponse SaveHeadingFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromListDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromListDefinitionResponse { Response = agent.SaveHeadingFromListDefinition(request.Id, request.Entity) });
        }

        /// <summary>
        /// Removes every heading of list request.Name. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromNameResponse DeleteAllHeadingsFromName(global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromNameRequest request)
        {
            return Execute(request, agent => { agent.DeleteAllHeadingsFromName(request.Name); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromNameResponse(); });
        }

        /// <summary>
        /// Removes every heading of list definition request.Id. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse DeleteAllHeadingsFromListDefinition(global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest request)
        {
            return Execute(request, agent => { agent.DeleteAllHeadingsFromListDefinition(request.Id); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse(); });
        }

        /// <summary>
        /// One localized text by request.LocalizedTextId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextResponse GetLocalizedText(global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextResponse { Response = agent.GetLocalizedText(request.LocalizedTextId) });
        }

        /// <summary>
        /// Looks up text by three keys passed in order: request.TextType, request.ResourceId and
        /// request.LanguageId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextByTypeResponse GetLocalizedTextByType(global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextByTypeResponse { Response = agent.GetLocalizedTextByType(request.TextType, request.ResourceId, request.LanguageId) });
        }

        /// <summary>
        /// Localized texts for the id array request.LocalizedTextIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextListResponse GetLocalizedTextList(global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextListResponse { Response = agent.GetLocalizedTextList(request.LocalizedTextIds) });
        }

        /// <summary>
        /// All localized texts from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsResponse GetLocalizedTexts(global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsResponse { Response = agent.GetLocalizedTexts() });
        }

        /// <summary>
        /// Localized texts for one language, by request.LanguageId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse GetLocalizedTextsByLanguageId(global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse { Response = agent.GetLocalizedTextsByLanguageId(request.LanguageId) });
        }

        /// <summary>
        /// Localized texts for the type array request.TextTypes, in one call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByTypeResponse GetLocalizedTextsByType(global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByTypeResponse { Response = agent.GetLocalizedTextsByType(request.TextTypes) });
        }

        /// <summary>
        /// One MrMrs record by request.MrMrsId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsResponse GetMrMrs(global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsResponse { Response = agent.GetMrMrs(request.MrMrsId) });
        }

        /// <summary>
        /// MrMrs records for the id array request.MrMrsIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsListResponse GetMrMrsList(global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsListResponse { Response = agent.GetMrMrsList(request.MrMrsIds) });
        }

        /// <summary>
        /// All MrMrs records; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsesResponse GetMrMrses(global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetMrMrsesResponse { Response = agent.GetMrMrses() });
        }

        /// <summary>
        /// All sold reasons from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllReasonSoldResponse GetAllReasonSold(global::ZenreTix.Services86.Wcf.WcfListService.GetAllReasonSoldRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllReasonSoldResponse { Response = agent.GetAllReasonSold() });
        }

        /// <summary>
        /// Sold reasons for the id array request.ReasonSoldIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldListResponse GetReasonSoldList(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonSoldListResponse { Response = agent.GetReasonSoldList(request.ReasonSoldIds) });
        }

        /// <summary>
        /// One stalled reason by request.ReasonStalledId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledResponse GetReasonStalled(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledResponse { Response = agent.GetReasonStalled(request.ReasonStalledId) });
        }

        /// <summary>
        /// All stalled reasons from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllReasonStalledResponse GetAllReasonStalled(global::ZenreTix.Services86.Wcf.WcfListService.GetAllReasonStalledRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllReasonStalledResponse { Response = agent.GetAllReasonStalled() });
        }

        /// <summary>
        /// Stalled reasons for the id array request.ReasonStalledIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledListResponse GetReasonStalledList(global::ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetReasonStalledListResponse { Response = agent.GetReasonStalledList(request.ReasonStalledIds) });
        }

        /// <summary>
        /// One resource entity by request.ResourceEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetResourceEntityResponse GetResourceEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetResourceEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetResourceEntityResponse { Response = agent.GetResourceEntity(request.ResourceEntityId) });
        }

        /// <summary>
        /// One sale stage entity by request.SaleStageEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSaleStageEntityResponse GetSaleStageEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetSaleStageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSaleStageEntityResponse { Response = agent.GetSaleStageEntity(request.SaleStageEntityId) });
        }

        /// <summary>
        /// One sale type by request.SaleTypeId. GetSaleTypeEntity below uses a separate id field
        /// and agent method.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeResponse GetSaleType(global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeResponse { Response = agent.GetSaleType(request.SaleTypeId) });
        }

        /// <summary>
        /// Reads by request.SaleTypeEntityId and returns the agent's result unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeEntityResponse GetSaleTypeEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeEntityResponse { Response = agent.GetSaleTypeEntity(request.SaleTypeEntityId) });
        }

        /// <summary>
        /// Sale types for the id array request.SaleTypeIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeListResponse GetSaleTypeList(global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSaleTypeListResponse { Response = agent.GetSaleTypeList(request.SaleTypeIds) });
        }

        /// <summary>
        /// All sale types from a parameterless call. GetAllSaleTypeEntities below takes an
        /// IncludeDeleted flag.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeResponse GetAllSaleType(global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeResponse { Response = agent.GetAllSaleType() });
        }

        /// <summary>
        /// All sale type entities, with request.IncludeDeleted forwarded.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeEntitiesResponse GetAllSaleTypeEntities(global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeEntitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllSaleTypeEntitiesResponse { Response = agent.GetAllSaleTypeEntities(request.IncludeDeleted) });
        }

        /// <summary>
        /// One selection category by request.SelectionCategoryId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryResponse GetSelectionCategory(global::ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryResponse { Response = agent.GetSelectionCategory(request.SelectionCategoryId) });
        }

        /// <summary>
        /// All selection categories from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllSelectionCategoryResponse GetAllSelectionCategory(global::ZenreTix.Services86.Wcf.WcfListService.GetAllSelectionCategoryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllSelectionCategoryResponse { Response = agent.GetAllSelectionCategory() });
        }

        /// <summary>
        /// Selection categories for the id array request.SelectionCategoryIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryListResponse GetSelectionCategoryList(global::ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSelectionCategoryListResponse { Response = agent.GetSelectionCategoryList(request.SelectionCategoryIds) });
        }

        /// <summary>
        /// One source by request.SourceId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSourceResponse GetSource(global::ZenreTix.Services86.Wcf.WcfListService.GetSourceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSourceResponse { Response = agent.GetSource(request.SourceId) });
        }

        /// <summary>
        /// Sources for the id array request.SourceIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSourceListResponse GetSourceList(global::ZenreTix.Services86.Wcf.WcfListService.GetSourceListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSourceListResponse { Response = agent.GetSourceList(request.SourceIds) });
        }

        /// <summary>
        /// All sources; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetSourcesResponse GetSources(global::ZenreTix.Services86.Wcf.WcfListService.GetSourcesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetSourcesResponse { Response = agent.GetSources() });
        }

        /// <summary>
        /// One task by request.TaskId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTaskResponse GetTask(global::ZenreTix.Services86.Wcf.WcfListService.GetTaskRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTaskResponse { Response = agent.GetTask(request.TaskId) });
        }

        /// <summary>
        /// Looks up a task by request.DocumentTemplateId, which is a template id, not a task id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateTaskResponse GetDocumentTemplateTask(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateTaskRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplateTaskResponse { Response = agent.GetDocumentTemplateTask(request.DocumentTemplateId) });
        }

        /// <summary>
        /// Tasks for the id array request.TaskIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTaskListResponse GetTaskList(global::ZenreTix.Services86.Wcf.WcfListService.GetTaskListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTaskListResponse { Response = agent.GetTaskList(request.TaskIds) });
        }

        /// <summary>
        /// All tasks from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTasksResponse GetTasks(global::ZenreTix.Services86.Wcf.WcfListService.GetTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTasksResponse { Response = agent.GetTasks() });
        }

        /// <summary>
        /// Document template tasks from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesTasksResponse GetDocumentTemplatesTasks(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTemplatesTasksResponse { Response = agent.GetDocumentTemplatesTasks() });
        }

        /// <summary>
        /// All tasks, with request.IncludeDeleted forwarded. Compare the parameterless GetTasks
        /// above.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllTasksResponse GetAllTasks(global::ZenreTix.Services86.Wcf.WcfListService.GetAllTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllTasksResponse { Response = agent.GetAllTasks(request.IncludeDeleted) });
        }

        /// <summary>
        /// One ticket priority by request.TicketPriorityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityResponse GetTicketPriority(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityResponse { Response = agent.GetTicketPriority(request.TicketPriorityId) });
        }

        /// <summary>
        /// Ticket priorities for the id array request.TicketPriorityIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityListResponse GetTicketPriorityList(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityListResponse { Response = agent.GetTicketPriorityList(request.TicketPriorityIds) });
        }

        /// <summary>
        /// Ticket priorities from a parameterless call, unlike GetAllTicketPriorities, which takes
        /// IncludeDeleted.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPrioritiesResponse GetTicketPriorities(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPrioritiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPrioritiesResponse { Response = agent.GetTicketPriorities() });
        }

        /// <summary>
        /// One credited record by request.CreditedId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedResponse GetCredited(global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedResponse { Response = agent.GetCredited(request.CreditedId) });
        }

        /// <summary>
        /// Credited records for the id array request.CreditedIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedListResponse GetCreditedList(global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedListResponse { Response = agent.GetCreditedList(request.CreditedIds) });
        }

        /// <summary>
        /// All credited records; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedsResponse GetCrediteds(global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCreditedsResponse { Response = agent.GetCrediteds() });
        }

        /// <summary>
        /// One currency by request.CurrencyId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyResponse GetCurrency(global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyResponse { Response = agent.GetCurrency(request.CurrencyId) });
        }

        /// <summary>
        /// Returns what the parameterless GetOurCurrency gives; the request contributes nothing.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetOurCurrencyResponse GetOurCurrency(global::ZenreTix.Services86.Wcf.WcfListService.GetOurCurrencyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetOurCurrencyResponse { Response = agent.GetOurCurrency() });
        }

        /// <summary>
        /// Passes request.Amount, request.FromCurrency and request.ToCurrency in that order. The
        /// conversion is done by the agent, and its result becomes Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.ChangeCurrencyResponse ChangeCurrency(global::ZenreTix.Services86.Wcf.WcfListService.ChangeCurrencyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.ChangeCurrencyResponse { Response = agent.ChangeCurrency(request.Amount, request.FromCurrency, request.ToCurrency) });
        }

        /// <summary>
        /// Parameterless agent call whose result goes into Response unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse GetOwnerCompanysCurrency(global::ZenreTix.Services86.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse { Response = agent.GetOwnerCompanysCurrency() });
        }

        /// <summary>
        /// One currency entity by request.CurrencyEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyEntityResponse GetCurrencyEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyEntityResponse { Response = agent.GetCurrencyEntity(request.CurrencyEntityId) });
        }

        /// <summary>
        /// Returns what the parameterless GetBaseCurrency gives.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetBaseCurrencyResponse GetBaseCurrency(global::ZenreTix.Services86.Wcf.WcfListService.GetBaseCurrencyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetBaseCurrencyResponse { Response = agent.GetBaseCurrency() });
        }

        /// <summary>
        /// One amount class entity by request.AmountClassEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAmountClassEntityResponse GetAmountClassEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetAmountClassEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAmountClassEntityResponse { Response = agent.GetAmountClassEntity(request.AmountClassEntityId) });
        }

        /// <summary>
        /// Currencies for the id array request.CurrencyIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyListResponse GetCurrencyList(global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCurrencyListResponse { Response = agent.GetCurrencyList(request.CurrencyIds) });
        }

        /// <summary>
        /// Currencies from a parameterless call. GetAllCurrencies below adds IncludeDeleted.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCurrenciesResponse GetCurrencies(global::ZenreTix.Services86.Wcf.WcfListService.GetCurrenciesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCurrenciesResponse { Response = agent.GetCurrencies() });
        }

        /// <summary>
        /// All currencies, with request.IncludeDeleted forwarded unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllCurrenciesResponse GetAllCurrencies(global::ZenreTix.Services86.Wcf.WcfListService.GetAllCurrenciesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllCurrenciesResponse { Response = agent.GetAllCurrencies(request.IncludeDeleted) });
        }

        /// <summary>
        /// One customer language by request.CustomerLanguageId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageResponse GetCustomerLanguage(global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageResponse { Response = agent.GetCustomerLanguage(request.CustomerLanguageId) });
        }

        /// <summary>
        /// Customer languages for the id array request.CustomerLanguageIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageListResponse GetCustomerLanguageList(global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguageListResponse { Response = agent.GetCustomerLanguageList(request.CustomerLanguageIds) });
        }

        /// <summary>
        /// All customer languages from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguagesResponse GetCustomerLanguages(global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguagesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCustomerLanguagesResponse { Response = agent.GetCustomerLanguages() });
        }

        /// <summary>
        /// One delivery term by request.DeliveryTermId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermResponse GetDeliveryTerm(global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermResponse { Response = agent.GetDeliveryTerm(request.DeliveryTermId) });
        }

        /// <summary>
        /// All delivery terms; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermsResponse GetDeliveryTerms(global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTermsResponse { Response = agent.GetDeliveryTerms() });
        }

        /// <summary>
        /// One delivery type by request.DeliveryTypeId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypeResponse GetDeliveryType(global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypeResponse { Response = agent.GetDeliveryType(request.DeliveryTypeId) });
        }

        /// <summary>
        /// All delivery types from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypesResponse GetDeliveryTypes(global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDeliveryTypesResponse { Response = agent.GetDeliveryTypes() });
        }

        /// <summary>
        /// One payment term by request.PaymentTermId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermResponse GetPaymentTerm(global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermResponse { Response = agent.GetPaymentTerm(request.PaymentTermId) });
        }

        /// <summary>
        /// All payment terms from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermsResponse GetPaymentTerms(global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTermsResponse { Response = agent.GetPaymentTerms() });
        }

        /// <summary>
        /// One payment type by request.PaymentTypeId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypeResponse GetPaymentType(global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypeResponse { Response = agent.GetPaymentType(request.PaymentTypeId) });
        }

        /// <summary>
        /// All payment types from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypesResponse GetPaymentTypes(global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetPaymentTypesResponse { Response = agent.GetPaymentTypes() });
        }

        /// <summary>
        /// One department by request.DepartmentId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentResponse GetDepartment(global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentResponse { Response = agent.GetDepartment(request.DepartmentId) });
        }

        /// <summary>
        /// Departments for the id array request.DepartmentIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentListResponse GetDepartmentList(global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentListResponse { Response = agent.GetDepartmentList(request.DepartmentIds) });
        }

        /// <summary>
        /// All departments; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentsResponse GetDepartments(global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDepartmentsResponse { Response = agent.GetDepartments() });
        }

        /// <summary>
        /// Asks the agent for a new currency entity. This method saves nothing; SaveCurrencyEntity
        /// is the separate call that sends one back.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse CreateDefaultCurrencyEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse { Response = agent.CreateDefaultCurrencyEntity() });
        }

        /// <summary>
        /// Saves request.CurrencyEntity and returns the agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityResponse SaveCurrencyEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityResponse { Response = agent.SaveCurrencyEntity(request.CurrencyEntity) });
        }

        /// <summary>
        /// Asks the agent for a new amount class entity. Nothing is saved by this call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse CreateDefaultAmountClassEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse { Response = agent.CreateDefaultAmountClassEntity() });
        }

        /// <summary>
        /// Saves request.AmountClassEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityResponse SaveAmountClassEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityResponse { Response = agent.SaveAmountClassEntity(request.AmountClassEntity) });
        }

        /// <summary>
        /// Asks the agent for a new heading entity. Unlike CreateDefaultHeadingFromListDefinition,
        /// it takes no list id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityResponse CreateDefaultHeadingEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityResponse { Response = agent.CreateDefaultHeadingEntity() });
        }

        /// <summary>
        /// Saves request.HeadingEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityResponse SaveHeadingEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityResponse { Response = agent.SaveHeadingEntity(request.HeadingEntity) });
        }

        /// <summary>
        /// Asks the agent for a new list entity. This method does not save it.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityResponse CreateDefaultListEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityResponse { Response = agent.CreateDefaultListEntity() });
        }

        /// <summary>
        /// Saves request.ListEntity by entity, not by name, and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveListEntityResponse SaveListEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveListEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveListEntityResponse { Response = agent.SaveListEntity(request.ListEntity) });
        }

        /// <summary>
        /// Deletes list entity request.ListEntityId. The response is empty and built after the call
        /// returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityResponse DeleteListEntity(global::ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteListEntity(request.ListEntityId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityResponse(); });
        }

        /// <summary>
        /// Asks the agent for a new list item entity from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityResponse CreateDefaultListItemEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityResponse { Response = agent.CreateDefaultListItemEntity() });
        }

        /// <summary>
        /// Asks the agent for a new project type entity. Nothing is saved here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse CreateDefaultProjectTypeEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse { Response = agent.CreateDefaultProjectTypeEntity() });
        }

        /// <summary>
        /// Saves request.ProjectTypeEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityResponse SaveProjectTypeEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityResponse { Response = agent.SaveProjectTypeEntity(request.ProjectTypeEntity) });
        }

        /// <summary>
        /// Asks the agent for a new resource entity from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityResponse CreateDefaultResourceEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityResponse { Response = agent.CreateDefaultResourceEntity() });
        }

        /// <summary>
        /// Saves request.ResourceEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityResponse SaveResourceEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityResponse { Response = agent.SaveResourceEntity(request.ResourceEntity) });
        }

        /// <summary>
        /// Deletes resource entity request.ResourceEntityId. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityResponse DeleteResourceEntity(global::ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteResourceEntity(request.ResourceEntityId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityResponse(); });
        }

        /// <summary>
        /// Asks the agent for a new sale stage entity. Nothing is saved here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse CreateDefaultSaleStageEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse { Response = agent.CreateDefaultSaleStageEntity() });
        }

        /// <summary>
        /// Saves request.SaleStageEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityResponse SaveSaleStageEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityResponse { Response = agent.SaveSaleStageEntity(request.SaleStageEntity) });
        }

        /// <summary>
        /// Asks the agent for a new sale type entity from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse CreateDefaultSaleTypeEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse { Response = agent.CreateDefaultSaleTypeEntity() });
        }

        /// <summary>
        /// Saves request.SaleTypeEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityResponse SaveSaleTypeEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityResponse { Response = agent.SaveSaleTypeEntity(request.SaleTypeEntity) });
        }

        /// <summary>
        /// Asks the agent for a new web panel entity. Nothing is saved here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse CreateDefaultWebPanelEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse { Response = agent.CreateDefaultWebPanelEntity() });
        }

        /// <summary>
        /// Saves request.WebPanelEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityResponse SaveWebPanelEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityResponse { Response = agent.SaveWebPanelEntity(request.WebPanelEntity) });
        }

        /// <summary>
        /// Asks the agent for a new external app entity from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityResponse CreateDefaultExtAppEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityResponse { Response = agent.CreateDefaultExtAppEntity() });
        }

        /// <summary>
        /// Saves request.ExtAppEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityResponse SaveExtAppEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityResponse { Response = agent.SaveExtAppEntity(request.ExtAppEntity) });
        }

        /// <summary>
        /// Asks the agent for a new document template entity. Nothing is saved here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse CreateDefaultDocumentTemplateEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse { Response = agent.CreateDefaultDocumentTemplateEntity() });
        }

        /// <summary>
        /// Saves request.DocumentTemplateEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityResponse SaveDocumentTemplateEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityResponse { Response = agent.SaveDocumentTemplateEntity(request.DocumentTemplateEntity) });
        }

        /// <summary>
        /// Document types for plugin request.PluginId, returned as the agent gives them.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTypesForPluginResponse GetDocumentTypesForPlugin(global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTypesForPluginRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetDocumentTypesForPluginResponse { Response = agent.GetDocumentTypesForPlugin(request.PluginId) });
        }

        /// <summary>
        /// One relation definition entity by request.RelationDefinitionEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetRelationDefinitionEntityResponse GetRelationDefinitionEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetRelationDefinitionEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetRelationDefinitionEntityResponse { Response = agent.GetRelationDefinitionEntity(request.RelationDefinitionEntityId) });
        }

        /// <summary>
        /// Sends request.QuickReplies to the agent. No result comes back, only an empty response
        /// after the call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveQuickRepliesResponse SaveQuickReplies(global::ZenreTix.Services86.Wcf.WcfListService.SaveQuickRepliesRequest request)
        {
            return Execute(request, agent => { agent.SaveQuickReplies(request.QuickReplies); return new global::ZenreTix.Services86.Wcf.WcfListService.SaveQuickRepliesResponse(); });
        }

        /// <summary>
        /// Quick replies from a parameterless call; SaveQuickReplies above is the matching write.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetQuickRepliesResponse GetQuickReplies(global::ZenreTix.Services86.Wcf.WcfListService.GetQuickRepliesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetQuickRepliesResponse { Response = agent.GetQuickReplies() });
        }

        /// <summary>
        /// One consent purpose by request.ConsentPurposeId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeResponse GetConsentPurpose(global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeResponse { Response = agent.GetConsentPurpose(request.ConsentPurposeId) });
        }

        /// <summary>
        /// Saves request.ConsentPurpose and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveConsentPurposeResponse SaveConsentPurpose(global::ZenreTix.Services86.Wcf.WcfListService.SaveConsentPurposeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveConsentPurposeResponse { Response = agent.SaveConsentPurpose(request.ConsentPurpose) });
        }

        /// <summary>
        /// Passes request.Enable to the agent. The response is empty, so a caller reads the setting
        /// back through GetEmarketingStrictMode.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SetEmarketingStrictModeResponse SetEmarketingStrictMode(global::ZenreTix.Services86.Wcf.WcfListService.SetEmarketingStrictModeRequest request)
        {
            return Execute(request, agent => { agent.SetEmarketingStrictMode(request.Enable); return new global::ZenreTix.Services86.Wcf.WcfListService.SetEmarketingStrictModeResponse(); });
        }

        /// <summary>
        /// Returns the agent's value from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetEmarketingStrictModeResponse GetEmarketingStrictMode(global::ZenreTix.Services86.Wcf.WcfListService.GetEmarketingStrictModeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetEmarketingStrictModeResponse { Response = agent.GetEmarketingStrictMode() });
        }

        /// <summary>
        /// Consent purposes for the id array request.ConsentPurposeIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeListResponse GetConsentPurposeList(global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposeListResponse { Response = agent.GetConsentPurposeList(request.ConsentPurposeIds) });
        }

        /// <summary>
        /// All consent purposes; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposesResponse GetConsentPurposes(global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetConsentPurposesResponse { Response = agent.GetConsentPurposes() });
        }

        /// <summary>
        /// One consent source by request.ConsentSourceId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceResponse GetConsentSource(global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceResponse { Response = agent.GetConsentSource(request.ConsentSourceId) });
        }

        /// <summary>
        /// Saves request.ConsentSource and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveConsentSourceResponse SaveConsentSource(global::ZenreTix.Services86.Wcf.WcfListService.SaveConsentSourceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveConsentSourceResponse { Response = agent.SaveConsentSource(request.ConsentSource) });
        }

        /// <summary>
        /// Consent sources from the parameterless GetAllConsentSource agent call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllConsentSourceResponse GetAllConsentSource(global::ZenreTix.Services86.Wcf.WcfListService.GetAllConsentSourceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllConsentSourceResponse { Response = agent.GetAllConsentSource() });
        }

        /// <summary>
        /// Consent sources for the id array request.ConsentSourceIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceListResponse GetConsentSourceList(global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourceListResponse { Response = agent.GetConsentSourceList(request.ConsentSourceIds) });
        }

        /// <summary>
        /// Consent sources from GetConsentSources, a different parameterless agent method than
        /// GetAllConsentSource.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourcesResponse GetConsentSources(global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourcesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetConsentSourcesResponse { Response = agent.GetConsentSources() });
        }

        /// <summary>
        /// One legal base by request.LegalBaseId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseResponse GetLegalBase(global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseResponse { Response = agent.GetLegalBase(request.LegalBaseId) });
        }

        /// <summary>
        /// Saves request.LegalBase and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveLegalBaseResponse SaveLegalBase(global::ZenreTix.Services86.Wcf.WcfListService.SaveLegalBaseRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveLegalBaseResponse { Response = agent.SaveLegalBase(request.LegalBase) });
        }

        /// <summary>
        /// Legal bases from the parameterless GetAllLegalBase agent call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllLegalBaseResponse GetAllLegalBase(global::ZenreTix.Services86.Wcf.WcfListService.GetAllLegalBaseRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllLegalBaseResponse { Response = agent.GetAllLegalBase() });
        }

        /// <summary>
        /// Legal bases for the id array request.LegalBaseIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseListResponse GetLegalBaseList(global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBaseListResponse { Response = agent.GetLegalBaseList(request.LegalBaseIds) });
        }

        /// <summary>
        /// Legal bases from GetLegalBases, a separate parameterless agent method.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBasesResponse GetLegalBases(global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBasesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetLegalBasesResponse { Response = agent.GetLegalBases() });
        }

        /// <summary>
        /// One ticket category entity by request.TicketCategoryEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryEntityResponse GetTicketCategoryEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketCategoryEntityResponse { Response = agent.GetTicketCategoryEntity(request.TicketCategoryEntityId) });
        }

        /// <summary>
        /// Source category id first, target second. For example, From 3 and To 7 becomes
        /// agent.MoveAllTickets(3, 7), and the response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.MoveAllTicketsResponse MoveAllTickets(global::ZenreTix.Services86.Wcf.WcfListService.MoveAllTicketsRequest request)
        {
            return Execute(request, agent => { agent.MoveAllTickets(request.FromTicketCategoryId, request.ToTicketCategoryId); return new global::ZenreTix.Services86.Wcf.WcfListService.MoveAllTicketsResponse(); });
        }

        /// <summary>
        /// Parameterless agent call that returns nothing. The caller gets an empty response once it
        /// finishes.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.RebuildFullnamesResponse RebuildFullnames(global::ZenreTix.Services86.Wcf.WcfListService.RebuildFullnamesRequest request)
        {
            return Execute(request, agent => { agent.RebuildFullnames(); return new global::ZenreTix.Services86.Wcf.WcfListService.RebuildFullnamesResponse(); });
        }

        /// <summary>
        /// One ticket priority entity by request.TicketPriorityEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityEntityResponse GetTicketPriorityEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketPriorityEntityResponse { Response = agent.GetTicketPriorityEntity(request.TicketPriorityEntityId) });
        }

        /// <summary>
        /// One ticket status entity by request.TicketStatusEntityId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusEntityResponse GetTicketStatusEntity(global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetTicketStatusEntityResponse { Response = agent.GetTicketStatusEntity(request.TicketStatusEntityId) });
        }

        /// <summary>
        /// Source status id first, target second. Swapping the two request fields reverses the
        /// change, and only an empty response returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GlobalChangeTicketStatusResponse GlobalChangeTicketStatus(global::ZenreTix.Services86.Wcf.WcfListService.GlobalChangeTicketStatusRequest request)
        {
            return Execute(request, agent => { agent.GlobalChangeTicketStatus(request.FromTicketStatusId, request.ToTicketStatusId); return new global::ZenreTix.Services86.Wcf.WcfListService.GlobalChangeTicketStatusResponse(); });
        }

        /// <summary>
        /// Asks the agent for a new relation definition entity. Nothing is saved here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse CreateDefaultRelationDefinitionEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse { Response = agent.CreateDefaultRelationDefinitionEntity() });
        }

        /// <summary>
        /// Saves request.RelationDefinitionEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveRelationDefinitionEntityResponse SaveRelationDefinitionEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveRelationDefinitionEntityResponse { Response = agent.SaveRelationDefinitionEntity(request.RelationDefinitionEntity) });
        }

        /// <summary>
        /// Asks the agent for a new ticket category entity from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketCategoryEntityResponse CreateDefaultTicketCategoryEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketCategoryEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketCategoryEntityResponse { Response = agent.CreateDefaultTicketCategoryEntity() });
        }

        /// <summary>
        /// Saves request.TicketCategoryEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketCategoryEntityResponse SaveTicketCategoryEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketCategoryEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketCategoryEntityResponse { Response = agent.SaveTicketCategoryEntity(request.TicketCategoryEntity) });
        }

        /// <summary>
        /// Deletes ticket category entity request.TicketCategoryEntityId. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketCategoryEntityResponse DeleteTicketCategoryEntity(global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketCategoryEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteTicketCategoryEntity(request.TicketCategoryEntityId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketCategoryEntityResponse(); });
        }

        /// <summary>
        /// Asks the agent for a new ticket priority entity. Nothing is saved here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketPriorityEntityResponse CreateDefaultTicketPriorityEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketPriorityEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketPriorityEntityResponse { Response = agent.CreateDefaultTicketPriorityEntity() });
        }

        /// <summary>
        /// Saves request.TicketPriorityEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketPriorityEntityResponse SaveTicketPriorityEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketPriorityEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketPriorityEntityResponse { Response = agent.SaveTicketPriorityEntity(request.TicketPriorityEntity) });
        }

        /// <summary>
        /// Deletes ticket priority entity request.TicketPriorityEntityId. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketPriorityEntityResponse DeleteTicketPriorityEntity(global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketPriorityEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteTicketPriorityEntity(request.TicketPriorityEntityId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketPriorityEntityResponse(); });
        }

        /// <summary>
        /// Asks the agent for a new ticket status entity from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketStatusEntityResponse CreateDefaultTicketStatusEntity(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketStatusEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultTicketStatusEntityResponse { Response = agent.CreateDefaultTicketStatusEntity() });
        }

        /// <summary>
        /// Saves request.TicketStatusEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketStatusEntityResponse SaveTicketStatusEntity(global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketStatusEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveTicketStatusEntityResponse { Response = agent.SaveTicketStatusEntity(request.TicketStatusEntity) });
        }

        /// <summary>
        /// Deletes ticket status entity request.TicketStatusEntityId. The response is empty.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketStatusEntityResponse DeleteTicketStatusEntity(global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketStatusEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteTicketStatusEntity(request.TicketStatusEntityId); return new global::ZenreTix.Services86.Wcf.WcfListService.DeleteTicketStatusEntityResponse(); });
        }

        /// <summary>
        /// One business by request.BusinessId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessResponse GetBusiness(global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessResponse { Response = agent.GetBusiness(request.BusinessId) });
        }

        /// <summary>
        /// Businesses for the id array request.BusinessIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessListResponse GetBusinessList(global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessListResponse { Response = agent.GetBusinessList(request.BusinessIds) });
        }

        /// <summary>
        /// All businesses; no request field is read.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessesResponse GetBusinesses(global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetBusinessesResponse { Response = agent.GetBusinesses() });
        }

        /// <summary>
        /// One category by request.CategoryId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCategoryResponse GetCategory(global::ZenreTix.Services86.Wcf.WcfListService.GetCategoryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCategoryResponse { Response = agent.GetCategory(request.CategoryId) });
        }

        /// <summary>
        /// Categories for the id array request.CategoryIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCategoryListResponse GetCategoryList(global::ZenreTix.Services86.Wcf.WcfListService.GetCategoryListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCategoryListResponse { Response = agent.GetCategoryList(request.CategoryIds) });
        }

        /// <summary>
        /// All categories from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCategoriesResponse GetCategories(global::ZenreTix.Services86.Wcf.WcfListService.GetCategoriesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCategoriesResponse { Response = agent.GetCategories() });
        }

        /// <summary>
        /// One competitor by request.CompetitorId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorResponse GetCompetitor(global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorResponse { Response = agent.GetCompetitor(request.CompetitorId) });
        }

        /// <summary>
        /// Competitors for the id array request.CompetitorIds.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorListResponse GetCompetitorList(global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorListResponse { Response = agent.GetCompetitorList(request.CompetitorIds) });
        }

        /// <summary>
        /// All competitors from a parameterless call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorsResponse GetCompetitors(global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCompetitorsResponse { Response = agent.GetCompetitors() });
        }

        /// <summary>
        /// One country by request.CountryId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCountryResponse GetCountry(global::ZenreTix.Services86.Wcf.WcfListService.GetCountryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCountryResponse { Response = agent.GetCountry(request.CountryId) });
        }

        /// <summary>
        /// Saves request.Country and returns the agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.SaveCountryResponse SaveCountry(global::ZenreTix.Services86.Wcf.WcfListService.SaveCountryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.SaveCountryResponse { Response = agent.SaveCountry(request.Country) });
        }

        /// <summary>
        /// Asks the agent for a new country. SaveCountry above is the separate call that sends it
        /// back.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCountryResponse CreateDefaultCountry(global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCountryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCountryResponse { Response = agent.CreateDefaultCountry() });
        }

        /// <summary>
        /// Countries for the id array request.CountryIds, fetched in one call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCountryListResponse GetCountryList(global::ZenreTix.Services86.Wcf.WcfListService.GetCountryListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCountryListResponse { Response = agent.GetCountryList(request.CountryIds) });
        }

        /// <summary>
        /// Countries from a parameterless call. GetAllCountries below adds an IncludeDeleted flag.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetCountriesResponse GetCountries(global::ZenreTix.Services86.Wcf.WcfListService.GetCountriesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetCountriesResponse { Response = agent.GetCountries() });
        }

        /// <summary>
        /// All countries, with request.IncludeDeleted forwarded. For example, true makes the lambda
        /// call agent.GetAllCountries(true).
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfListService.GetAllCountriesResponse GetAllCountries(global::ZenreTix.Services86.Wcf.WcfListService.GetAllCountriesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfListService.GetAllCountriesResponse { Response = agent.GetAllCountries(request.IncludeDeleted) });
        }
    }
}
