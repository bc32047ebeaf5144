/*
 * Exposes document entity, template, temp-file, checkout, plugin and document-listing operations
 * over the IWcfDocumentService contract. Each operation forwards one typed request to one
 * DocumentAgent method through the inherited Execute helper. Execute receives the request and a
 * lambda. The lambda reads request properties, calls the agent by position and stores the result
 * in the response's Response property. For agent methods with no result, it instead builds an
 * empty response after the call. Results of CreateDocumentStream, GetTemplateStream,
 * GetTemplateStreamFromId, GetTempFile and the merge-substitution calls pass through
 * TypeConversion.ConvertToSerializableType before reaching Response. The content inputs of
 * SaveDocumentTemplateStream and SetDocumentStreamFromId pass through
 * TypeConversion.ConvertToStream before reaching the agent. The order of id arguments is not the
 * same across method families, so each call must follow its own agent signature.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfDocumentService: each operation runs on the versioned DocumentAgent.
    /// </summary>
    public class DocumentService : SoWcfService<ZenreTix.Services85.DocumentAgent>, IWcfDocumentService
    {
        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request)
        {
            // No request property is read. The entity the agent builds is placed in Response
            // exactly as returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse { Response = agent.CreateDefaultDocumentEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentEntityRequest request)
        {
            // The caller receives the agent's return value rather than request.DocumentEntity, so
            // values the agent assigns while saving reach the client only through Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentEntityResponse { Response = agent.SaveDocumentEntity(request.DocumentEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request)
        {
            // The agent method has no result, so the lambda calls it with request.DocumentEntityId
            // and then returns a new empty response.
            return Execute(request, agent => { agent.DeleteDocumentEntity(request.DocumentEntityId); return new global::ZenreTix.Services85.Wcf.WcfDocumentService.DeleteDocumentEntityResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request)
        {
            // Works like CreateDefaultDocumentEntity but for the suggested-document type: no
            // input, and the agent's result is passed back unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse { Response = agent.CreateDefaultSuggestedDocumentEntity() });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request)
        {
            // request.SuggestedDocumentEntity is forwarded as is, and Response holds what the
            // agent returns from the save.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse { Response = agent.SaveSuggestedDocumentEntity(request.SuggestedDocumentEntity) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request)
        {
            // Reads nothing from the request. The agent's default parameters value is returned
            // unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse { Response = agent.CreateDefaultTemplateVariablesParameters() });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentRequest request)
        {
            // Keyed by request.DocumentId, which is a separate request property from the
            // DocumentEntityId used by GetDocumentEntity.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentResponse { Response = agent.GetDocument(request.DocumentId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentEntityRequest request)
        {
            // Uses request.DocumentEntityId only, and the agent's entity goes straight into
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentEntityResponse { Response = agent.GetDocumentEntity(request.DocumentEntityId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDocumentStreamRequest request)
        {
            // The arguments are DocumentEntity and then the OverwriteExistingData flag. The
            // agent's result is converted with ConvertToSerializableType before it is stored,
            // unlike plain lookups such as GetDocument.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDocumentStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.CreateDocumentStream(request.DocumentEntity, request.OverwriteExistingData)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamRequest request)
        {
            // Passes TemplateName, AllowPersonal and UiCulture in that order. The agent result is
            // converted with ConvertToSerializableType before being placed in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetTemplateStream(request.TemplateName, request.AllowPersonal, request.UiCulture)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request)
        {
            // The id-based counterpart of GetTemplateStream. It takes TemplateId and UiCulture
            // with no AllowPersonal flag, and uses the same ConvertToSerializableType step on the
            // result.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetTemplateStreamFromId(request.TemplateId, request.UiCulture)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request)
        {
            // Only DocumentId and UiCulture are passed. Unlike the stream operations, the agent's
            // result is stored without any conversion.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse { Response = agent.CreateNewPhysicalMailMergeDocumentFromTemplate(request.DocumentId, request.UiCulture) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request)
        {
            // The seven ids go in the order ContactId, PersonId, AppointmentId, DocumentId,
            // SaleId, SelectionId, ProjectId. CustomTags and CustomValues follow as separate
            // inputs, and UiCulture comes last.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse { Response = agent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CustomTags, request.CustomValues, request.UiCulture) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request)
        {
            // Same argument order as CreateNewPhysicalDocumentFromTemplateWithCustomTags, except
            // that CustomValues is left out and only CustomTags is passed before UiCulture.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response { Response = agent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CustomTags, request.UiCulture) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request)
        {
            // Source and GeneratorEncoding come first, then the seven ids in the same order as the
            // physical-document methods. The culture is passed from CultureName, not UiCulture.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse { Response = agent.SubstituteTemplateVariables(request.Source, request.GeneratorEncoding, request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CultureName) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request)
        {
            // Here CustomTags and CustomValues sit right after GeneratorEncoding and before the
            // ids. In the physical-document variant they come after the ids, so the two calls
            // cannot be copied into each other unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse { Response = agent.SubstituteTemplateVariablesWithCustomTags(request.Source, request.GeneratorEncoding, request.CustomTags, request.CustomValues, request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CultureName) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request)
        {
            // Identical to SubstituteTemplateVariablesWithCustomTags except that CustomValues is
            // dropped, which moves every id one position earlier in the agent call.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response { Response = agent.SubstituteTemplateVariablesWithCustomTags2(request.Source, request.GeneratorEncoding, request.CustomTags, request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CultureName) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateTempFileRequest request)
        {
            // Filename and DataStream are handed to the agent as received, with no ConvertToStream
            // step, unlike SaveDocumentTemplateStream and SetDocumentStreamFromId.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateTempFileResponse { Response = agent.CreateTempFile(request.Filename, request.DataStream) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTempFileRequest request)
        {
            // Identified by request.Filename alone, as in CreateTempFile and DeleteTempFile. The
            // agent result is converted with ConvertToSerializableType before being returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetTempFileResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetTempFile(request.Filename)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(global::ZenreTix.Services85.Wcf.WcfDocumentService.DeleteTempFileRequest request)
        {
            // The agent call has no result, so the response is built empty after DeleteTempFile
            // has returned.
            return Execute(request, agent => { agent.DeleteTempFile(request.Filename); return new global::ZenreTix.Services85.Wcf.WcfDocumentService.DeleteTempFileResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(global::ZenreTix.Services85.Wcf.WcfDocumentService.SetTemplateStreamRequest request)
        {
            // The arguments are Filename, Personal and Stream. request.Stream goes to the agent
            // without ConvertToStream, and the empty response is created after the call.
            return Execute(request, agent => { agent.SetTemplateStream(request.Filename, request.Personal, request.Stream); return new global::ZenreTix.Services85.Wcf.WcfDocumentService.SetTemplateStreamResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request)
        {
            // The same id order as the custom-tag variants (ContactId, PersonId, AppointmentId,
            // DocumentId, SaleId, SelectionId, ProjectId) followed by UiCulture, with no tag
            // inputs.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse { Response = agent.CreateNewPhysicalDocumentFromTemplate(request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.UiCulture) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request)
        {
            // Passes DocumentId, AssociateId, CustomTags and CustomValues. The agent result is
            // converted with ConvertToSerializableType before it is placed in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariables(request.DocumentId, request.AssociateId, request.CustomTags, request.CustomValues)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request)
        {
            // The same as SubstituteMergeDocumentTemplateVariables without CustomValues. The
            // conversion of the result is kept.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariables2(request.DocumentId, request.AssociateId, request.CustomTags)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request)
        {
            // All inputs travel in the single request.Parameters value, so this call does not
            // change when that value gains members. Its result is stored without conversion.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse { Response = agent.SubstituteTemplateVariablesEx(request.Parameters) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(global::ZenreTix.Services85.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request)
        {
            // The agent method returns nothing, so the lambda calls it with DocumentId and then
            // returns an empty response with no Response value.
            return Execute(request, agent => { agent.VerifyGetDocumentStream(request.DocumentId); return new global::ZenreTix.Services85.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request)
        {
            // The ids here run MergeDocumentId, ContactId, PersonId, ProjectId, SelectionId,
            // AppointmentId, DocumentId, SaleId, so ProjectId and SelectionId come much earlier
            // than in the template methods. CustomTags and CustomValues follow, and the result is
            // converted with ConvertToSerializableType.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariablesEx(request.MergeDocumentId, request.ContactId, request.PersonId, request.ProjectId, request.SelectionId, request.AppointmentId, request.DocumentId, request.SaleId, request.CustomTags, request.CustomValues)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request)
        {
            // Keeps the id order of SubstituteMergeDocumentTemplateVariablesEx but passes only
            // CustomTags, with no CustomValues. The result is still converted before being
            // returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariablesEx2(request.MergeDocumentId, request.ContactId, request.PersonId, request.ProjectId, request.SelectionId, request.AppointmentId, request.DocumentId, request.SaleId, request.CustomTags)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentUrlRequest request)
        {
            // Forwards DocumentId, VersionId and the WriteableUrl flag in that order, and returns
            // the agent's value unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentUrlResponse { Response = agent.GetDocumentUrl(request.DocumentId, request.VersionId, request.WriteableUrl) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request)
        {
            // Unlike the other deletes in this class, this agent method returns a value, which is
            // placed in Response. The singular AllowedReturnType property is passed, not
            // AllowedReturnTypes.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse { Response = agent.DeletePhysicalDocument(request.DocumentId, request.AllowedReturnType) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.RenameDocumentRequest request)
        {
            // Passes DocumentId then NewFilename, and returns the agent's result as is.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.RenameDocumentResponse { Response = agent.RenameDocument(request.DocumentId, request.NewFilename) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetCheckoutStateRequest request)
        {
            // Uses DocumentId only. The agent's state value becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetCheckoutStateResponse { Response = agent.GetCheckoutState(request.DocumentId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.CheckoutDocumentRequest request)
        {
            // Passes DocumentId and AllowedReturnTypes, the same pair used by UndoCheckoutDocument
            // and GetDocumentCommands.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CheckoutDocumentResponse { Response = agent.CheckoutDocument(request.DocumentId, request.AllowedReturnTypes) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.CheckinDocumentRequest request)
        {
            // Adds VersionDescription and VersionExtraFields after the DocumentId and
            // AllowedReturnTypes pair that CheckoutDocument uses.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CheckinDocumentResponse { Response = agent.CheckinDocument(request.DocumentId, request.AllowedReturnTypes, request.VersionDescription, request.VersionExtraFields) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request)
        {
            // Takes the same two inputs as CheckoutDocument and returns the agent's result without
            // conversion.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse { Response = agent.UndoCheckoutDocument(request.DocumentId, request.AllowedReturnTypes) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetVersionListRequest request)
        {
            // The list is chosen by DocumentId alone. No version or filter argument is passed.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetVersionListResponse { Response = agent.GetVersionList(request.DocumentId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginListRequest request)
        {
            // No request property is read, and the agent's plugin list is returned unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginListResponse { Response = agent.GetPluginList() });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginCapabilitiesRequest request)
        {
            // request.PluginId is the only input. Response holds what the agent returns for it.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse { Response = agent.GetPluginCapabilities(request.PluginId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request)
        {
            // Passes DocumentId and RequestedProperties. This method does not filter the
            // properties; the agent receives them as sent.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentPropertiesResponse { Response = agent.GetDocumentProperties(request.DocumentId, request.RequestedProperties) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentCommandsRequest request)
        {
            // Passes DocumentId and AllowedReturnTypes in that order, and returns the agent's
            // result directly.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentCommandsResponse { Response = agent.GetDocumentCommands(request.DocumentId, request.AllowedReturnTypes) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(global::ZenreTix.Services85.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request)
        {
            // Five values are forwarded by position: DocumentId, VersionId, AllowedReturnTypes,
            // Command, AdditionalData.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse { Response = agent.ExecuteDocumentCommand(request.DocumentId, request.VersionId, request.AllowedReturnTypes, request.Command, request.AdditionalData) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request)
        {
            // The id comes from request.SuggestedDocumentId, which is a different property from
            // the SuggestedDocumentEntityId read by GetSuggestedDocumentEntity.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse { Response = agent.CreateDefaultDocumentEntityFromSuggestion(request.SuggestedDocumentId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentTemplateStreamRequest request)
        {
            // request.Content is converted with TypeConversion.ConvertToStream while the agent's
            // arguments are evaluated from left to right: DocumentTemplateId, the converted
            // content, LanguageCode, PluginId. The agent's result is stored without conversion.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse { Response = agent.SaveDocumentTemplateStream(request.DocumentTemplateId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(request.Content), request.LanguageCode, request.PluginId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(global::ZenreTix.Services85.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request)
        {
            // request.Stream passes through ConvertToStream before SetDocumentStreamFromId is
            // called, unlike SetTemplateStream, which forwards its stream directly.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse { Response = agent.SetDocumentStreamFromId(request.DocumentId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(request.Stream)) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentListRequest request)
        {
            // request.DocumentIds goes to the agent as one collection, with no per-id loop here.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentListResponse { Response = agent.GetDocumentList(request.DocumentIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request)
        {
            // Selected by AppointmentId only, with no date range or count.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse { Response = agent.GetAppointmentDocuments(request.AppointmentId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetSaleDocumentsRequest request)
        {
            // Selected by SaleId alone. The agent's result becomes Response unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetSaleDocumentsResponse { Response = agent.GetSaleDocuments(request.SaleId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsRequest request)
        {
            // Takes only PersonId, unlike GetPersonDocumentsByDate, which also passes
            // IncludeProjectDocuments, a time range and Count.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsResponse { Response = agent.GetPersonDocuments(request.PersonId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentRequest request)
        {
            // Takes a single DocumentId. GetPublishedDocuments below is the variant that takes a
            // collection.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentResponse { Response = agent.GetPublishedDocument(request.DocumentId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request)
        {
            // Passes request.DocumentIds as one collection in a single call.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsResponse { Response = agent.GetPublishedDocuments(request.DocumentIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request)
        {
            // No request property is read, so the agent call has no arguments.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse { Response = agent.GetMyPublishedDocuments() });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request)
        {
            // The arguments are PersonId, IncludeProjectDocuments, StartTime, EndTime and Count,
            // the same sequence GetPublishedPersonDocumentsByDate uses.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse { Response = agent.GetPublishedDocumentsByDate(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request)
        {
            // Contact queries pass ContactId, StartTime, EndTime and Count, then the filter, here
            // the DocumentTemplateIds collection. Unlike the person queries, they have no
            // IncludeProjectDocuments flag.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse { Response = agent.GetContactDocumentsByTemplateTypes(request.ContactId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request)
        {
            // The same leading four arguments as the other contact queries, with the single
            // DocumentTemplateId as the last one.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse { Response = agent.GetContactDocumentsByTemplateType(request.ContactId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request)
        {
            // Ends with TemplateHeadingId instead of a template id. The first four arguments match
            // the other contact queries.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse { Response = agent.GetContactDocumentsByTemplateHeading(request.ContactId, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsRequest request)
        {
            // The unfiltered contact query: ContactId, StartTime, EndTime and Count only.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetContactDocumentsResponse { Response = agent.GetContactDocuments(request.ContactId, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request)
        {
            // Forwards the same five values in the same order as GetPublishedDocumentsByDate.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse { Response = agent.GetPublishedPersonDocumentsByDate(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request)
        {
            // Uses ProjectId alone, with no range or count.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse { Response = agent.GetPublishedProjectDocuments(request.ProjectId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request)
        {
            // Project-member queries are keyed by PersonId but pass no IncludeProjectDocuments
            // flag. After StartTime, EndTime and Count comes the DocumentTemplateIds collection.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse { Response = agent.GetProjectMemberDocumentsByTemplateTypes(request.PersonId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request)
        {
            // Same shape as the other project-member queries, with the single DocumentTemplateId
            // last.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse { Response = agent.GetProjectMemberDocumentsByTemplateType(request.PersonId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request)
        {
            // Ends with TemplateHeadingId. The PersonId, StartTime, EndTime, Count prefix is
            // unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse { Response = agent.GetProjectMemberDocumentsByTemplateHeading(request.PersonId, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request)
        {
            // The project-member query without a template filter: four arguments only.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse { Response = agent.GetProjectMemberDocuments(request.PersonId, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request)
        {
            // Project queries start with ProjectId, then StartTime, EndTime and Count, then the
            // DocumentTemplateIds collection.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse { Response = agent.GetProjectDocumentsByTemplateTypes(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request)
        {
            // Same prefix as the other project queries, ending with the single DocumentTemplateId.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse { Response = agent.GetProjectDocumentsByTemplateType(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request)
        {
            // Ends with TemplateHeadingId after the ProjectId, StartTime, EndTime, Count prefix.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse { Response = agent.GetProjectDocumentsByTemplateHeading(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsRequest request)
        {
            // The unfiltered project query: ProjectId, StartTime, EndTime and Count.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetProjectDocumentsResponse { Response = agent.GetProjectDocuments(request.ProjectId, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request)
        {
            // Person queries place IncludeProjectDocuments right after PersonId, then StartTime,
            // EndTime and Count, and end with DocumentTemplateIds, making six arguments in all.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse { Response = agent.GetPersonDocumentsByTemplateTypes(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request)
        {
            // Same six-argument order as the other person queries, with the single
            // DocumentTemplateId last.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse { Response = agent.GetPersonDocumentsByTemplateType(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request)
        {
            // Ends with TemplateHeadingId. PersonId and IncludeProjectDocuments still come first.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse { Response = agent.GetPersonDocumentsByTemplateHeading(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request)
        {
            // The unfiltered person query. It forwards the same five values in the same order as
            // the published-by-date methods.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse { Response = agent.GetPersonDocumentsByDate(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request)
        {
            // Selected by TemplateHeadingId alone, with no owner id, range or count, unlike the
            // contact, person and project heading queries.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse { Response = agent.GetDocumentsByTemplateHeading(request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(global::ZenreTix.Services85.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request)
        {
            // Looks up by SuggestedDocumentEntityId and returns the agent's entity in Response
            // unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse { Response = agent.GetSuggestedDocumentEntity(request.SuggestedDocumentEntityId) });
        }
    }
}
