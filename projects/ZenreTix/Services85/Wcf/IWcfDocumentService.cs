/*
 * Declares the Document service contract: 72 request-reply operations over document entities,
 * suggested documents, templates and variable substitution, temporary files, checkout and
 * versions, plugins, commands, and document lists filtered by owner, template, heading or date.
 * Every operation takes one request object and returns one response object whose types are
 * qualified by WcfDocumentService, so adding a field means changing those types, not these
 * signatures. Operation names and Actions come from the method names under the contract Namespace
 * and the name Document. That is why variants carry suffixes such as 2 or Ex instead of being
 * overloads. Nothing in the contract fixes a call order or keeps state between calls.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Document web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Document", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfDocumentService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Document")]
    public interface IWcfDocumentService
    {
        /// <summary>
        /// No operation declares a FaultContract, so an exception in the implementing service
        /// reaches callers as a general fault rather than a typed one; typed faults would need
        /// attributes added here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request);

        /// <summary>
        /// IsOneWay stays false on every operation, so even saves and deletes make the caller wait
        /// for the response message or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentEntityRequest request);

        /// <summary>
        /// DeleteDocumentEntity and DeletePhysicalDocument further down are separate operations
        /// with separate message types; the contract links them in no way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request);

        /// <summary>
        /// The suggested-document operations have their own request and response types, distinct
        /// from the plain document-entity ones above, even where the method names differ only by
        /// Suggested.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request);

        /// <summary>
        /// Like the other CreateDefault operations, this one takes a request object, so callers
        /// always send a message body even when the name suggests a call without arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request);

        /// <summary>
        /// GetDocument and GetDocumentEntity are two operations with unrelated message types; what
        /// each returns is defined by those types, not by this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentEntityRequest request);

        /// <summary>
        /// Stream in these names does not set the transfer: buffered or streamed transfer is chosen
        /// by the endpoint binding, not by this declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(ZenreTix.Services85.Wcf.WcfDocumentService.CreateDocumentStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamRequest request);

        /// <summary>
        /// FromId makes a separate operation name, not an overload of GetTemplateStream, because
        /// WCF requires every operation name in a contract to be unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request);

        /// <summary>
        /// The mail-merge operation has its own request type, separate from the custom-tags
        /// operations that follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request);

        /// <summary>
        /// WithCustomTags and WithCustomTags2 are both live operations with their own Actions;
        /// clients built against either keep working only while both declarations stay.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request);

        /// <summary>
        /// The SubstituteTemplateVariables family spans plain, WithCustomTags, WithCustomTags2 and
        /// Ex variants here, plus merge-document variants below; each is a distinct operation with
        /// its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request);

        /// <summary>
        /// CreateTempFile, GetTempFile and DeleteTempFile are independent request-reply calls.
        /// Every operation keeps the default IsInitiating true and IsTerminating false, so WCF
        /// enforces no create-then-get-then-delete order, and whatever identifies the file must
        /// travel in the message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(ZenreTix.Services85.Wcf.WcfDocumentService.CreateTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(ZenreTix.Services85.Wcf.WcfDocumentService.GetTempFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(ZenreTix.Services85.Wcf.WcfDocumentService.DeleteTempFileRequest request);

        /// <summary>
        /// SetTemplateStream and SaveDocumentTemplateStream further down are different operations;
        /// the contract does not make one an alias of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(ZenreTix.Services85.Wcf.WcfDocumentService.SetTemplateStreamRequest request);

        /// <summary>
        /// This operation is declared after its WithCustomTags variants, but declaration order has
        /// no effect on the wire, because dispatch matches the message Action, not a position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request);

        /// <summary>
        /// The trailing 2 gives this operation an Action separate from the unnumbered one above;
        /// removing either makes calls to it fail with an action-not-supported fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request);

        /// <summary>
        /// VerifyGetDocumentStream is its own operation and shares no message types with
        /// CreateDocumentStream or GetTemplateStream.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(ZenreTix.Services85.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request);

        /// <summary>
        /// Ex and Ex2 follow the same pattern as 2: they are distinct operation names for variants,
        /// because overloading would give two operations one name and WCF would refuse the
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentUrlRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(ZenreTix.Services85.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request);

        /// <summary>
        /// RenameDocument has the same request-reply shape as the rest, so the caller learns the
        /// outcome only from the response message or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(ZenreTix.Services85.Wcf.WcfDocumentService.RenameDocumentRequest request);

        /// <summary>
        /// GetCheckoutState, CheckoutDocument, CheckinDocument and UndoCheckoutDocument are not
        /// tied together by IsInitiating or IsTerminating, so WCF lets a client call them in any
        /// order. If checkout must come before checkin, the implementing service has to keep that
        /// rule.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(ZenreTix.Services85.Wcf.WcfDocumentService.GetCheckoutStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(ZenreTix.Services85.Wcf.WcfDocumentService.CheckoutDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(ZenreTix.Services85.Wcf.WcfDocumentService.CheckinDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(ZenreTix.Services85.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request);

        /// <summary>
        /// GetVersionList takes and returns message objects only; the contract adds no versioning
        /// of its own to these calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(ZenreTix.Services85.Wcf.WcfDocumentService.GetVersionListRequest request);

        /// <summary>
        /// GetPluginList and GetPluginCapabilities are two separate round trips; nothing in the
        /// contract caches the list between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request);

        /// <summary>
        /// GetDocumentCommands and ExecuteDocumentCommand are separate round trips, and nothing in
        /// the contract links a listed command to a later execution, so the execute request has to
        /// carry whatever identifies the command.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentCommandsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(ZenreTix.Services85.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request);

        /// <summary>
        /// CreateDefaultDocumentEntityFromSuggestion is separate from CreateDefaultDocumentEntity
        /// and shares no request type with it, so a caller choosing between them sends a different
        /// Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentTemplateStreamRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(ZenreTix.Services85.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request);

        /// <summary>
        /// The list operations from here to the end differ at this level only by name and message
        /// types, and each returns its result in a single response message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentListRequest request);

        /// <summary>
        /// The appointment, sale and person document lists are three operations with separate
        /// request types, so a filter field shared by all three has to be added to each type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetSaleDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsRequest request);

        /// <summary>
        /// The published-document queries come in several shapes (single, all, mine, by date), and
        /// each is a separate operation, so a new filter means a new method here and new message
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request);

        /// <summary>
        /// ByTemplateTypes and ByTemplateType are separate operations, not one call with an
        /// optional list. The same trio plus an unfiltered form repeats for contacts, project
        /// members, projects and persons.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsRequest request);

        /// <summary>
        /// GetPublishedPersonDocumentsByDate sits among the contact and project calls; its position
        /// in the interface is irrelevant to clients, which bind by operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsRequest request);

        /// <summary>
        /// The person family here has a ByDate variant instead of an unfiltered one; the unfiltered
        /// GetPersonDocuments is declared earlier.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request);

        /// <summary>
        /// Removing or renaming any operation in this contract breaks clients whose generated
        /// proxies send its Action. Adding new operations, anywhere in the interface, leaves
        /// existing clients working.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(ZenreTix.Services85.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request);
    }
}
