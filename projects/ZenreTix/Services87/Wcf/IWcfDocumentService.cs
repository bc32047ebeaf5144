/*
 * Declares the two-way operations that WCF exposes under the Document contract. They cover
 * document and suggested-document entities, template and document streams, template variable
 * substitution, temp files, checkout and versions, plugins, and many document list queries. Most
 * request and response types sit under WcfDocumentService. Three requests come from
 * WcfListService, so those messages change whenever those types change. As in the sibling
 * contracts, the Name "Document", the shared Namespace and each method name fix the operation
 * names and actions, and ConfigurationName ties the contract to configured endpoints. The
 * interface holds no state and enforces no order among calls.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Document web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Document", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfDocumentService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Document")]
    public interface IWcfDocumentService
    {
        /// <summary>
        /// The attribute has no arguments, so the method name stays the operation name and the call
        /// stays two-way. The action is the Namespace followed by
        /// "/Document/CreateDefaultDocumentEntity", and the reply action adds "Response". The same
        /// rule gives every operation below its action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.SaveDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request);

        /// <summary>
        /// GetDocument and GetDocumentEntity are distinct operations with distinct request and
        /// response types. Under WCF's default dispatch, which one a message reaches depends only
        /// on its Action header, not on which fields the body fills.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(ZenreTix.Services87.Wcf.WcfDocumentService.CreateDocumentStreamRequest request);

        /// <summary>
        /// This declaration does not decide whether template content travels as a buffered or a
        /// streamed message. The operation only names its request and response types, and transfer
        /// mode comes from the binding together with those types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(ZenreTix.Services87.Wcf.WcfDocumentService.GetTemplateStreamRequest request);

        /// <summary>
        /// The sanitized and plain template-stream operations, each by name and by id, are four
        /// separate operations with four separate request types. A change to one request type
        /// leaves the other three operations untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetSanitizedTemplateStreamResponse GetSanitizedTemplateStream(ZenreTix.Services87.Wcf.WcfDocumentService.GetSanitizedTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(ZenreTix.Services87.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdResponse GetSanitizedTemplateStreamFromId(ZenreTix.Services87.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetSanitizedDocumentStreamResponse GetSanitizedDocumentStream(ZenreTix.Services87.Wcf.WcfDocumentService.GetSanitizedDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request);

        /// <summary>
        /// The numeric suffix makes this an operation separate from
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTags, with its own types and an action
        /// ending in "/Document/CreateNewPhysicalDocumentFromTemplateWithCustomTags2". WCF refuses
        /// two same-named operations in one contract, so a further variant needs another distinct
        /// name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request);

        /// <summary>
        /// Each substitution variant has its own request and response pair: the plain,
        /// WithCustomTags, WithCustomTags2, Ex and merge-document forms. A client moving from one
        /// variant to another must therefore build a different request type; setting extra fields
        /// on the old one is not enough.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request);

        /// <summary>
        /// CreateTempFile, GetTempFile and DeleteTempFile are independent operations. Nothing in
        /// the contract ties them into a session or forces their order, so any sequence a caller
        /// relies on is kept outside this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(ZenreTix.Services87.Wcf.WcfDocumentService.CreateTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(ZenreTix.Services87.Wcf.WcfDocumentService.GetTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(ZenreTix.Services87.Wcf.WcfDocumentService.DeleteTempFileRequest request);

        /// <summary>
        /// SetTemplateStream writes through its own request type, while GetTemplateStream reads
        /// through another. The contract does not pair these types, so a change to the shape of one
        /// does not carry over to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(ZenreTix.Services87.Wcf.WcfDocumentService.SetTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(ZenreTix.Services87.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request);

        /// <summary>
        /// SubstituteMergeDocumentTemplateVariables2 gets its own operation name and action,
        /// separate from the unsuffixed form. The Ex and Ex2 merge variants below work the same
        /// way, giving four independent actions for merge-document substitution.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(ZenreTix.Services87.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(ZenreTix.Services87.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentUrlRequest request);

        /// <summary>
        /// DeletePhysicalDocument and RenameDocument are two-way like every operation here. The
        /// caller receives a response message or a fault and so learns whether the service
        /// completed the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(ZenreTix.Services87.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(ZenreTix.Services87.Wcf.WcfDocumentService.RenameDocumentRequest request);

        /// <summary>
        /// GetCheckoutState, CheckoutDocument, CheckinDocument and UndoCheckoutDocument are
        /// separate calls with no session marking. No SessionMode is set, and IsInitiating and
        /// IsTerminating keep their defaults. WCF itself therefore accepts these calls in any
        /// order, and any checkout-before-checkin rule is enforced outside this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(ZenreTix.Services87.Wcf.WcfDocumentService.GetCheckoutStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(ZenreTix.Services87.Wcf.WcfDocumentService.CheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(ZenreTix.Services87.Wcf.WcfDocumentService.CheckinDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(ZenreTix.Services87.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(ZenreTix.Services87.Wcf.WcfDocumentService.GetVersionListRequest request);

        /// <summary>
        /// The request type comes from WcfListService while the response comes from
        /// WcfDocumentService. The request side of this operation therefore changes whenever
        /// WcfListService.GetPluginListRequest changes, and GetPluginCapabilities below is tied to
        /// WcfListService in the same way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(ZenreTix.Services87.Wcf.WcfListService.GetPluginListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services87.Wcf.WcfListService.GetPluginCapabilitiesRequest request);

        /// <summary>
        /// GetDocumentProperties, GetDocumentCommands and ExecuteDocumentCommand are separate
        /// two-way calls, and this interface keeps nothing between them. Any link between a listed
        /// command and its execution has to travel in their request and response types or live in
        /// the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentCommandsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(ZenreTix.Services87.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(ZenreTix.Services87.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request);

        /// <summary>
        /// SaveDocumentTemplateStream takes WcfListService.SaveDocumentTemplateStreamRequest, so
        /// its request message is defined outside the WcfDocumentService types even though its
        /// response is not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services87.Wcf.WcfListService.SaveDocumentTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(ZenreTix.Services87.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.SavePrivacyReportResponse SavePrivacyReport(ZenreTix.Services87.Wcf.WcfDocumentService.SavePrivacyReportRequest request);

        /// <summary>
        /// From here to the end, each list query replies with its own response type named after the
        /// method. This holds even for queries that differ only by filter. Each is a separate
        /// action on the wire, and changing one query's response type leaves the others unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetSaleDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsRequest request);

        /// <summary>
        /// GetPublishedDocument, GetPublishedDocuments, GetMyPublishedDocuments and the ByDate
        /// forms each have their own request and response types. Sharing a method prefix does not
        /// make them share a type or an action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request);

        /// <summary>
        /// For contacts, project members, projects and persons, the singular and plural
        /// template-type queries are separate operations. Each pair gives a client two actions, and
        /// the request type it builds must match the action it sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetContactDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(ZenreTix.Services87.Wcf.WcfDocumentService.GetProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(ZenreTix.Services87.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(ZenreTix.Services87.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// Actions come from names rather than from position in the interface. Adding operations
        /// after this one therefore leaves every existing action in the Document contract
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(ZenreTix.Services87.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request);
    }
}
