/*
 * Declares the List service contract, a long set of request-reply operations over list
 * definitions, list items, headings, user-group visibility, document templates, plugins, consent,
 * ranks and many named lookup lists. Each operation takes one request message and returns one
 * response message nested in WcfListService. WCF dispatches an incoming message by its action,
 * which by default is the contract namespace, "/List/" and the method name. That List segment
 * keeps these actions apart from the Associate and Audience contracts, which share the same
 * namespace. No session or initiating rules are set, so any call can come first and none ends a
 * session.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the List web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="List", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfListService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for List")]
    public interface IWcfListService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListEntityResponse GetListEntity(ZenreTix.Services85.Wcf.WcfListService.GetListEntityRequest request);

        /// <summary>
        /// No other operation in this contract uses GetListDefinitionsRequest or
        /// GetListDefinitionsResponse. Changing the fields of those classes changes only this
        /// operation's messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListDefinitionsResponse GetListDefinitions(ZenreTix.Services85.Wcf.WcfListService.GetListDefinitionsRequest request);

        /// <summary>
        /// GetListEntity and GetListEntityByName are two actions, not one overloaded method. WCF
        /// does not allow two operations with the same name in a contract, so a lookup variant
        /// needs its own method name, as here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListEntityByNameResponse GetListEntityByName(ZenreTix.Services85.Wcf.WcfListService.GetListEntityByNameRequest request);

        /// <summary>
        /// SaveListEntityByName, DeleteListEntityByName and GetListEntityByName form a ByName
        /// family. It sits beside the plain SaveListEntity and DeleteListEntity declared further
        /// down, and the two families share no message types, so a change to one family's request
        /// class does not carry over to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveListEntityByNameResponse SaveListEntityByName(ZenreTix.Services85.Wcf.WcfListService.SaveListEntityByNameRequest request);

        /// <summary>
        /// The caller receives DeleteListEntityByNameResponse before a synchronous proxy call
        /// returns, because no operation here is marked one-way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteListEntityByNameResponse DeleteListEntityByName(ZenreTix.Services85.Wcf.WcfListService.DeleteListEntityByNameRequest request);

        /// <summary>
        /// CreateDefaultListItemEntity, declared much further down, is a separate operation. The
        /// contract does not require it to be called before this save.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveListItemEntityResponse SaveListItemEntity(ZenreTix.Services85.Wcf.WcfListService.SaveListItemEntityRequest request);

        /// <summary>
        /// SortListItems and MoveListItem travel as separate actions. Because calls are
        /// independent, the contract puts no order on two clients that send them at the same time.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SortListItemsResponse SortListItems(ZenreTix.Services85.Wcf.WcfListService.SortListItemsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.MoveListItemResponse MoveListItem(ZenreTix.Services85.Wcf.WcfListService.MoveListItemRequest request);

        /// <summary>
        /// GetVisibleForUserGroups and GetVisibleForUserGroupsFromListName are separate operations
        /// with separate message types. WCF routes to one or the other by action alone, so a client
        /// picks the variant through the method it calls, not through what it puts in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetVisibleForUserGroupsResponse GetVisibleForUserGroups(ZenreTix.Services85.Wcf.WcfListService.GetVisibleForUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse GetVisibleForUserGroupsFromListName(ZenreTix.Services85.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request);

        /// <summary>
        /// SetVisibleForUserGroups and its FromListName twin mirror the two Get operations above.
        /// The singular SetVisibleForUserGroup below differs by one letter and is its own action,
        /// so spelling matters when editing either name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetVisibleForUserGroupsResponse SetVisibleForUserGroups(ZenreTix.Services85.Wcf.WcfListService.SetVisibleForUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse SetVisibleForUserGroupsFromListName(ZenreTix.Services85.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request);

        /// <summary>
        /// This singular form has its own request type, so a client cannot reach it by sending a
        /// SetVisibleForUserGroupsRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetVisibleForUserGroupResponse SetVisibleForUserGroup(ZenreTix.Services85.Wcf.WcfListService.SetVisibleForUserGroupRequest request);

        /// <summary>
        /// GetListItemsForUserGroup and SetListItemsForUserGroup, each with a FromListName form,
        /// make four actions. None of the four shares a request or response type with another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListItemsForUserGroupResponse GetListItemsForUserGroup(ZenreTix.Services85.Wcf.WcfListService.GetListItemsForUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListItemsForUserGroupFromListNameResponse GetListItemsForUserGroupFromListName(ZenreTix.Services85.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest request);

        /// <summary>
        /// The Set forms are request-reply like the Get forms, so a failure on the service side
        /// comes back to the caller as a fault on this same call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetListItemsForUserGroupResponse SetListItemsForUserGroup(ZenreTix.Services85.Wcf.WcfListService.SetListItemsForUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetListItemsForUserGroupFromListNameResponse SetListItemsForUserGroupFromListName(ZenreTix.Services85.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest request);

        /// <summary>
        /// GetHeadings opens the heading operations. The heading-for-list-item and
        /// list-items-for-heading variants that follow are separate actions resolved by name, so
        /// inserting a method between them changes only the WSDL listing, not dispatch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetHeadingsResponse GetHeadings(ZenreTix.Services85.Wcf.WcfListService.GetHeadingsRequest request);

        /// <summary>
        /// Names in this group mix FromListName and FromListDefinition suffixes:
        /// GetHeadingsForListItemFromListName here, SaveHeadingsForListItemFromListDefinition next.
        /// The suffix is part of the method name and so part of the action that clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse GetHeadingsForListItemFromListName(ZenreTix.Services85.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// Both save variants, FromListDefinition here and FromListName next, have their own
        /// request types, so each one's payload is defined separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse SaveHeadingsForListItemFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse SaveHeadingsForListItemFromListName(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request);

        /// <summary>
        /// GetListItemsForHeading and GetListItemsForHeadingFromListName are the reverse direction
        /// of the heading-for-list-item calls above. They are matched by SetListItemsForHeading and
        /// its FromListName form further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListItemsForHeadingResponse GetListItemsForHeading(ZenreTix.Services85.Wcf.WcfListService.GetListItemsForHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetListItemsForHeadingFromListNameResponse GetListItemsForHeadingFromListName(ZenreTix.Services85.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest request);

        /// <summary>
        /// GetDocumentTemplateUsedInProjectStage has a sales stage counterpart,
        /// GetDocumentTemplateUsedInSalesStage, far below. The two share no message types in this
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageResponse GetDocumentTemplateUsedInProjectStage(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request);

        /// <summary>
        /// The document template operations (URL, properties, languages, extension, streams) are
        /// spread over this block and again further down. Declaration order has no effect on WCF
        /// routing, only on the order of the WSDL listing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateUrlResponse GetDocumentTemplateUrl(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatePropertiesResponse GetDocumentTemplateProperties(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request);

        /// <summary>
        /// GetDocumentTemplateLanguages is followed by CreateDefaultDocumentTemplateLanguage and
        /// DeleteDocumentTemplateLanguage, each a distinct action with its own request message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateLanguagesResponse GetDocumentTemplateLanguages(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageResponse CreateDefaultDocumentTemplateLanguage(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteDocumentTemplateLanguageResponse DeleteDocumentTemplateLanguage(ZenreTix.Services85.Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateExtensionResponse GetDocumentTemplateExtension(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateExtensionRequest request);

        /// <summary>
        /// Each operation here has exactly one parameter, so whatever source and target this call
        /// names must travel inside SetDocumentTemplateFromDocumentTemplateRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse SetDocumentTemplateFromDocumentTemplate(ZenreTix.Services85.Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request);

        /// <summary>
        /// GetDocumentTemplateStreamFromId, SaveDocumentTemplateStream and, further down,
        /// SetDocumentTemplateStream are three separate actions. Save and Set differ only in the
        /// verb, so a client bound to one does not reach the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateStreamFromIdResponse GetDocumentTemplateStreamFromId(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services85.Wcf.WcfListService.SaveDocumentTemplateStreamRequest request);

        /// <summary>
        /// GetPluginList, GetPluginCapabilities and GetDocumentTypesForPlugin are independent
        /// request-reply calls. A client that feeds a value from the first into a later call makes
        /// two round trips, and the contract declares no session to tie them together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPluginListResponse GetPluginList(ZenreTix.Services85.Wcf.WcfListService.GetPluginListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services85.Wcf.WcfListService.GetPluginCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTypesForPluginResponse GetDocumentTypesForPlugin(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTypesForPluginRequest request);

        /// <summary>
        /// GetRelationDefinitionEntity reads what CreateDefaultRelationDefinitionEntity and
        /// SaveRelationDefinitionEntity, declared much later, produce and store. The three are
        /// separate actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetRelationDefinitionEntityResponse GetRelationDefinitionEntity(ZenreTix.Services85.Wcf.WcfListService.GetRelationDefinitionEntityRequest request);

        /// <summary>
        /// SaveQuickReplies and GetQuickReplies are a matched save and get pair, each with its own
        /// request and response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveQuickRepliesResponse SaveQuickReplies(ZenreTix.Services85.Wcf.WcfListService.SaveQuickRepliesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetQuickRepliesResponse GetQuickReplies(ZenreTix.Services85.Wcf.WcfListService.GetQuickRepliesRequest request);

        /// <summary>
        /// Consent purposes and consent sources each have Get, Save, list and plural forms spread
        /// through the contract; GetConsentSourceList and GetConsentSources come much later. Each
        /// form is its own action, so adding another form means adding a uniquely named method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetConsentPurposeResponse GetConsentPurpose(ZenreTix.Services85.Wcf.WcfListService.GetConsentPurposeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveConsentPurposeResponse SaveConsentPurpose(ZenreTix.Services85.Wcf.WcfListService.SaveConsentPurposeRequest request);

        /// <summary>
        /// SetEmarketingStrictMode and GetEmarketingStrictMode are declared as an adjacent set and
        /// get pair. The contract does not order them, so a Get sent right after a Set from another
        /// client is not held back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetEmarketingStrictModeResponse SetEmarketingStrictMode(ZenreTix.Services85.Wcf.WcfListService.SetEmarketingStrictModeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetEmarketingStrictModeResponse GetEmarketingStrictMode(ZenreTix.Services85.Wcf.WcfListService.GetEmarketingStrictModeRequest request);

        /// <summary>
        /// GetConsentPurposeList and GetConsentPurposes are two list shapes with different response
        /// types, so a client must deserialize the one that matches the action it called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetConsentPurposeListResponse GetConsentPurposeList(ZenreTix.Services85.Wcf.WcfListService.GetConsentPurposeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetConsentPurposesResponse GetConsentPurposes(ZenreTix.Services85.Wcf.WcfListService.GetConsentPurposesRequest request);

        /// <summary>
        /// GetConsentSource, SaveConsentSource and GetAllConsentSource follow the same pattern as
        /// the consent purpose operations, and each uses its own message classes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetConsentSourceResponse GetConsentSource(ZenreTix.Services85.Wcf.WcfListService.GetConsentSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveConsentSourceResponse SaveConsentSource(ZenreTix.Services85.Wcf.WcfListService.SaveConsentSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllConsentSourceResponse GetAllConsentSource(ZenreTix.Services85.Wcf.WcfListService.GetAllConsentSourceRequest request);

        /// <summary>
        /// SetListItemsForHeading and its FromListName form are declared after the consent
        /// operations, away from the Get forms. Where a method is declared does not affect which
        /// action reaches it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetListItemsForHeadingResponse SetListItemsForHeading(ZenreTix.Services85.Wcf.WcfListService.SetListItemsForHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetListItemsForHeadingFromListNameResponse SetListItemsForHeadingFromListName(ZenreTix.Services85.Wcf.WcfListService.SetListItemsForHeadingFromListNameRequest request);

        /// <summary>
        /// SetHeadingsForListItem has no suffix, unlike the Save forms above that end in
        /// FromListDefinition or FromListName. Set and Save here are distinct operation names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetHeadingsForListItemResponse SetHeadingsForListItem(ZenreTix.Services85.Wcf.WcfListService.SetHeadingsForListItemRequest request);

        /// <summary>
        /// Five SetRankOn operations (headings, sale activity, sale document, project activity,
        /// project document) each have their own request message, so a rank change for each kind
        /// reaches the service as a distinct action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetRankOnHeadingsResponse SetRankOnHeadings(ZenreTix.Services85.Wcf.WcfListService.SetRankOnHeadingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetRankOnSaleActivityResponse SetRankOnSaleActivity(ZenreTix.Services85.Wcf.WcfListService.SetRankOnSaleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetRankOnSaleDocumentResponse SetRankOnSaleDocument(ZenreTix.Services85.Wcf.WcfListService.SetRankOnSaleDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetRankOnProjectActivityResponse SetRankOnProjectActivity(ZenreTix.Services85.Wcf.WcfListService.SetRankOnProjectActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetRankOnProjectDocumentResponse SetRankOnProjectDocument(ZenreTix.Services85.Wcf.WcfListService.SetRankOnProjectDocumentRequest request);

        /// <summary>
        /// From here to DeleteFromListName, seven operations come in FromListDefinition and
        /// FromListName pairs: GetAll, SaveAll, Add, DeleteAll, Get, Save and Delete. The two
        /// members of a pair reach the service under different actions and request types, so a
        /// change to the shape of one does not reach the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllFromListDefinitionResponse GetAllFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.GetAllFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllFromListNameResponse GetAllFromListName(ZenreTix.Services85.Wcf.WcfListService.GetAllFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveAllFromListDefinitionResponse SaveAllFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.SaveAllFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveAllFromListNameResponse SaveAllFromListName(ZenreTix.Services85.Wcf.WcfListService.SaveAllFromListNameRequest request);

        /// <summary>
        /// The default action for this method ends in /List/AddFromListDefinition. Its twin below
        /// ends in /List/AddFromListName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.AddFromListDefinitionResponse AddFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.AddFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.AddFromListNameResponse AddFromListName(ZenreTix.Services85.Wcf.WcfListService.AddFromListNameRequest request);

        /// <summary>
        /// DeleteAllFromListDefinition and DeleteAllFromListName differ from
        /// DeleteFromListDefinition and DeleteFromListName only by the All in the name. Each of the
        /// four is a separate action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteAllFromListDefinitionResponse DeleteAllFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.DeleteAllFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteAllFromListNameResponse DeleteAllFromListName(ZenreTix.Services85.Wcf.WcfListService.DeleteAllFromListNameRequest request);

        /// <summary>
        /// GetFromListDefinition and GetFromListName differ from the GetAll pair above only by the
        /// All in the name, and they return their own response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetFromListDefinitionResponse GetFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.GetFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetFromListNameResponse GetFromListName(ZenreTix.Services85.Wcf.WcfListService.GetFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveFromListDefinitionResponse SaveFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.SaveFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveFromListNameResponse SaveFromListName(ZenreTix.Services85.Wcf.WcfListService.SaveFromListNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteFromListDefinitionResponse DeleteFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.DeleteFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteFromListNameResponse DeleteFromListName(ZenreTix.Services85.Wcf.WcfListService.DeleteFromListNameRequest request);

        /// <summary>
        /// Heading operations use FromName, not FromListName. GetHeadingsFromName and
        /// GetHeadingsFromListDefinition come here, SaveHeadingsFromName follows, and
        /// SaveHeadingsFromListDefinition appears much later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetHeadingsFromNameResponse GetHeadingsFromName(ZenreTix.Services85.Wcf.WcfListService.GetHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetHeadingsFromListDefinitionResponse GetHeadingsFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.GetHeadingsFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsFromNameResponse SaveHeadingsFromName(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsFromNameRequest request);

        /// <summary>
        /// Many lookup lists from here on appear as a singular Get, a GetXList and a plural GetXs,
        /// such as GetProjectStatus, GetProjectStatusList and GetProjectStatuses. Each form has its
        /// own response type, so the three can return different shapes for the same list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectStatusResponse GetProjectStatus(ZenreTix.Services85.Wcf.WcfListService.GetProjectStatusRequest request);

        /// <summary>
        /// DeleteProjectStatus is the one operation declared for project statuses that is not a
        /// Get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteProjectStatusResponse DeleteProjectStatus(ZenreTix.Services85.Wcf.WcfListService.DeleteProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectStatusListResponse GetProjectStatusList(ZenreTix.Services85.Wcf.WcfListService.GetProjectStatusListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectStatusesResponse GetProjectStatuses(ZenreTix.Services85.Wcf.WcfListService.GetProjectStatusesRequest request);

        /// <summary>
        /// GetProjectType and GetProjectTypeEntity are separate actions with different response
        /// types. The Entity form matches the naming of CreateDefaultProjectTypeEntity and
        /// SaveProjectTypeEntity further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectTypeResponse GetProjectType(ZenreTix.Services85.Wcf.WcfListService.GetProjectTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectTypeEntityResponse GetProjectTypeEntity(ZenreTix.Services85.Wcf.WcfListService.GetProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectTypeListResponse GetProjectTypeList(ZenreTix.Services85.Wcf.WcfListService.GetProjectTypeListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProjectTypesResponse GetProjectTypes(ZenreTix.Services85.Wcf.WcfListService.GetProjectTypesRequest request);

        /// <summary>
        /// GetRating, GetRatingList and GetRatings follow the three-form pattern and share no
        /// message classes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetRatingResponse GetRating(ZenreTix.Services85.Wcf.WcfListService.GetRatingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetRatingListResponse GetRatingList(ZenreTix.Services85.Wcf.WcfListService.GetRatingListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetRatingsResponse GetRatings(ZenreTix.Services85.Wcf.WcfListService.GetRatingsRequest request);

        /// <summary>
        /// GetAllSaleStages sits here, apart from GetSaleStageEntity and the sale stage
        /// CreateDefault and Save operations declared later.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllSaleStagesResponse GetAllSaleStages(ZenreTix.Services85.Wcf.WcfListService.GetAllSaleStagesRequest request);

        /// <summary>
        /// GetReason, GetReasonList and GetReasons use the three-form pattern. The sold and stalled
        /// variants that follow swap the plural form for a GetAll form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonResponse GetReason(ZenreTix.Services85.Wcf.WcfListService.GetReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonListResponse GetReasonList(ZenreTix.Services85.Wcf.WcfListService.GetReasonListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonsResponse GetReasons(ZenreTix.Services85.Wcf.WcfListService.GetReasonsRequest request);

        /// <summary>
        /// GetReasonSold, GetAllReasonSold and GetReasonSoldList are three actions. A client must
        /// use these exact names, because GetReasonSolds is not declared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonSoldResponse GetReasonSold(ZenreTix.Services85.Wcf.WcfListService.GetReasonSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllReasonSoldResponse GetAllReasonSold(ZenreTix.Services85.Wcf.WcfListService.GetAllReasonSoldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonSoldListResponse GetReasonSoldList(ZenreTix.Services85.Wcf.WcfListService.GetReasonSoldListRequest request);

        /// <summary>
        /// The stalled reasons repeat the sold pattern: GetReasonStalled, GetAllReasonStalled and
        /// GetReasonStalledList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonStalledResponse GetReasonStalled(ZenreTix.Services85.Wcf.WcfListService.GetReasonStalledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllReasonStalledResponse GetAllReasonStalled(ZenreTix.Services85.Wcf.WcfListService.GetAllReasonStalledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetReasonStalledListResponse GetReasonStalledList(ZenreTix.Services85.Wcf.WcfListService.GetReasonStalledListRequest request);

        /// <summary>
        /// GetResourceEntity is the read side of the resource entity operations.
        /// CreateDefaultResourceEntity, SaveResourceEntity and DeleteResourceEntity are declared
        /// further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetResourceEntityResponse GetResourceEntity(ZenreTix.Services85.Wcf.WcfListService.GetResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSaleStageEntityResponse GetSaleStageEntity(ZenreTix.Services85.Wcf.WcfListService.GetSaleStageEntityRequest request);

        /// <summary>
        /// Sale types have four read forms: GetSaleType, GetSaleTypeEntity, GetAllSaleType and
        /// GetSaleTypeList, each a separate action with its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSaleTypeResponse GetSaleType(ZenreTix.Services85.Wcf.WcfListService.GetSaleTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSaleTypeEntityResponse GetSaleTypeEntity(ZenreTix.Services85.Wcf.WcfListService.GetSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllSaleTypeResponse GetAllSaleType(ZenreTix.Services85.Wcf.WcfListService.GetAllSaleTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSaleTypeListResponse GetSaleTypeList(ZenreTix.Services85.Wcf.WcfListService.GetSaleTypeListRequest request);

        /// <summary>
        /// SaveHeadingsFromListDefinition completes the plural save pair begun by
        /// SaveHeadingsFromName above. The singular SaveHeadingFromName and
        /// SaveHeadingFromListDefinition that follow differ by one letter and are separate actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsFromListDefinitionResponse SaveHeadingsFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingsFromListDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingFromNameResponse SaveHeadingFromName(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingFromListDefinitionResponse SaveHeadingFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingFromListDefinitionRequest request);

        /// <summary>
        /// DeleteAllHeadingsFromName and DeleteAllHeadingsFromListDefinition are request-reply, so
        /// the caller gets a response message back for each delete.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteAllHeadingsFromNameResponse DeleteAllHeadingsFromName(ZenreTix.Services85.Wcf.WcfListService.DeleteAllHeadingsFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse DeleteAllHeadingsFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest request);

        /// <summary>
        /// Six localized text operations differ by suffix: Text, TextByType, TextList, Texts,
        /// TextsByLanguageId and TextsByType. The singular and plural ByType forms are different
        /// actions with different response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextResponse GetLocalizedText(ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextByTypeResponse GetLocalizedTextByType(ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextListResponse GetLocalizedTextList(ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextsResponse GetLocalizedTexts(ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextsRequest request);

        /// <summary>
        /// GetLocalizedTextsByLanguageId is the one operation in the localized text group whose
        /// name refers to a language id. Any language value it needs travels in its request
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse GetLocalizedTextsByLanguageId(ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextsByTypeResponse GetLocalizedTextsByType(ZenreTix.Services85.Wcf.WcfListService.GetLocalizedTextsByTypeRequest request);

        /// <summary>
        /// GetMrMrs, GetMrMrsList and GetMrMrses follow the three-form pattern. These names are
        /// used as written, since each is both the WSDL operation name and the last segment of its
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetMrMrsResponse GetMrMrs(ZenreTix.Services85.Wcf.WcfListService.GetMrMrsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetMrMrsListResponse GetMrMrsList(ZenreTix.Services85.Wcf.WcfListService.GetMrMrsListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetMrMrsesResponse GetMrMrses(ZenreTix.Services85.Wcf.WcfListService.GetMrMrsesRequest request);

        /// <summary>
        /// GetPosition, GetPositionList and GetPositions are three independent actions on the same
        /// list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPositionResponse GetPosition(ZenreTix.Services85.Wcf.WcfListService.GetPositionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPositionListResponse GetPositionList(ZenreTix.Services85.Wcf.WcfListService.GetPositionListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPositionsResponse GetPositions(ZenreTix.Services85.Wcf.WcfListService.GetPositionsRequest request);

        /// <summary>
        /// GetPriority, GetPriorityList and GetPriorities use separate response types, and the
        /// ticket priority operations further down are a different set of actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPriorityResponse GetPriority(ZenreTix.Services85.Wcf.WcfListService.GetPriorityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPriorityListResponse GetPriorityList(ZenreTix.Services85.Wcf.WcfListService.GetPriorityListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPrioritiesResponse GetPriorities(ZenreTix.Services85.Wcf.WcfListService.GetPrioritiesRequest request);

        /// <summary>
        /// Product categories, families and types each have only a singular and a plural form, with
        /// no List form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProductCategoryResponse GetProductCategory(ZenreTix.Services85.Wcf.WcfListService.GetProductCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProductCategoriesResponse GetProductCategories(ZenreTix.Services85.Wcf.WcfListService.GetProductCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProductFamilyResponse GetProductFamily(ZenreTix.Services85.Wcf.WcfListService.GetProductFamilyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProductFamiliesResponse GetProductFamilies(ZenreTix.Services85.Wcf.WcfListService.GetProductFamiliesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProductTypeResponse GetProductType(ZenreTix.Services85.Wcf.WcfListService.GetProductTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetProductTypesResponse GetProductTypes(ZenreTix.Services85.Wcf.WcfListService.GetProductTypesRequest request);

        /// <summary>
        /// GetSelectionCategory is paired with GetAllSelectionCategory rather than a plural form,
        /// plus GetSelectionCategoryList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSelectionCategoryResponse GetSelectionCategory(ZenreTix.Services85.Wcf.WcfListService.GetSelectionCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllSelectionCategoryResponse GetAllSelectionCategory(ZenreTix.Services85.Wcf.WcfListService.GetAllSelectionCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSelectionCategoryListResponse GetSelectionCategoryList(ZenreTix.Services85.Wcf.WcfListService.GetSelectionCategoryListRequest request);

        /// <summary>
        /// GetSource, GetSourceList and GetSources follow the three-form pattern. They are
        /// unrelated by name to the consent source operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSourceResponse GetSource(ZenreTix.Services85.Wcf.WcfListService.GetSourceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSourceListResponse GetSourceList(ZenreTix.Services85.Wcf.WcfListService.GetSourceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetSourcesResponse GetSources(ZenreTix.Services85.Wcf.WcfListService.GetSourcesRequest request);

        /// <summary>
        /// Six task operations appear here, including the document template forms
        /// GetDocumentTemplateTask and GetDocumentTemplatesTasks. The plural Templates in the
        /// latter is part of its action string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetTaskResponse GetTask(ZenreTix.Services85.Wcf.WcfListService.GetTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateTaskResponse GetDocumentTemplateTask(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetTaskListResponse GetTaskList(ZenreTix.Services85.Wcf.WcfListService.GetTaskListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetTasksResponse GetTasks(ZenreTix.Services85.Wcf.WcfListService.GetTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesTasksResponse GetDocumentTemplatesTasks(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesTasksRequest request);

        /// <summary>
        /// GetAllTasks is a fourth list form next to GetTaskList and GetTasks, and each of them has
        /// its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllTasksResponse GetAllTasks(ZenreTix.Services85.Wcf.WcfListService.GetAllTasksRequest request);

        /// <summary>
        /// GetTicketPriority, GetTicketPriorityList and GetTicketPriorities are distinct from the
        /// plain priority operations above, because their names differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetTicketPriorityResponse GetTicketPriority(ZenreTix.Services85.Wcf.WcfListService.GetTicketPriorityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetTicketPriorityListResponse GetTicketPriorityList(ZenreTix.Services85.Wcf.WcfListService.GetTicketPriorityListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetTicketPrioritiesResponse GetTicketPriorities(ZenreTix.Services85.Wcf.WcfListService.GetTicketPrioritiesRequest request);

        /// <summary>
        /// Web panel operations cover a single entity, a navigation URL, a list, a delete, app
        /// panels and a lookup by ProgId. CreateDefaultWebPanelEntity and SaveWebPanelEntity are
        /// declared further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetWebPanelEntityResponse GetWebPanelEntity(ZenreTix.Services85.Wcf.WcfListService.GetWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GenerateNavigationUrlResponse GenerateNavigationUrl(ZenreTix.Services85.Wcf.WcfListService.GenerateNavigationUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetWebPanelListResponse GetWebPanelList(ZenreTix.Services85.Wcf.WcfListService.GetWebPanelListRequest request);

        /// <summary>
        /// DeleteWebPanel and DeleteAppWebPanels are separate actions with separate request
        /// messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteWebPanelResponse DeleteWebPanel(ZenreTix.Services85.Wcf.WcfListService.DeleteWebPanelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAppWebPanelsResponse GetAppWebPanels(ZenreTix.Services85.Wcf.WcfListService.GetAppWebPanelsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteAppWebPanelsResponse DeleteAppWebPanels(ZenreTix.Services85.Wcf.WcfListService.DeleteAppWebPanelsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetWebPanelByProgIdResponse GetWebPanelByProgId(ZenreTix.Services85.Wcf.WcfListService.GetWebPanelByProgIdRequest request);

        /// <summary>
        /// GetExtAppEntity has matching CreateDefaultExtAppEntity and SaveExtAppEntity operations
        /// further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetExtAppEntityResponse GetExtAppEntity(ZenreTix.Services85.Wcf.WcfListService.GetExtAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateEntityResponse GetDocumentTemplateEntity(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateEntityRequest request);

        /// <summary>
        /// SetDocumentTemplateStream is separate from SaveDocumentTemplateStream above. A client
        /// reaches only the one whose name it calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SetDocumentTemplateStreamResponse SetDocumentTemplateStream(ZenreTix.Services85.Wcf.WcfListService.SetDocumentTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageResponse GetDocumentTemplateUsedInSalesStage(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request);

        /// <summary>
        /// GetCurrencies and GetAllCurrencies are two plural forms with their own response types,
        /// apart from GetCurrencyList at the end of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesResponse GetCurrencies(ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesResponse GetAllCurrencies(ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesRequest request);

        /// <summary>
        /// GetCustomerLanguage, GetCustomerLanguageList and GetCustomerLanguages follow the
        /// three-form pattern.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageResponse GetCustomerLanguage(ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListResponse GetCustomerLanguageList(ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesResponse GetCustomerLanguages(ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesRequest request);

        /// <summary>
        /// Delivery terms and types and payment terms and types each have only a singular and a
        /// plural form, with no List form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermResponse GetDeliveryTerm(ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsResponse GetDeliveryTerms(ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeResponse GetDeliveryType(ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesResponse GetDeliveryTypes(ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermResponse GetPaymentTerm(ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsResponse GetPaymentTerms(ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeResponse GetPaymentType(ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesResponse GetPaymentTypes(ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesRequest request);

        /// <summary>
        /// GetDepartment, GetDepartmentList and GetDepartments are three independent actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDepartmentResponse GetDepartment(ZenreTix.Services85.Wcf.WcfListService.GetDepartmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListResponse GetDepartmentList(ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsResponse GetDepartments(ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsRequest request);

        /// <summary>
        /// Four document template lookups appear here, a singular, a List, a plural and an All
        /// form, each returning its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateResponse GetDocumentTemplate(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListResponse GetDocumentTemplateList(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesResponse GetDocumentTemplates(ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesResponse GetAllDocumentTemplates(ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesRequest request);

        /// <summary>
        /// GetHeadingEntity has the entity naming used by CreateDefaultHeadingEntity and
        /// SaveHeadingEntity below. CreateDefaultHeadingFromListDefinition, next, is a separate
        /// default operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityResponse GetHeadingEntity(ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse CreateDefaultHeadingFromListDefinition(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request);

        /// <summary>
        /// GetLanguageInfo and GetLanguageInfoList sit beside GetInstalledLanguages, and each of
        /// the three uses its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoResponse GetLanguageInfo(ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListResponse GetLanguageInfoList(ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesResponse GetInstalledLanguages(ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesRequest request);

        /// <summary>
        /// GetLink and GetLinkList have no plural form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLinkResponse GetLink(ZenreTix.Services85.Wcf.WcfListService.GetLinkRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLinkListResponse GetLinkList(ZenreTix.Services85.Wcf.WcfListService.GetLinkListRequest request);

        /// <summary>
        /// From here the contract pairs CreateDefaultXEntity with SaveXEntity for currencies,
        /// amount classes, headings, lists, project types, resources, sale stages, sale types, web
        /// panels, ext apps and document templates. The contract does not require CreateDefault
        /// before Save, since both are ordinary independent actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse CreateDefaultCurrencyEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveCurrencyEntityResponse SaveCurrencyEntity(ZenreTix.Services85.Wcf.WcfListService.SaveCurrencyEntityRequest request);

        /// <summary>
        /// CreateDefaultAmountClassEntity and SaveAmountClassEntity pair with GetAmountClassEntity
        /// near the end of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse CreateDefaultAmountClassEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveAmountClassEntityResponse SaveAmountClassEntity(ZenreTix.Services85.Wcf.WcfListService.SaveAmountClassEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingEntityResponse CreateDefaultHeadingEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveHeadingEntityResponse SaveHeadingEntity(ZenreTix.Services85.Wcf.WcfListService.SaveHeadingEntityRequest request);

        /// <summary>
        /// CreateDefaultListEntity, SaveListEntity and DeleteListEntity are the plain forms of the
        /// ByName list operations near the top. Both sets stay in the contract as separate actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultListEntityResponse CreateDefaultListEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultListEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveListEntityResponse SaveListEntity(ZenreTix.Services85.Wcf.WcfListService.SaveListEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteListEntityResponse DeleteListEntity(ZenreTix.Services85.Wcf.WcfListService.DeleteListEntityRequest request);

        /// <summary>
        /// CreateDefaultListItemEntity sits here, but its save, SaveListItemEntity, is near the
        /// top. Declaration order does not matter to WCF.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultListItemEntityResponse CreateDefaultListItemEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultListItemEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse CreateDefaultProjectTypeEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveProjectTypeEntityResponse SaveProjectTypeEntity(ZenreTix.Services85.Wcf.WcfListService.SaveProjectTypeEntityRequest request);

        /// <summary>
        /// Resources have CreateDefault, Save and Delete operations here and GetResourceEntity
        /// earlier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultResourceEntityResponse CreateDefaultResourceEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveResourceEntityResponse SaveResourceEntity(ZenreTix.Services85.Wcf.WcfListService.SaveResourceEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.DeleteResourceEntityResponse DeleteResourceEntity(ZenreTix.Services85.Wcf.WcfListService.DeleteResourceEntityRequest request);

        /// <summary>
        /// The sale stage pair matches GetSaleStageEntity earlier, while GetAllSaleStages is a
        /// separate read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse CreateDefaultSaleStageEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveSaleStageEntityResponse SaveSaleStageEntity(ZenreTix.Services85.Wcf.WcfListService.SaveSaleStageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse CreateDefaultSaleTypeEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveSaleTypeEntityResponse SaveSaleTypeEntity(ZenreTix.Services85.Wcf.WcfListService.SaveSaleTypeEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse CreateDefaultWebPanelEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveWebPanelEntityResponse SaveWebPanelEntity(ZenreTix.Services85.Wcf.WcfListService.SaveWebPanelEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultExtAppEntityResponse CreateDefaultExtAppEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveExtAppEntityResponse SaveExtAppEntity(ZenreTix.Services85.Wcf.WcfListService.SaveExtAppEntityRequest request);

        /// <summary>
        /// CreateDefaultDocumentTemplateEntity and SaveDocumentTemplateEntity complete the document
        /// template entity operations, with GetDocumentTemplateEntity declared earlier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse CreateDefaultDocumentTemplateEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveDocumentTemplateEntityResponse SaveDocumentTemplateEntity(ZenreTix.Services85.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request);

        /// <summary>
        /// GetConsentSourceList and GetConsentSources belong with the consent source operations
        /// declared far above. They are split only in the declaration order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetConsentSourceListResponse GetConsentSourceList(ZenreTix.Services85.Wcf.WcfListService.GetConsentSourceListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetConsentSourcesResponse GetConsentSources(ZenreTix.Services85.Wcf.WcfListService.GetConsentSourcesRequest request);

        /// <summary>
        /// Legal bases have Get, Save, GetAll, List and plural forms, five separate actions with
        /// separate messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLegalBaseResponse GetLegalBase(ZenreTix.Services85.Wcf.WcfListService.GetLegalBaseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveLegalBaseResponse SaveLegalBase(ZenreTix.Services85.Wcf.WcfListService.SaveLegalBaseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllLegalBaseResponse GetAllLegalBase(ZenreTix.Services85.Wcf.WcfListService.GetAllLegalBaseRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLegalBaseListResponse GetLegalBaseList(ZenreTix.Services85.Wcf.WcfListService.GetLegalBaseListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetLegalBasesResponse GetLegalBases(ZenreTix.Services85.Wcf.WcfListService.GetLegalBasesRequest request);

        /// <summary>
        /// CreateDefaultRelationDefinitionEntity and SaveRelationDefinitionEntity go with
        /// GetRelationDefinitionEntity near the top.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse CreateDefaultRelationDefinitionEntity(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveRelationDefinitionEntityResponse SaveRelationDefinitionEntity(ZenreTix.Services85.Wcf.WcfListService.SaveRelationDefinitionEntityRequest request);

        /// <summary>
        /// GetBusiness, GetBusinessList and GetBusinesses follow the three-form pattern, as do the
        /// category and competitor operations after them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetBusinessResponse GetBusiness(ZenreTix.Services85.Wcf.WcfListService.GetBusinessRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetBusinessListResponse GetBusinessList(ZenreTix.Services85.Wcf.WcfListService.GetBusinessListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetBusinessesResponse GetBusinesses(ZenreTix.Services85.Wcf.WcfListService.GetBusinessesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCategoryResponse GetCategory(ZenreTix.Services85.Wcf.WcfListService.GetCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCategoryListResponse GetCategoryList(ZenreTix.Services85.Wcf.WcfListService.GetCategoryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCategoriesResponse GetCategories(ZenreTix.Services85.Wcf.WcfListService.GetCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCompetitorResponse GetCompetitor(ZenreTix.Services85.Wcf.WcfListService.GetCompetitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCompetitorListResponse GetCompetitorList(ZenreTix.Services85.Wcf.WcfListService.GetCompetitorListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCompetitorsResponse GetCompetitors(ZenreTix.Services85.Wcf.WcfListService.GetCompetitorsRequest request);

        /// <summary>
        /// Countries have six operations: Get, Save, CreateDefault, List, plural and All.
        /// SaveCountry and CreateDefaultCountry have no Entity suffix, unlike the CreateDefault and
        /// Save pairs above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCountryResponse GetCountry(ZenreTix.Services85.Wcf.WcfListService.GetCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.SaveCountryResponse SaveCountry(ZenreTix.Services85.Wcf.WcfListService.SaveCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCountryResponse CreateDefaultCountry(ZenreTix.Services85.Wcf.WcfListService.CreateDefaultCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCountryListResponse GetCountryList(ZenreTix.Services85.Wcf.WcfListService.GetCountryListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCountriesResponse GetCountries(ZenreTix.Services85.Wcf.WcfListService.GetCountriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAllCountriesResponse GetAllCountries(ZenreTix.Services85.Wcf.WcfListService.GetAllCountriesRequest request);

        /// <summary>
        /// GetCredited, GetCreditedList and GetCrediteds are used as written, since each name is
        /// both the WSDL operation and the end of its action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCreditedResponse GetCredited(ZenreTix.Services85.Wcf.WcfListService.GetCreditedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCreditedListResponse GetCreditedList(ZenreTix.Services85.Wcf.WcfListService.GetCreditedListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCreditedsResponse GetCrediteds(ZenreTix.Services85.Wcf.WcfListService.GetCreditedsRequest request);

        /// <summary>
        /// GetCurrency, GetOurCurrency, GetOwnerCompanysCurrency, GetCurrencyEntity,
        /// GetBaseCurrency and GetCurrencyList are separate actions. ChangeCurrency is the one
        /// currency operation in this closing block that is not a Get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCurrencyResponse GetCurrency(ZenreTix.Services85.Wcf.WcfListService.GetCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetOurCurrencyResponse GetOurCurrency(ZenreTix.Services85.Wcf.WcfListService.GetOurCurrencyRequest request);

        /// <summary>
        /// ChangeCurrency has its own request and response types, so its inputs and its result are
        /// defined only by those classes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.ChangeCurrencyResponse ChangeCurrency(ZenreTix.Services85.Wcf.WcfListService.ChangeCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetOwnerCompanysCurrencyResponse GetOwnerCompanysCurrency(ZenreTix.Services85.Wcf.WcfListService.GetOwnerCompanysCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCurrencyEntityResponse GetCurrencyEntity(ZenreTix.Services85.Wcf.WcfListService.GetCurrencyEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetBaseCurrencyResponse GetBaseCurrency(ZenreTix.Services85.Wcf.WcfListService.GetBaseCurrencyRequest request);

        /// <summary>
        /// GetAmountClassEntity is the read side of the amount class CreateDefault and Save pair
        /// declared above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetAmountClassEntityResponse GetAmountClassEntity(ZenreTix.Services85.Wcf.WcfListService.GetAmountClassEntityRequest request);

        /// <summary>
        /// GetCurrencyList closes the contract. A new operation added after it needs a name not
        /// used above, because WCF rejects duplicate operation names, and clients see it only after
        /// they refresh their WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfListService.GetCurrencyListResponse GetCurrencyList(ZenreTix.Services85.Wcf.WcfListService.GetCurrencyListRequest request);
    }
}
