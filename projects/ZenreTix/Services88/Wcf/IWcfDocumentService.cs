/*
 * Declares the Document service contract that WCF publishes and dispatches on. Every method is one
 * request-reply operation: it takes a single request object and returns a single response object,
 * both nested types of WcfDocumentService, so each call is one message in and one message out.
 * Because no operation sets IsOneWay, the caller always waits for the reply, and failures come
 * back as faults on that same call. The contract sets no session mode and no initiating or
 * terminating operations, so every call stands alone at the contract level and the interface
 * itself enforces no call order. Dispatch picks the method by an action string built from the
 * contract namespace, the contract name Document and the method name, so the method names here are
 * part of the wire format.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Document web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Document", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfDocumentService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Document")]
    public interface IWcfDocumentService
    {
        /// <summary>
        /// With no arguments, the attribute takes everything from the method. The operation name is
        /// CreateDefaultDocumentEntity, the action is the contract namespace followed by
        /// /Document/CreateDefaultDocumentEntity, and the reply action is that string with Response
        /// appended. Renaming this method therefore changes what clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request);

        /// <summary>
        /// The method returns a response type and IsOneWay stays false, so the client blocks until
        /// the service has finished with the save; an exception thrown there surfaces to the caller
        /// as a fault on this call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentEntityRequest request);

        /// <summary>
        /// Even a delete is a full round trip: the caller gets a DeleteDocumentEntityResponse back
        /// and does not return before it arrives, so the binding's send timeout also bounds how
        /// long a delete may take.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request);

        /// <summary>
        /// CreateDefaultDocumentPreview shares only a name prefix with CreateDefaultDocumentEntity;
        /// its action ends in /Document/CreateDefaultDocumentPreview, and the dispatcher treats it
        /// as a wholly separate operation with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentPreviewResponse CreateDefaultDocumentPreview(ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentPreviewRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request);

        /// <summary>
        /// GetDocument and the next operation, GetDocumentEntity, differ only by the Entity suffix.
        /// The dispatcher compares the whole action string, so a request for one is never routed to
        /// the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentEntityRequest request);

        /// <summary>
        /// Nothing in this attribute marks the operation as streamed. Whether the body travels
        /// buffered or streamed is set by the request and response types and by the binding's
        /// transfer mode, not by this declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(ZenreTix.Services88.Wcf.WcfDocumentService.CreateDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamRequest request);

        /// <summary>
        /// The plain and sanitized template reads are separate operations with separate actions. A
        /// client switches between them only by calling a different method, which changes the
        /// action it sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamResponse GetSanitizedTemplateStream(ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamRequest request);

        /// <summary>
        /// Adding FromId gives a second pair, so there are four template-read operations in all:
        /// GetTemplateStream, GetSanitizedTemplateStream, GetTemplateStreamFromId and
        /// GetSanitizedTemplateStreamFromId. Each is resolved independently by its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdResponse GetSanitizedTemplateStreamFromId(ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedDocumentStreamResponse GetSanitizedDocumentStream(ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedDocumentStreamRequest request);

        /// <summary>
        /// In the preview pair the prefixes run the other way from the template pair: the second
        /// operation carries Unsanitized rather than Sanitized. Callers and implementers must use
        /// the names exactly as declared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPreviewDocumentStreamResponse GetPreviewDocumentStream(ZenreTix.Services88.Wcf.WcfDocumentService.GetPreviewDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetUnsanitizedPreviewDocumentStreamResponse GetUnsanitizedPreviewDocumentStream(ZenreTix.Services88.Wcf.WcfDocumentService.GetUnsanitizedPreviewDocumentStreamRequest request);

        /// <summary>
        /// This mail-merge creation is its own operation, separate from the
        /// CreateNewPhysicalDocumentFromTemplate family further down, even though all of them share
        /// the CreateNewPhysical prefix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request);

        /// <summary>
        /// WCF requires operation names to be unique within one contract, so two operations cannot
        /// both be called CreateNewPhysicalDocumentFromTemplateWithCustomTags. The trailing 2 gives
        /// this variant its own operation name, its own action, and its own request and response
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request);

        /// <summary>
        /// SubstituteTemplateVariables, WithCustomTags and WithCustomTags2 are three independent
        /// operations. Nothing in the contract makes one of them call or fall back to another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request);

        /// <summary>
        /// The contract declares no session and keeps the default IsInitiating and IsTerminating,
        /// so it does not force CreateTempFile to run before GetTempFile or DeleteTempFile. Any
        /// link between these three calls has to travel inside their request and response messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(ZenreTix.Services88.Wcf.WcfDocumentService.CreateTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(ZenreTix.Services88.Wcf.WcfDocumentService.GetTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(ZenreTix.Services88.Wcf.WcfDocumentService.DeleteTempFileRequest request);

        /// <summary>
        /// SetTemplateStream, like every write here, returns a response message, so the caller
        /// learns of completion or failure synchronously.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(ZenreTix.Services88.Wcf.WcfDocumentService.SetTemplateStreamRequest request);

        /// <summary>
        /// Declaration order plays no part in dispatch. Although this base operation appears after
        /// its WithCustomTags variants, requests reach it purely by its action string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request);

        /// <summary>
        /// The Ex suffix, like the numeric suffixes, only produces a distinct operation name.
        /// SubstituteTemplateVariablesEx has its own request and response types and its own action,
        /// separate from SubstituteTemplateVariables.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request);

        /// <summary>
        /// VerifyGetDocumentStream is a separate round trip. The contract does not tie it to any
        /// later stream read, so a caller that uses it before a read makes two independent calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(ZenreTix.Services88.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request);

        /// <summary>
        /// This name has two suffix layers in play. SubstituteMergeDocumentTemplateVariables,
        /// SubstituteMergeDocumentTemplateVariables2, SubstituteMergeDocumentTemplateVariablesEx
        /// and SubstituteMergeDocumentTemplateVariablesEx2 are four independent operations, each
        /// with its own action and message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentUrlRequest request);

        /// <summary>
        /// DeletePhysicalDocument is a different operation from DeleteDocumentEntity. Calling one
        /// does not invoke the other through the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(ZenreTix.Services88.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(ZenreTix.Services88.Wcf.WcfDocumentService.RenameDocumentRequest request);

        /// <summary>
        /// GetCheckoutState, CheckoutDocument, CheckinDocument and UndoCheckoutDocument are four
        /// independent request-reply operations. Because there is no session and no initiating or
        /// terminating flag, the contract itself does not require a checkout before a checkin or an
        /// undo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(ZenreTix.Services88.Wcf.WcfDocumentService.GetCheckoutStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(ZenreTix.Services88.Wcf.WcfDocumentService.CheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(ZenreTix.Services88.Wcf.WcfDocumentService.CheckinDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(ZenreTix.Services88.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(ZenreTix.Services88.Wcf.WcfDocumentService.GetVersionListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request);

        /// <summary>
        /// GetDocumentCommands and ExecuteDocumentCommand are separate round trips. The contract
        /// does not carry the listed commands from the first call into the second; whatever
        /// identifies a command must be sent again in the execute request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentCommandsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(ZenreTix.Services88.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(ZenreTix.Services88.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.SavePrivacyReportResponse SavePrivacyReport(ZenreTix.Services88.Wcf.WcfDocumentService.SavePrivacyReportRequest request);

        /// <summary>
        /// ValidateDocumentEntity is declared independently of SaveDocumentEntity, and the contract
        /// does not run it as part of a save.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.ValidateDocumentEntityResponse ValidateDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.ValidateDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentLengthResponse GetDocumentLength(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentLengthRequest request);

        /// <summary>
        /// From here to the end, the list queries are each their own operation, keyed by entity,
        /// filter and date variant. Adding another query means adding another method with a unique
        /// name, and that name becomes a new action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetSaleDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request);

        /// <summary>
        /// GetMyPublishedDocuments and GetPublishedDocuments differ only by the My infix, yet they
        /// map to separate actions and separate message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request);

        /// <summary>
        /// The ByTemplateTypes and ByTemplateType operations differ by a single trailing s. Because
        /// the action is matched as an exact string, a client that drops or adds that letter
        /// reaches the other operation, or none at all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsRequest request);

        /// <summary>
        /// Here the date variant is combined with the Published and Person qualifiers into one
        /// longer name, instead of being a parameter of GetPersonDocumentsByDate, so it stays a
        /// separate contract operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// The project-member family mirrors the contact, project and person families: plural
        /// types, singular type, heading, and unfiltered. Each combination is a distinct method and
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// GetSuggestedDocumentEntity is the last operation in the contract. Like all the others it
        /// is request-reply, and it adds an action ending in /Document/GetSuggestedDocumentEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(ZenreTix.Services88.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request);
    }
}
