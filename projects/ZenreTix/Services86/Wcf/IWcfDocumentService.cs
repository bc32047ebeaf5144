/*
 * Declares the request-reply operations WCF publishes under the Document contract name: document
 * and suggested-document entities, template streams and variable substitution, temporary files,
 * check-out and versions, plugins and commands, and many document listings. Each method takes one
 * request object nested in WcfDocumentService and returns one response object, and the interface
 * carries no logic, so behaviour lives in the implementing service. With no explicit Action, the
 * contract name, shared namespace and method name form each SOAP action, so renaming or removing a
 * method breaks clients built against it. Suffixes such as 2 and Ex exist because WCF rejects two
 * operations with the same name in one contract.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Document web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Document", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfDocumentService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Document")]
    public interface IWcfDocumentService
    {
        /// <summary>
        /// No operation in this contract sets IsOneWay, so every call waits for a response message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request);

        /// <summary>
        /// Its request type is separate from CreateDefaultDocumentEntity's, so the two message
        /// schemas change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.SaveDocumentEntityRequest request);

        /// <summary>
        /// DeletePhysicalDocument further down is a different action with a different message pair;
        /// the contract does not connect the two deletes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request);

        /// <summary>
        /// Suggested-document operations use message types separate from the plain document entity
        /// ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request);

        /// <summary>
        /// No FaultContract is declared here or on any other operation, so the published
        /// description lists no typed faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request);

        /// <summary>
        /// GetDocument and GetDocumentEntity are separate actions, each named by its own method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentEntityRequest request);

        /// <summary>
        /// The signature passes a request object rather than a bare Stream; whether content streams
        /// depends on that type and the binding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(ZenreTix.Services86.Wcf.WcfDocumentService.CreateDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(ZenreTix.Services86.Wcf.WcfDocumentService.GetTemplateStreamRequest request);

        /// <summary>
        /// GetTemplateStreamFromId needs a distinct method name from GetTemplateStream because WCF
        /// forbids two operations with the same name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(ZenreTix.Services86.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request);

        /// <summary>
        /// CustomTags and CustomTags2 coexist as two actions, and removing either breaks clients
        /// bound to that action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request);

        /// <summary>
        /// The SubstituteTemplateVariables family has one plain form, two custom-tag forms and an
        /// Ex form, each a separate action with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request);

        /// <summary>
        /// No session contract links CreateTempFile, GetTempFile and DeleteTempFile; nothing in the
        /// contract forces them onto one channel or into that order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(ZenreTix.Services86.Wcf.WcfDocumentService.CreateTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(ZenreTix.Services86.Wcf.WcfDocumentService.GetTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(ZenreTix.Services86.Wcf.WcfDocumentService.DeleteTempFileRequest request);

        /// <summary>
        /// SetTemplateStream and SaveDocumentTemplateStream further down are distinct actions with
        /// distinct request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(ZenreTix.Services86.Wcf.WcfDocumentService.SetTemplateStreamRequest request);

        /// <summary>
        /// Dispatch goes by action, not by declaration order, so where this sits among its variants
        /// has no effect on calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(ZenreTix.Services86.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request);

        /// <summary>
        /// The merge substitution set has four operations (plain, 2, Ex and Ex2), and each has its
        /// own action and message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request);

        /// <summary>
        /// Declared like the other operations, request-reply with no typed faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(ZenreTix.Services86.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(ZenreTix.Services86.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request);

        /// <summary>
        /// Whatever the response carries is defined in WcfDocumentService; this contract only fixes
        /// the action and the message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(ZenreTix.Services86.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request);

        /// <summary>
        /// IsInitiating keeps its default, so this may be the first call on a channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(ZenreTix.Services86.Wcf.WcfDocumentService.RenameDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(ZenreTix.Services86.Wcf.WcfDocumentService.GetCheckoutStateRequest request);

        /// <summary>
        /// Check-out, check-in and undo are independent actions, and the contract marks none of
        /// them as initiating or terminating a session, so it imposes no call order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(ZenreTix.Services86.Wcf.WcfDocumentService.CheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(ZenreTix.Services86.Wcf.WcfDocumentService.CheckinDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(ZenreTix.Services86.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request);

        /// <summary>
        /// The response type defines what the list holds; the contract itself sets no paging or
        /// size limit.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(ZenreTix.Services86.Wcf.WcfDocumentService.GetVersionListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(ZenreTix.Services86.Wcf.WcfDocumentService.GetPluginListRequest request);

        /// <summary>
        /// GetPluginList and GetPluginCapabilities are separate actions; the contract does not
        /// require the list call to come first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services86.Wcf.WcfDocumentService.GetPluginCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentCommandsRequest request);

        /// <summary>
        /// ExecuteDocumentCommand is its own action, and the contract does not require
        /// GetDocumentCommands to be called beforehand.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(ZenreTix.Services86.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request);

        /// <summary>
        /// Takes a request type different from CreateDefaultDocumentEntity's, although both names
        /// begin the same way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(ZenreTix.Services86.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services86.Wcf.WcfDocumentService.SaveDocumentTemplateStreamRequest request);

        /// <summary>
        /// SetDocumentStreamFromId and GetTemplateStreamFromId share no message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(ZenreTix.Services86.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request);

        /// <summary>
        /// Request-reply, so the caller waits for the save to return a response or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.SavePrivacyReportResponse SavePrivacyReport(ZenreTix.Services86.Wcf.WcfDocumentService.SavePrivacyReportRequest request);

        /// <summary>
        /// The many listing operations that follow are each a separate action with its own request
        /// type, not one operation with optional filters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetSaleDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsRequest request);

        /// <summary>
        /// GetPublishedDocument and GetPublishedDocuments differ only by the plural suffix, which
        /// is enough for WCF to treat them as two operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request);

        /// <summary>
        /// Each ByDate variant has its own action and request type, separate from the undated form
        /// of the same listing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request);

        /// <summary>
        /// The ByTemplateTypes and ByTemplateType names differ by one letter, which still gives WCF
        /// two distinct operations and actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// Removing any one of these listing methods drops its action from the published metadata
        /// and breaks clients generated against it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetContactDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request);

        /// <summary>
        /// The project-member listings repeat the contact listing pattern with their own message
        /// types, so changing one set leaves the other untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request);

        /// <summary>
        /// No FaultContract is declared on the project listings, so failures surface as untyped
        /// faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(ZenreTix.Services86.Wcf.WcfDocumentService.GetProjectDocumentsRequest request);

        /// <summary>
        /// The person listings are four further actions, each with a message pair separate from the
        /// contact and project ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(ZenreTix.Services86.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request);

        /// <summary>
        /// Unlike the contact, project and person forms above, this heading listing has no scope
        /// prefix in its name, yet it is still only one action with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(ZenreTix.Services86.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// Last operation of the contract; a new operation added after it only extends the
        /// published metadata and leaves existing actions unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(ZenreTix.Services86.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request);
    }
}
