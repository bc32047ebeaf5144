/*
 * Declares the request-reply operations of the Document contract. Every operation takes one
 * request object and returns one response object from under WcfDocumentService, so adding a member
 * to a request type extends a call without changing its method signature. All
 * OperationContractAttribute settings are defaults. Each call's operation name is therefore its
 * method name, its SOAP action is the contract namespace plus "/Document/" plus that name, and the
 * client waits for a reply whose action adds "Response".
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Document web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Document", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfDocumentService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Document")]
    public interface IWcfDocumentService
    {
        /// <summary>
        /// The contract sets no session requirement and no initiating or terminating flags. Nothing
        /// here makes a client call this operation before SaveDocumentEntity, and either can be the
        /// first call on a channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request);

        /// <summary>
        /// No TransactionFlowAttribute is present. A client's transaction does not flow into this
        /// or any other operation, so each call completes on its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.SaveDocumentEntityRequest request);

        /// <summary>
        /// DeleteDocumentEntity and DeletePhysicalDocument, further down, are separate operations
        /// with separate actions. A message sent to one never reaches the other's implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request);

        /// <summary>
        /// Dispatch compares the whole action string. The action ending in "/Document/GetDocument"
        /// reaches only this method, never GetDocumentEntity, GetDocumentList or
        /// GetDocumentProperties, even though their names begin the same way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentEntityRequest request);

        /// <summary>
        /// Like every operation in this contract, this is a synchronous two-way call because
        /// AsyncPattern stays false. The implementation holds its thread until it returns the
        /// response object, and the client waits for the reply ending in
        /// "/Document/CreateDocumentStreamResponse".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(ZenreTix.Services84.Wcf.WcfDocumentService.CreateDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(ZenreTix.Services84.Wcf.WcfDocumentService.GetTemplateStreamRequest request);

        /// <summary>
        /// GetTemplateStream and GetTemplateStreamFromId are distinct operations with distinct
        /// request types. A client selects one by the action it sends: one ends in
        /// "/Document/GetTemplateStream", the other in "/Document/GetTemplateStreamFromId".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(ZenreTix.Services84.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request);

        /// <summary>
        /// WCF refuses two operations with the same name in one contract, so this variant cannot
        /// overload CreateNewPhysicalDocumentFromTemplateWithCustomTags and needs the suffixed
        /// name. Its action ends in
        /// "/Document/CreateNewPhysicalDocumentFromTemplateWithCustomTags2", so callers of the
        /// unsuffixed operation keep reaching their own method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request);

        /// <summary>
        /// CreateTempFile, GetTempFile and DeleteTempFile are independent calls as far as the
        /// contract goes. The contract does not require a session, so any link between them has to
        /// travel in the request and response objects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(ZenreTix.Services84.Wcf.WcfDocumentService.CreateTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(ZenreTix.Services84.Wcf.WcfDocumentService.GetTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(ZenreTix.Services84.Wcf.WcfDocumentService.DeleteTempFileRequest request);

        /// <summary>
        /// SetTemplateStream, SaveDocumentTemplateStream and SetDocumentStreamFromId are declared
        /// here as ordinary request-reply operations with no streaming-specific attribute. How
        /// their content is carried depends on their request types and the endpoint binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(ZenreTix.Services84.Wcf.WcfDocumentService.SetTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(ZenreTix.Services84.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request);

        /// <summary>
        /// SubstituteTemplateVariables, its WithCustomTags and WithCustomTags2 forms, and
        /// SubstituteTemplateVariablesEx each have their own action and request type. A change to
        /// one request type affects only the callers of that one operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(ZenreTix.Services84.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request);

        /// <summary>
        /// The SubstituteMergeDocumentTemplateVariables operation and its "2", "Ex" and "Ex2" forms
        /// are four distinct operations. Renaming any of them to drop a suffix would collide with a
        /// sibling, and WCF would then reject the whole contract when the host builds its
        /// description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(ZenreTix.Services84.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request);

        /// <summary>
        /// The contract sets no ProtectionLevel, so signing and encryption of this call's messages,
        /// like those of every operation here, follow whatever the endpoint's binding provides.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(ZenreTix.Services84.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(ZenreTix.Services84.Wcf.WcfDocumentService.RenameDocumentRequest request);

        /// <summary>
        /// GetCheckoutState, CheckoutDocument, CheckinDocument and UndoCheckoutDocument carry no
        /// IsInitiating or IsTerminating settings. The contract therefore accepts them in any
        /// order, and keeping a document's check-out state consistent across calls is up to the
        /// implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(ZenreTix.Services84.Wcf.WcfDocumentService.GetCheckoutStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(ZenreTix.Services84.Wcf.WcfDocumentService.CheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(ZenreTix.Services84.Wcf.WcfDocumentService.CheckinDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(ZenreTix.Services84.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(ZenreTix.Services84.Wcf.WcfDocumentService.GetVersionListRequest request);

        /// <summary>
        /// GetPluginList and GetPluginCapabilities are not marked one-way. A client calling either
        /// always waits for a reply message, whose action ends in "/Document/GetPluginListResponse"
        /// or "/Document/GetPluginCapabilitiesResponse".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(ZenreTix.Services84.Wcf.WcfDocumentService.GetPluginListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services84.Wcf.WcfDocumentService.GetPluginCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentCommandsRequest request);

        /// <summary>
        /// ExecuteDocumentCommand is dispatched only by the action ending in
        /// "/Document/ExecuteDocumentCommand". GetDocumentCommands is a separate operation, and the
        /// contract does not require one to precede the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(ZenreTix.Services84.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(ZenreTix.Services84.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services84.Wcf.WcfDocumentService.SaveDocumentTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(ZenreTix.Services84.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request);

        /// <summary>
        /// Each listing operation from here on takes its own request type. Adding a member to one
        /// listing's request changes only that operation's message and leaves the other operations'
        /// messages in the WSDL as they are.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetSaleDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsRequest request);

        /// <summary>
        /// GetPublishedDocument and GetPublishedDocuments differ only by a trailing letter, yet
        /// exact action matching keeps them apart. The same holds for GetMyPublishedDocuments and
        /// GetPublishedDocumentsByDate.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request);

        /// <summary>
        /// GetContactDocumentsByTemplateTypes and GetContactDocumentsByTemplateType differ by one
        /// letter. Actions are compared as whole strings, so neither dispatches to the other, and a
        /// client that mistypes the name is rejected at the receiver rather than reaching the other
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetContactDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request);

        /// <summary>
        /// The project, project member, person and contact families repeat the ByTemplateTypes,
        /// ByTemplateType and ByTemplateHeading pattern as separate operations. No two of them
        /// share a request or response type, so each can change without altering the others'
        /// messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(ZenreTix.Services84.Wcf.WcfDocumentService.GetProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// GetPersonDocumentsByDate and GetPublishedPersonDocumentsByDate have separate actions,
        /// ending in "/Document/GetPersonDocumentsByDate" and
        /// "/Document/GetPublishedPersonDocumentsByDate". The longer name does not route to the
        /// shorter one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(ZenreTix.Services84.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(ZenreTix.Services84.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// WCF dispatches by action, not by declaration order. Reordering the methods in this
        /// interface changes neither the actions nor which implementation each message reaches.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(ZenreTix.Services84.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request);
    }
}
