/*
 * Declares the List web service contract, a large set of request-reply operations whose names
 * cover reading, creating, saving, deleting and ranking list-type records. These include document
 * templates, headings, consent data, web panels, currencies and countries. Every operation takes a
 * single request object and returns a single response object, with both types referenced under
 * WcfListService. No operation sets Name, Action or IsOneWay, so each wire name and action comes
 * from its method name, and each client call waits for its response. Renaming or removing an
 * operation breaks existing clients, while adding one leaves existing messages unchanged.
 * Configuration refers to the contract as WcfListService.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the List web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="List", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfListService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for List")]
    public interface IWcfListService
    {
        /// <summary>
        /// GetDocumentTemplate, GetDocumentTemplateList, GetDocumentTemplates and
        /// GetAllDocumentTemplates are separate operations with separate messages. WCF needs the
        /// distinct names because it rejects two operations with the same name in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateResponse GetDocumentTemplate(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateListResponse GetDocumentTemplateList(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateListRequest request);

        /// <summary>
        /// Choosing between these document template operations only changes which request and
        /// response types cross the wire. The contract adds no shared state between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplatesResponse GetDocumentTemplates(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllDocumentTemplatesResponse GetAllDocumentTemplates(ZenreTix.Services87.Wcf.WcfListService.GetAllDocumentTemplatesRequest request);

        /// <summary>
        /// All input for GetHeadingEntity travels in one request object. A second method parameter
        /// would change the message shape seen by existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetHeadingEntityResponse GetHeadingEntity(ZenreTix.Services87.Wcf.WcfListService.GetHeadingEntityRequest request);

        /// <summary>
        /// The client call returns only once the CreateDefaultHeadingFromListDefinitionResponse
        /// message arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse CreateDefaultHeadingFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request);

        /// <summary>
        /// The wire names of the three language operations that start here come from their method
        /// names. Renaming any of them is a breaking change for clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLanguageInfoResponse GetLanguageInfo(ZenreTix.Services87.Wcf.WcfListService.GetLanguageInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLanguageInfoListResponse GetLanguageInfoList(ZenreTix.Services87.Wcf.WcfListService.GetLanguageInfoListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetInstalledLanguagesResponse GetInstalledLanguages(ZenreTix.Services87.Wcf.WcfListService.GetInstalledLanguagesRequest request);

        /// <summary>
        /// GetLink and GetLinkList each have their own request type, so a field added to one
        /// request leaves the other message unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLinkResponse GetLink(ZenreTix.Services87.Wcf.WcfListService.GetLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLinkListResponse GetLinkList(ZenreTix.Services87.Wcf.WcfListService.GetLinkListRequest request);

        /// <summary>
        /// Any class implementing this interface must supply GetListEntity and every other
        /// operation here. Adding an operation therefore forces a matching change in each
        /// implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListEntityResponse GetListEntity(ZenreTix.Services87.Wcf.WcfListService.GetListEntityRequest request);

        /// <summary>
        /// No FaultContractAttribute is declared, so the WSDL gives clients no typed fault for
        /// GetListDefinitions or any other operation here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListDefinitionsResponse GetListDefinitions(ZenreTix.Services87.Wcf.WcfListService.GetListDefinitionsRequest request);

        /// <summary>
        /// GetListEntityByName, SaveListEntityByName and DeleteListEntityByName are three
        /// independent operations. The contract enforces no call order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListEntityByNameResponse GetListEntityByName(ZenreTix.Services87.Wcf.WcfListService.GetListEntityByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveListEntityByNameResponse SaveListEntityByName(ZenreTix.Services87.Wcf.WcfListService.SaveListEntityByNameRequest request);

        /// <summary>
        /// This call is not one-way, so a delete still returns a response message that the client
        /// waits for.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteListEntityByNameResponse DeleteListEntityByName(ZenreTix.Services87.Wcf.WcfListService.DeleteListEntityByNameRequest request);

        /// <summary>
        /// SaveListItemEntity takes a single request object. Any new input must be added to
        /// SaveListItemEntityRequest rather than as a method parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveListItemEntityResponse SaveListItemEntity(ZenreTix.Services87.Wcf.WcfListService.SaveListItemEntityRequest request);

        /// <summary>
        /// SortListItems and MoveListItem have separate messages, so changing one request type does
        /// not affect the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SortListItemsResponse SortListItems(ZenreTix.Services87.Wcf.WcfListService.SortListItemsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.MoveListItemResponse MoveListItem(ZenreTix.Services87.Wcf.WcfListService.MoveListItemRequest request);

        /// <summary>
        /// GetVisibleForUserGroups and its FromListName twin are distinct operations with distinct
        /// request types. At the contract level they differ only in those messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetVisibleForUserGroupsResponse GetVisibleForUserGroups(ZenreTix.Services87.Wcf.WcfListService.GetVisibleForUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse GetVisibleForUserGroupsFromListName(ZenreTix.Services87.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request);

        /// <summary>
        /// SetVisibleForUserGroups and SetVisibleForUserGroup (singular) are separate operations. A
        /// client cannot reach one by sending the other's request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetVisibleForUserGroupsResponse SetVisibleForUserGroups(ZenreTix.Services87.Wcf.WcfListService.SetVisibleForUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse SetVisibleForUserGroupsFromListName(ZenreTix.Services87.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetVisibleForUserGroupResponse SetVisibleForUserGroup(ZenreTix.Services87.Wcf.WcfListService.SetVisibleForUserGroupRequest request);

        /// <summary>
        /// The method name alone fixes GetListItemsForUserGroup's wire name and action, because the
        /// attribute sets neither.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListItemsForUserGroupResponse GetListItemsForUserGroup(ZenreTix.Services87.Wcf.WcfListService.GetListItemsForUserGroupRequest request);

        /// <summary>
        /// GetDocumentTypesForPlugin is request-reply: the client blocks until
        /// GetDocumentTypesForPluginResponse arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTypesForPluginResponse GetDocumentTypesForPlugin(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTypesForPluginRequest request);

        /// <summary>
        /// GetRelationDefinitionEntity has its own request and response types, separate from those
        /// of CreateDefaultRelationDefinitionEntity and SaveRelationDefinitionEntity further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetRelationDefinitionEntityResponse GetRelationDefinitionEntity(ZenreTix.Services87.Wcf.WcfListService.GetRelationDefinitionEntityRequest request);

        /// <summary>
        /// SaveQuickReplies and GetQuickReplies are independent calls. Nothing in the contract ties
        /// a save to a later read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveQuickRepliesResponse SaveQuickReplies(ZenreTix.Services87.Wcf.WcfListService.SaveQuickRepliesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetQuickRepliesResponse GetQuickReplies(ZenreTix.Services87.Wcf.WcfListService.GetQuickRepliesRequest request);

        /// <summary>
        /// The consent purpose operations that start here (get, save, list and plural variants)
        /// each carry their own messages. Changing one request type touches only that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetConsentPurposeResponse GetConsentPurpose(ZenreTix.Services87.Wcf.WcfListService.GetConsentPurposeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveConsentPurposeResponse SaveConsentPurpose(ZenreTix.Services87.Wcf.WcfListService.SaveConsentPurposeRequest request);

        /// <summary>
        /// SetEmarketingStrictMode and GetEmarketingStrictMode are separate request-reply
        /// operations. The contract sets no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetEmarketingStrictModeResponse SetEmarketingStrictMode(ZenreTix.Services87.Wcf.WcfListService.SetEmarketingStrictModeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetEmarketingStrictModeResponse GetEmarketingStrictMode(ZenreTix.Services87.Wcf.WcfListService.GetEmarketingStrictModeRequest request);

        /// <summary>
        /// GetConsentPurposeList and GetConsentPurposes need distinct names because WCF rejects
        /// duplicate operation names within one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetConsentPurposeListResponse GetConsentPurposeList(ZenreTix.Services87.Wcf.WcfListService.GetConsentPurposeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetConsentPurposesResponse GetConsentPurposes(ZenreTix.Services87.Wcf.WcfListService.GetConsentPurposesRequest request);

        /// <summary>
        /// The consent source operations follow the same pattern as the consent purpose ones, each
        /// with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetConsentSourceResponse GetConsentSource(ZenreTix.Services87.Wcf.WcfListService.GetConsentSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveConsentSourceResponse SaveConsentSource(ZenreTix.Services87.Wcf.WcfListService.SaveConsentSourceRequest request);

        /// <summary>
        /// Renaming GetAllConsentSource changes its SOAP action and breaks clients built against
        /// the current WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllConsentSourceResponse GetAllConsentSource(ZenreTix.Services87.Wcf.WcfListService.GetAllConsentSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetConsentSourceListResponse GetConsentSourceList(ZenreTix.Services87.Wcf.WcfListService.GetConsentSourceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetConsentSourcesResponse GetConsentSources(ZenreTix.Services87.Wcf.WcfListService.GetConsentSourcesRequest request);

        /// <summary>
        /// The legal base operations that start here mirror the consent source group, with one
        /// message pair per operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLegalBaseResponse GetLegalBase(ZenreTix.Services87.Wcf.WcfListService.GetLegalBaseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveLegalBaseResponse SaveLegalBase(ZenreTix.Services87.Wcf.WcfListService.SaveLegalBaseRequest request);

        /// <summary>
        /// GetAllLegalBase, GetLegalBaseList and GetLegalBases are three separate operations. Which
        /// one a client calls decides only the messages exchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllLegalBaseResponse GetAllLegalBase(ZenreTix.Services87.Wcf.WcfListService.GetAllLegalBaseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLegalBaseListResponse GetLegalBaseList(ZenreTix.Services87.Wcf.WcfListService.GetLegalBaseListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLegalBasesResponse GetLegalBases(ZenreTix.Services87.Wcf.WcfListService.GetLegalBasesRequest request);

        /// <summary>
        /// Any class implementing this interface has to provide GetTicketCategoryEntity and every
        /// neighbouring operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoryEntityResponse GetTicketCategoryEntity(ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoryEntityRequest request);

        /// <summary>
        /// MoveAllTickets is not marked one-way, so the caller waits for MoveAllTicketsResponse
        /// before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.MoveAllTicketsResponse MoveAllTickets(ZenreTix.Services87.Wcf.WcfListService.MoveAllTicketsRequest request);

        /// <summary>
        /// RebuildFullnames takes all its input in RebuildFullnamesRequest. Adding a method
        /// parameter would change the operation's message shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.RebuildFullnamesResponse RebuildFullnames(ZenreTix.Services87.Wcf.WcfListService.RebuildFullnamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketPriorityEntityResponse GetTicketPriorityEntity(ZenreTix.Services87.Wcf.WcfListService.GetTicketPriorityEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketStatusEntityResponse GetTicketStatusEntity(ZenreTix.Services87.Wcf.WcfListService.GetTicketStatusEntityRequest request);

        /// <summary>
        /// GlobalChangeTicketStatus is request-reply like every operation here. No typed fault is
        /// declared for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GlobalChangeTicketStatusResponse GlobalChangeTicketStatus(ZenreTix.Services87.Wcf.WcfListService.GlobalChangeTicketStatusRequest request);

        /// <summary>
        /// GetListItemsForUserGroupFromListName is a distinct operation from
        /// GetListItemsForUserGroup, with separate request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListItemsForUserGroupFromListNameResponse GetListItemsForUserGroupFromListName(ZenreTix.Services87.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest request);

        /// <summary>
        /// The Set and SetFromListName pair for user group list items are separate operations.
        /// Clients choose one by the request type they send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetListItemsForUserGroupResponse SetListItemsForUserGroup(ZenreTix.Services87.Wcf.WcfListService.SetListItemsForUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetListItemsForUserGroupFromListNameResponse SetListItemsForUserGroupFromListName(ZenreTix.Services87.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest request);

        /// <summary>
        /// GetHeadings and the heading operations that follow each take their wire name from the
        /// method name, since the attributes set no Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetHeadingsResponse GetHeadings(ZenreTix.Services87.Wcf.WcfListService.GetHeadingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse GetHeadingsForListItemFromListName(ZenreTix.Services87.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// SaveHeadingsForListItemFromListDefinition and SaveHeadingsForListItemFromListName differ
        /// by name suffix and message types. WCF needs the suffix because it rejects duplicate
        /// operation names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse SaveHeadingsForListItemFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse SaveHeadingsForListItemFromListName(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// GetListItemsForHeading and its FromListName variant have separate messages, so a change
        /// to one request leaves the other intact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListItemsForHeadingResponse GetListItemsForHeading(ZenreTix.Services87.Wcf.WcfListService.GetListItemsForHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetListItemsForHeadingFromListNameResponse GetListItemsForHeadingFromListName(ZenreTix.Services87.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest request);

        /// <summary>
        /// The two SetListItemsForHeading operations and SetHeadingsForListItem are independent.
        /// The contract sets no order among them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetListItemsForHeadingResponse SetListItemsForHeading(ZenreTix.Services87.Wcf.WcfListService.SetListItemsForHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetListItemsForHeadingFromListNameResponse SetListItemsForHeadingFromListName(ZenreTix.Services87.Wcf.WcfListService.SetListItemsForHeadingFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetHeadingsForListItemResponse SetHeadingsForListItem(ZenreTix.Services87.Wcf.WcfListService.SetHeadingsForListItemRequest request);

        /// <summary>
        /// The SetRankOn operations that start here each have their own request and response types,
        /// so one rank operation's message can change without affecting the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetRankOnHeadingsResponse SetRankOnHeadings(ZenreTix.Services87.Wcf.WcfListService.SetRankOnHeadingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetRankOnSaleActivityResponse SetRankOnSaleActivity(ZenreTix.Services87.Wcf.WcfListService.SetRankOnSaleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetRankOnSaleDocumentResponse SetRankOnSaleDocument(ZenreTix.Services87.Wcf.WcfListService.SetRankOnSaleDocumentRequest request);

        /// <summary>
        /// SetRankOnProjectActivity is request-reply: the client returns only after
        /// SetRankOnProjectActivityResponse arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetRankOnProjectActivityResponse SetRankOnProjectActivity(ZenreTix.Services87.Wcf.WcfListService.SetRankOnProjectActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetRankOnProjectDocumentResponse SetRankOnProjectDocument(ZenreTix.Services87.Wcf.WcfListService.SetRankOnProjectDocumentRequest request);

        /// <summary>
        /// GetAllFromListDefinition and GetAllFromListName are separate operations. Each input
        /// travels inside its own request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllFromListDefinitionResponse GetAllFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.GetAllFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllFromListNameResponse GetAllFromListName(ZenreTix.Services87.Wcf.WcfListService.GetAllFromListNameRequest request);

        /// <summary>
        /// The save operations for whole lists come in ListDefinition and ListName variants. Each
        /// variant is a distinct wire operation named after its method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveAllFromListDefinitionResponse SaveAllFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.SaveAllFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveAllFromListNameResponse SaveAllFromListName(ZenreTix.Services87.Wcf.WcfListService.SaveAllFromListNameRequest request);

        /// <summary>
        /// AddFromListDefinition and AddFromListName follow the same split, with one message pair
        /// per operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.AddFromListDefinitionResponse AddFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.AddFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.AddFromListNameResponse AddFromListName(ZenreTix.Services87.Wcf.WcfListService.AddFromListNameRequest request);

        /// <summary>
        /// Renaming GetAllReasonSold or any of the reason operations below changes its SOAP action
        /// and breaks clients built against the current WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllReasonSoldResponse GetAllReasonSold(ZenreTix.Services87.Wcf.WcfListService.GetAllReasonSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonSoldListResponse GetReasonSoldList(ZenreTix.Services87.Wcf.WcfListService.GetReasonSoldListRequest request);

        /// <summary>
        /// GetReasonStalled, GetAllReasonStalled and GetReasonStalledList carry separate messages.
        /// The contract shares no state between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonStalledResponse GetReasonStalled(ZenreTix.Services87.Wcf.WcfListService.GetReasonStalledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllReasonStalledResponse GetAllReasonStalled(ZenreTix.Services87.Wcf.WcfListService.GetAllReasonStalledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonStalledListResponse GetReasonStalledList(ZenreTix.Services87.Wcf.WcfListService.GetReasonStalledListRequest request);

        /// <summary>
        /// GetResourceEntity has no declared FaultContractAttribute, so the WSDL describes no typed
        /// fault for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetResourceEntityResponse GetResourceEntity(ZenreTix.Services87.Wcf.WcfListService.GetResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSaleStageEntityResponse GetSaleStageEntity(ZenreTix.Services87.Wcf.WcfListService.GetSaleStageEntityRequest request);

        /// <summary>
        /// GetSaleType, GetSaleTypeEntity, GetSaleTypeList, GetAllSaleType and
        /// GetAllSaleTypeEntities need five distinct names, because WCF rejects duplicate operation
        /// names in a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSaleTypeResponse GetSaleType(ZenreTix.Services87.Wcf.WcfListService.GetSaleTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSaleTypeEntityResponse GetSaleTypeEntity(ZenreTix.Services87.Wcf.WcfListService.GetSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSaleTypeListResponse GetSaleTypeList(ZenreTix.Services87.Wcf.WcfListService.GetSaleTypeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllSaleTypeResponse GetAllSaleType(ZenreTix.Services87.Wcf.WcfListService.GetAllSaleTypeRequest request);

        /// <summary>
        /// GetAllSaleTypeEntities takes its whole input in one request object. Added inputs belong
        /// in GetAllSaleTypeEntitiesRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllSaleTypeEntitiesResponse GetAllSaleTypeEntities(ZenreTix.Services87.Wcf.WcfListService.GetAllSaleTypeEntitiesRequest request);

        /// <summary>
        /// The selection category operations that start here each map to their own wire operation
        /// named after the method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSelectionCategoryResponse GetSelectionCategory(ZenreTix.Services87.Wcf.WcfListService.GetSelectionCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllSelectionCategoryResponse GetAllSelectionCategory(ZenreTix.Services87.Wcf.WcfListService.GetAllSelectionCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSelectionCategoryListResponse GetSelectionCategoryList(ZenreTix.Services87.Wcf.WcfListService.GetSelectionCategoryListRequest request);

        /// <summary>
        /// GetSource, GetSourceList and GetSources are independent request-reply calls with
        /// separate message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSourceResponse GetSource(ZenreTix.Services87.Wcf.WcfListService.GetSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSourceListResponse GetSourceList(ZenreTix.Services87.Wcf.WcfListService.GetSourceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetSourcesResponse GetSources(ZenreTix.Services87.Wcf.WcfListService.GetSourcesRequest request);

        /// <summary>
        /// The task operations that start here split into plain and DocumentTemplate variants. Each
        /// is its own operation with its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTaskResponse GetTask(ZenreTix.Services87.Wcf.WcfListService.GetTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateTaskResponse GetDocumentTemplateTask(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTaskListResponse GetTaskList(ZenreTix.Services87.Wcf.WcfListService.GetTaskListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTasksResponse GetTasks(ZenreTix.Services87.Wcf.WcfListService.GetTasksRequest request);

        /// <summary>
        /// GetDocumentTemplatesTasks is request-reply: the client call waits for
        /// GetDocumentTemplatesTasksResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplatesTasksResponse GetDocumentTemplatesTasks(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplatesTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllTasksResponse GetAllTasks(ZenreTix.Services87.Wcf.WcfListService.GetAllTasksRequest request);

        /// <summary>
        /// The three ticket priority lookups that start here are separate operations. Which one a
        /// client calls decides only which request and response types are exchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketPriorityResponse GetTicketPriority(ZenreTix.Services87.Wcf.WcfListService.GetTicketPriorityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketPriorityListResponse GetTicketPriorityList(ZenreTix.Services87.Wcf.WcfListService.GetTicketPriorityListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketPrioritiesResponse GetTicketPriorities(ZenreTix.Services87.Wcf.WcfListService.GetTicketPrioritiesRequest request);

        /// <summary>
        /// DeleteAllFromListDefinition is not one-way, so even a bulk delete returns a response
        /// message that the caller waits for.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteAllFromListDefinitionResponse DeleteAllFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.DeleteAllFromListDefinitionRequest request);

        /// <summary>
        /// DeleteAllFromListName is a distinct operation from DeleteAllFromListDefinition. Its
        /// request type is separate, so the two can change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteAllFromListNameResponse DeleteAllFromListName(ZenreTix.Services87.Wcf.WcfListService.DeleteAllFromListNameRequest request);

        /// <summary>
        /// The Get, Save and Delete operations that start here each come in FromListDefinition and
        /// FromListName variants, and each variant is its own wire operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetFromListDefinitionResponse GetFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.GetFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetFromListNameResponse GetFromListName(ZenreTix.Services87.Wcf.WcfListService.GetFromListNameRequest request);

        /// <summary>
        /// Any class implementing this interface must supply SaveFromListDefinition and every other
        /// variant. Adding one forces a matching change in each implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveFromListDefinitionResponse SaveFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.SaveFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveFromListNameResponse SaveFromListName(ZenreTix.Services87.Wcf.WcfListService.SaveFromListNameRequest request);

        /// <summary>
        /// No typed fault is declared for DeleteFromListDefinition, so clients see no fault
        /// contract for it in the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteFromListDefinitionResponse DeleteFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.DeleteFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteFromListNameResponse DeleteFromListName(ZenreTix.Services87.Wcf.WcfListService.DeleteFromListNameRequest request);

        /// <summary>
        /// The heading operations that start here are split by FromName and FromListDefinition
        /// suffixes. WCF requires the distinct names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetHeadingsFromNameResponse GetHeadingsFromName(ZenreTix.Services87.Wcf.WcfListService.GetHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetHeadingsFromListDefinitionResponse GetHeadingsFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.GetHeadingsFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsFromNameResponse SaveHeadingsFromName(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsFromListDefinitionResponse SaveHeadingsFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// SaveHeadingFromName (singular) and SaveHeadingsFromName (plural) are separate operations
        /// with separate messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingFromNameResponse SaveHeadingFromName(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingFromListDefinitionResponse SaveHeadingFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingFromListDefinitionRequest request);

        /// <summary>
        /// DeleteAllHeadingsFromName is request-reply, so the caller blocks until
        /// DeleteAllHeadingsFromNameResponse arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteAllHeadingsFromNameResponse DeleteAllHeadingsFromName(ZenreTix.Services87.Wcf.WcfListService.DeleteAllHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse DeleteAllHeadingsFromListDefinition(ZenreTix.Services87.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// The localized text operations that start here each take a single request object. Added
        /// inputs go into the request type, not into new method parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextResponse GetLocalizedText(ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextByTypeResponse GetLocalizedTextByType(ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextListResponse GetLocalizedTextList(ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextListRequest request);

        /// <summary>
        /// GetLocalizedTexts, GetLocalizedTextsByLanguageId and GetLocalizedTextsByType need
        /// distinct names because WCF rejects duplicate operation names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextsResponse GetLocalizedTexts(ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse GetLocalizedTextsByLanguageId(ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextsByTypeResponse GetLocalizedTextsByType(ZenreTix.Services87.Wcf.WcfListService.GetLocalizedTextsByTypeRequest request);

        /// <summary>
        /// GetMrMrs, GetMrMrsList and GetMrMrses are three independent operations with their own
        /// message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetMrMrsResponse GetMrMrs(ZenreTix.Services87.Wcf.WcfListService.GetMrMrsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetMrMrsListResponse GetMrMrsList(ZenreTix.Services87.Wcf.WcfListService.GetMrMrsListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetMrMrsesResponse GetMrMrses(ZenreTix.Services87.Wcf.WcfListService.GetMrMrsesRequest request);

        /// <summary>
        /// Renaming GetAllTicketPriorities changes its SOAP action, because the attribute leaves
        /// Action unset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllTicketPrioritiesResponse GetAllTicketPriorities(ZenreTix.Services87.Wcf.WcfListService.GetAllTicketPrioritiesRequest request);

        /// <summary>
        /// The web panel operations that start here each carry their own request and response
        /// types, so a change to one leaves the others intact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetWebPanelEntityResponse GetWebPanelEntity(ZenreTix.Services87.Wcf.WcfListService.GetWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GenerateNavigationUrlResponse GenerateNavigationUrl(ZenreTix.Services87.Wcf.WcfListService.GenerateNavigationUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetWebPanelListResponse GetWebPanelList(ZenreTix.Services87.Wcf.WcfListService.GetWebPanelListRequest request);

        /// <summary>
        /// DeleteWebPanel is not one-way, so the client still waits for a response message after a
        /// delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteWebPanelResponse DeleteWebPanel(ZenreTix.Services87.Wcf.WcfListService.DeleteWebPanelRequest request);

        /// <summary>
        /// GetAppWebPanels and DeleteAppWebPanels are separate calls. The contract enforces no
        /// order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAppWebPanelsResponse GetAppWebPanels(ZenreTix.Services87.Wcf.WcfListService.GetAppWebPanelsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteAppWebPanelsResponse DeleteAppWebPanels(ZenreTix.Services87.Wcf.WcfListService.DeleteAppWebPanelsRequest request);

        /// <summary>
        /// GetWebPanelByProgId takes its whole input in GetWebPanelByProgIdRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetWebPanelByProgIdResponse GetWebPanelByProgId(ZenreTix.Services87.Wcf.WcfListService.GetWebPanelByProgIdRequest request);

        /// <summary>
        /// GetExtAppEntity's wire name comes from the method name. It pairs with
        /// CreateDefaultExtAppEntity and SaveExtAppEntity further down, each with separate
        /// messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetExtAppEntityResponse GetExtAppEntity(ZenreTix.Services87.Wcf.WcfListService.GetExtAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateEntityResponse GetDocumentTemplateEntity(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateEntityRequest request);

        /// <summary>
        /// SetDocumentTemplateStream, GetDocumentTemplateStreamFromId and
        /// SaveDocumentTemplateStream are distinct operations. The OperationContract attributes set
        /// no transfer options, so how data moves depends on the response types and the binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetDocumentTemplateStreamResponse SetDocumentTemplateStream(ZenreTix.Services87.Wcf.WcfListService.SetDocumentTemplateStreamRequest request);

        /// <summary>
        /// GetDocumentTemplateUsedInSalesStage and GetDocumentTemplateUsedInProjectStage have
        /// separate request types, so one can change without touching the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageResponse GetDocumentTemplateUsedInSalesStage(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageResponse GetDocumentTemplateUsedInProjectStage(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateUrlResponse GetDocumentTemplateUrl(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplatePropertiesResponse GetDocumentTemplateProperties(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request);

        /// <summary>
        /// GetDocumentTemplateLanguages, CreateDefaultDocumentTemplateLanguage and
        /// DeleteDocumentTemplateLanguage are independent request-reply calls. The contract sets no
        /// call order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateLanguagesResponse GetDocumentTemplateLanguages(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageResponse CreateDefaultDocumentTemplateLanguage(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteDocumentTemplateLanguageResponse DeleteDocumentTemplateLanguage(ZenreTix.Services87.Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateExtensionResponse GetDocumentTemplateExtension(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateExtensionRequest request);

        /// <summary>
        /// SetDocumentTemplateFromDocumentTemplate takes all input in one request object. A second
        /// method parameter would change the message shape for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse SetDocumentTemplateFromDocumentTemplate(ZenreTix.Services87.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateStreamFromIdResponse GetDocumentTemplateStreamFromId(ZenreTix.Services87.Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services87.Wcf.WcfListService.SaveDocumentTemplateStreamRequest request);

        /// <summary>
        /// GetPluginList and GetPluginCapabilities are separate operations, each named on the wire
        /// after its method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPluginListResponse GetPluginList(ZenreTix.Services87.Wcf.WcfListService.GetPluginListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services87.Wcf.WcfListService.GetPluginCapabilitiesRequest request);

        /// <summary>
        /// GetCredited, GetCreditedList and GetCrediteds need distinct names, since WCF rejects two
        /// operations with one name in a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCreditedResponse GetCredited(ZenreTix.Services87.Wcf.WcfListService.GetCreditedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCreditedListResponse GetCreditedList(ZenreTix.Services87.Wcf.WcfListService.GetCreditedListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCreditedsResponse GetCrediteds(ZenreTix.Services87.Wcf.WcfListService.GetCreditedsRequest request);

        /// <summary>
        /// The currency operations that start here each carry their own message pair. Changing one
        /// request type affects only that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCurrencyResponse GetCurrency(ZenreTix.Services87.Wcf.WcfListService.GetCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetOurCurrencyResponse GetOurCurrency(ZenreTix.Services87.Wcf.WcfListService.GetOurCurrencyRequest request);

        /// <summary>
        /// ChangeCurrency is request-reply, so the caller waits for ChangeCurrencyResponse before
        /// continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.ChangeCurrencyResponse ChangeCurrency(ZenreTix.Services87.Wcf.WcfListService.ChangeCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse GetOwnerCompanysCurrency(ZenreTix.Services87.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request);

        /// <summary>
        /// GetCurrencyEntity pairs with CreateDefaultCurrencyEntity and SaveCurrencyEntity further
        /// down. All three are independent wire operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCurrencyEntityResponse GetCurrencyEntity(ZenreTix.Services87.Wcf.WcfListService.GetCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetBaseCurrencyResponse GetBaseCurrency(ZenreTix.Services87.Wcf.WcfListService.GetBaseCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAmountClassEntityResponse GetAmountClassEntity(ZenreTix.Services87.Wcf.WcfListService.GetAmountClassEntityRequest request);

        /// <summary>
        /// GetCurrencyList, GetCurrencies and GetAllCurrencies are three separate operations. Which
        /// one a client calls decides only the messages exchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCurrencyListResponse GetCurrencyList(ZenreTix.Services87.Wcf.WcfListService.GetCurrencyListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCurrenciesResponse GetCurrencies(ZenreTix.Services87.Wcf.WcfListService.GetCurrenciesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllCurrenciesResponse GetAllCurrencies(ZenreTix.Services87.Wcf.WcfListService.GetAllCurrenciesRequest request);

        /// <summary>
        /// The customer language operations that start here follow the same single-request,
        /// single-response shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCustomerLanguageResponse GetCustomerLanguage(ZenreTix.Services87.Wcf.WcfListService.GetCustomerLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCustomerLanguageListResponse GetCustomerLanguageList(ZenreTix.Services87.Wcf.WcfListService.GetCustomerLanguageListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCustomerLanguagesResponse GetCustomerLanguages(ZenreTix.Services87.Wcf.WcfListService.GetCustomerLanguagesRequest request);

        /// <summary>
        /// The delivery term and delivery type operations come in singular and plural pairs, each a
        /// distinct wire operation with its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTermResponse GetDeliveryTerm(ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTermRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTermsResponse GetDeliveryTerms(ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTermsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTypeResponse GetDeliveryType(ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTypesResponse GetDeliveryTypes(ZenreTix.Services87.Wcf.WcfListService.GetDeliveryTypesRequest request);

        /// <summary>
        /// The payment term and payment type pairs follow the same pattern, and renaming any of
        /// them breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPaymentTermResponse GetPaymentTerm(ZenreTix.Services87.Wcf.WcfListService.GetPaymentTermRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPaymentTermsResponse GetPaymentTerms(ZenreTix.Services87.Wcf.WcfListService.GetPaymentTermsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPaymentTypeResponse GetPaymentType(ZenreTix.Services87.Wcf.WcfListService.GetPaymentTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPaymentTypesResponse GetPaymentTypes(ZenreTix.Services87.Wcf.WcfListService.GetPaymentTypesRequest request);

        /// <summary>
        /// GetDepartment, GetDepartmentList and GetDepartments are independent request-reply
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDepartmentResponse GetDepartment(ZenreTix.Services87.Wcf.WcfListService.GetDepartmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDepartmentListResponse GetDepartmentList(ZenreTix.Services87.Wcf.WcfListService.GetDepartmentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetDepartmentsResponse GetDepartments(ZenreTix.Services87.Wcf.WcfListService.GetDepartmentsRequest request);

        /// <summary>
        /// The CreateDefault and Save pairs that start here are separate operations. The contract
        /// does not require a client to call CreateDefault before Save.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse CreateDefaultCurrencyEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveCurrencyEntityResponse SaveCurrencyEntity(ZenreTix.Services87.Wcf.WcfListService.SaveCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse CreateDefaultAmountClassEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveAmountClassEntityResponse SaveAmountClassEntity(ZenreTix.Services87.Wcf.WcfListService.SaveAmountClassEntityRequest request);

        /// <summary>
        /// CreateDefaultHeadingEntity and SaveHeadingEntity have separate request types, so a field
        /// added to one does not change the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultHeadingEntityResponse CreateDefaultHeadingEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveHeadingEntityResponse SaveHeadingEntity(ZenreTix.Services87.Wcf.WcfListService.SaveHeadingEntityRequest request);

        /// <summary>
        /// CreateDefaultListEntity, SaveListEntity and DeleteListEntity are three distinct
        /// operations with no order enforced between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultListEntityResponse CreateDefaultListEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultListEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveListEntityResponse SaveListEntity(ZenreTix.Services87.Wcf.WcfListService.SaveListEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteListEntityResponse DeleteListEntity(ZenreTix.Services87.Wcf.WcfListService.DeleteListEntityRequest request);

        /// <summary>
        /// CreateDefaultListItemEntity takes its whole input in one request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultListItemEntityResponse CreateDefaultListItemEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultListItemEntityRequest request);

        /// <summary>
        /// CreateDefaultProjectTypeEntity and SaveProjectTypeEntity each take their wire name from
        /// the method name, because the attributes set no Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse CreateDefaultProjectTypeEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveProjectTypeEntityResponse SaveProjectTypeEntity(ZenreTix.Services87.Wcf.WcfListService.SaveProjectTypeEntityRequest request);

        /// <summary>
        /// The resource entity create, save and delete operations carry separate messages.
        /// DeleteResourceEntity still returns a response because no operation here is one-way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultResourceEntityResponse CreateDefaultResourceEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveResourceEntityResponse SaveResourceEntity(ZenreTix.Services87.Wcf.WcfListService.SaveResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteResourceEntityResponse DeleteResourceEntity(ZenreTix.Services87.Wcf.WcfListService.DeleteResourceEntityRequest request);

        /// <summary>
        /// The sale stage and sale type CreateDefault and Save pairs follow the same independent,
        /// request-reply pattern.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse CreateDefaultSaleStageEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveSaleStageEntityResponse SaveSaleStageEntity(ZenreTix.Services87.Wcf.WcfListService.SaveSaleStageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse CreateDefaultSaleTypeEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveSaleTypeEntityResponse SaveSaleTypeEntity(ZenreTix.Services87.Wcf.WcfListService.SaveSaleTypeEntityRequest request);

        /// <summary>
        /// CreateDefaultWebPanelEntity and SaveWebPanelEntity are separate from the web panel Get
        /// and Delete operations above, each with its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse CreateDefaultWebPanelEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveWebPanelEntityResponse SaveWebPanelEntity(ZenreTix.Services87.Wcf.WcfListService.SaveWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultExtAppEntityResponse CreateDefaultExtAppEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveExtAppEntityResponse SaveExtAppEntity(ZenreTix.Services87.Wcf.WcfListService.SaveExtAppEntityRequest request);

        /// <summary>
        /// CreateDefaultDocumentTemplateEntity and SaveDocumentTemplateEntity are distinct from
        /// GetDocumentTemplateEntity. No typed fault is declared for any of them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse CreateDefaultDocumentTemplateEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveDocumentTemplateEntityResponse SaveDocumentTemplateEntity(ZenreTix.Services87.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request);

        /// <summary>
        /// GetPosition, GetPositionList and GetPositions need distinct names because WCF rejects
        /// duplicate operation names within one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPositionResponse GetPosition(ZenreTix.Services87.Wcf.WcfListService.GetPositionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPositionListResponse GetPositionList(ZenreTix.Services87.Wcf.WcfListService.GetPositionListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPositionsResponse GetPositions(ZenreTix.Services87.Wcf.WcfListService.GetPositionsRequest request);

        /// <summary>
        /// The priority operations that start here are independent request-reply calls with
        /// separate request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPriorityResponse GetPriority(ZenreTix.Services87.Wcf.WcfListService.GetPriorityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPriorityListResponse GetPriorityList(ZenreTix.Services87.Wcf.WcfListService.GetPriorityListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetPrioritiesResponse GetPriorities(ZenreTix.Services87.Wcf.WcfListService.GetPrioritiesRequest request);

        /// <summary>
        /// The product category, product family and product type operations come in singular and
        /// plural pairs, each its own wire operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProductCategoryResponse GetProductCategory(ZenreTix.Services87.Wcf.WcfListService.GetProductCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProductCategoriesResponse GetProductCategories(ZenreTix.Services87.Wcf.WcfListService.GetProductCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProductFamilyResponse GetProductFamily(ZenreTix.Services87.Wcf.WcfListService.GetProductFamilyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProductFamiliesResponse GetProductFamilies(ZenreTix.Services87.Wcf.WcfListService.GetProductFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProductTypeResponse GetProductType(ZenreTix.Services87.Wcf.WcfListService.GetProductTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProductTypesResponse GetProductTypes(ZenreTix.Services87.Wcf.WcfListService.GetProductTypesRequest request);

        /// <summary>
        /// GetProjectStatus and DeleteProjectStatus are separate calls. The delete still returns
        /// DeleteProjectStatusResponse, which the client waits for.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectStatusResponse GetProjectStatus(ZenreTix.Services87.Wcf.WcfListService.GetProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteProjectStatusResponse DeleteProjectStatus(ZenreTix.Services87.Wcf.WcfListService.DeleteProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectStatusListResponse GetProjectStatusList(ZenreTix.Services87.Wcf.WcfListService.GetProjectStatusListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectStatusesResponse GetProjectStatuses(ZenreTix.Services87.Wcf.WcfListService.GetProjectStatusesRequest request);

        /// <summary>
        /// GetProjectType, GetProjectTypeEntity, GetProjectTypeList and GetProjectTypes are four
        /// distinct operations, each named on the wire after its method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectTypeResponse GetProjectType(ZenreTix.Services87.Wcf.WcfListService.GetProjectTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectTypeEntityResponse GetProjectTypeEntity(ZenreTix.Services87.Wcf.WcfListService.GetProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectTypeListResponse GetProjectTypeList(ZenreTix.Services87.Wcf.WcfListService.GetProjectTypeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetProjectTypesResponse GetProjectTypes(ZenreTix.Services87.Wcf.WcfListService.GetProjectTypesRequest request);

        /// <summary>
        /// GetRating, GetRatingList and GetRatings carry separate messages, so one can change
        /// without affecting the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetRatingResponse GetRating(ZenreTix.Services87.Wcf.WcfListService.GetRatingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetRatingListResponse GetRatingList(ZenreTix.Services87.Wcf.WcfListService.GetRatingListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetRatingsResponse GetRatings(ZenreTix.Services87.Wcf.WcfListService.GetRatingsRequest request);

        /// <summary>
        /// GetAllSaleStages takes all its input in GetAllSaleStagesRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllSaleStagesResponse GetAllSaleStages(ZenreTix.Services87.Wcf.WcfListService.GetAllSaleStagesRequest request);

        /// <summary>
        /// The reason operations that start here, including GetReasonSold, are separate from the
        /// reason sold and reason stalled operations further up.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonResponse GetReason(ZenreTix.Services87.Wcf.WcfListService.GetReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonListResponse GetReasonList(ZenreTix.Services87.Wcf.WcfListService.GetReasonListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonsResponse GetReasons(ZenreTix.Services87.Wcf.WcfListService.GetReasonsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetReasonSoldResponse GetReasonSold(ZenreTix.Services87.Wcf.WcfListService.GetReasonSoldRequest request);

        /// <summary>
        /// The ticket status and ticket category list operations that start here each map to their
        /// own wire operation named after the method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketStatusListResponse GetTicketStatusList(ZenreTix.Services87.Wcf.WcfListService.GetTicketStatusListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketStatusesResponse GetTicketStatuses(ZenreTix.Services87.Wcf.WcfListService.GetTicketStatusesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoryListResponse GetTicketCategoryList(ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoriesResponse GetTicketCategories(ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoriesRequest request);

        /// <summary>
        /// GetTicketCategoriesForUserGroups is request-reply, so the caller blocks until its
        /// response message arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoriesForUserGroupsResponse GetTicketCategoriesForUserGroups(ZenreTix.Services87.Wcf.WcfListService.GetTicketCategoriesForUserGroupsRequest request);

        /// <summary>
        /// The CreateDefault, Save and Delete operations that start here come in groups for
        /// relation definitions, ticket categories, priorities and statuses. Every group member is
        /// an independent operation with its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse CreateDefaultRelationDefinitionEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveRelationDefinitionEntityResponse SaveRelationDefinitionEntity(ZenreTix.Services87.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultTicketCategoryEntityResponse CreateDefaultTicketCategoryEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultTicketCategoryEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveTicketCategoryEntityResponse SaveTicketCategoryEntity(ZenreTix.Services87.Wcf.WcfListService.SaveTicketCategoryEntityRequest request);

        /// <summary>
        /// DeleteTicketCategoryEntity is not one-way, so clients still receive
        /// DeleteTicketCategoryEntityResponse after a delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteTicketCategoryEntityResponse DeleteTicketCategoryEntity(ZenreTix.Services87.Wcf.WcfListService.DeleteTicketCategoryEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultTicketPriorityEntityResponse CreateDefaultTicketPriorityEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultTicketPriorityEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveTicketPriorityEntityResponse SaveTicketPriorityEntity(ZenreTix.Services87.Wcf.WcfListService.SaveTicketPriorityEntityRequest request);

        /// <summary>
        /// Any class implementing this interface must supply DeleteTicketPriorityEntity and every
        /// other operation here. Adding one forces a matching change in each implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteTicketPriorityEntityResponse DeleteTicketPriorityEntity(ZenreTix.Services87.Wcf.WcfListService.DeleteTicketPriorityEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultTicketStatusEntityResponse CreateDefaultTicketStatusEntity(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultTicketStatusEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveTicketStatusEntityResponse SaveTicketStatusEntity(ZenreTix.Services87.Wcf.WcfListService.SaveTicketStatusEntityRequest request);

        /// <summary>
        /// No FaultContractAttribute is declared for DeleteTicketStatusEntity, so the WSDL
        /// describes no typed fault for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.DeleteTicketStatusEntityResponse DeleteTicketStatusEntity(ZenreTix.Services87.Wcf.WcfListService.DeleteTicketStatusEntityRequest request);

        /// <summary>
        /// The business, category and competitor operations that start here each come as singular,
        /// List and plural variants with separate message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetBusinessResponse GetBusiness(ZenreTix.Services87.Wcf.WcfListService.GetBusinessRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetBusinessListResponse GetBusinessList(ZenreTix.Services87.Wcf.WcfListService.GetBusinessListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetBusinessesResponse GetBusinesses(ZenreTix.Services87.Wcf.WcfListService.GetBusinessesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCategoryResponse GetCategory(ZenreTix.Services87.Wcf.WcfListService.GetCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCategoryListResponse GetCategoryList(ZenreTix.Services87.Wcf.WcfListService.GetCategoryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCategoriesResponse GetCategories(ZenreTix.Services87.Wcf.WcfListService.GetCategoriesRequest request);

        /// <summary>
        /// Renaming GetCompetitor or its variants changes their SOAP actions, because the
        /// attributes leave Action unset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCompetitorResponse GetCompetitor(ZenreTix.Services87.Wcf.WcfListService.GetCompetitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCompetitorListResponse GetCompetitorList(ZenreTix.Services87.Wcf.WcfListService.GetCompetitorListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCompetitorsResponse GetCompetitors(ZenreTix.Services87.Wcf.WcfListService.GetCompetitorsRequest request);

        /// <summary>
        /// GetCountry, SaveCountry and CreateDefaultCountry are independent operations. The
        /// contract requires no call order among them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCountryResponse GetCountry(ZenreTix.Services87.Wcf.WcfListService.GetCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.SaveCountryResponse SaveCountry(ZenreTix.Services87.Wcf.WcfListService.SaveCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.CreateDefaultCountryResponse CreateDefaultCountry(ZenreTix.Services87.Wcf.WcfListService.CreateDefaultCountryRequest request);

        /// <summary>
        /// GetCountryList, GetCountries and GetAllCountries need distinct names because WCF rejects
        /// two operations with one name in a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCountryListResponse GetCountryList(ZenreTix.Services87.Wcf.WcfListService.GetCountryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetCountriesResponse GetCountries(ZenreTix.Services87.Wcf.WcfListService.GetCountriesRequest request);

        /// <summary>
        /// GetAllCountries is request-reply like every other operation in this contract, so the
        /// client waits for GetAllCountriesResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfListService.GetAllCountriesResponse GetAllCountries(ZenreTix.Services87.Wcf.WcfListService.GetAllCountriesRequest request);
    }
}
