/*
 * Exposes document, template, temp-file, check-in/check-out, plugin and document-listing
 * operations over a DocumentAgent. Each method passes its request and a lambda to the inherited
 * Execute, and inside the lambda the request fields are forwarded positionally to the matching
 * agent method. Results return in three ways: void agent calls yield an empty response built after
 * the call, most results go directly into Response, and several stream results first pass through
 * TypeConversion.ConvertToSerializableType. In the other direction, two operations turn request
 * content into a stream with TypeConversion.ConvertToStream before the agent sees it. The class
 * declares no fields, so each call stands alone at this level.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfDocumentService: each operation runs on the versioned DocumentAgent.
    /// </summary>
    public class DocumentService : SoWcfService<ZenreTix.Services88.DocumentAgent>, IWcfDocumentService
    {
        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse CreateDefaultDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityRequest request)
        {
            // No request field is read. The agent's default entity is returned as Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityResponse { Response = agent.CreateDefaultDocumentEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentEntityResponse SaveDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentEntityRequest request)
        {
            // request.DocumentEntity goes to the agent, and Response is the agent's return value
            // rather than the submitted entity. ValidateDocumentEntity sends the same field.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentEntityResponse { Response = agent.SaveDocumentEntity(request.DocumentEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.DeleteDocumentEntityResponse DeleteDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.DeleteDocumentEntityRequest request)
        {
            // Deletion is keyed by request.DocumentEntityId and returns an empty response.
            // DeletePhysicalDocument is a separate call keyed by DocumentId that does return a
            // value.
            return Execute(request, agent => { agent.DeleteDocumentEntity(request.DocumentEntityId); return new global::ZenreTix.Services88.Wcf.WcfDocumentService.DeleteDocumentEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentPreviewResponse CreateDefaultDocumentPreview(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentPreviewRequest request)
        {
            // The default preview is built by the agent with no request input.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentPreviewResponse { Response = agent.CreateDefaultDocumentPreview() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse CreateDefaultSuggestedDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityRequest request)
        {
            // Suggested document entities have their own default-builder, separate from
            // CreateDefaultDocumentEntity.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultSuggestedDocumentEntityResponse { Response = agent.CreateDefaultSuggestedDocumentEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse SaveSuggestedDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityRequest request)
        {
            // The value saved comes from request.SuggestedDocumentEntity, and Response holds the
            // agent's return value. GetSuggestedDocumentEntity reads one back by id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveSuggestedDocumentEntityResponse { Response = agent.SaveSuggestedDocumentEntity(request.SuggestedDocumentEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse CreateDefaultTemplateVariablesParameters(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersRequest request)
        {
            // Another no-argument default builder; the request is passed to Execute but never
            // read.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultTemplateVariablesParametersResponse { Response = agent.CreateDefaultTemplateVariablesParameters() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentResponse GetDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentRequest request)
        {
            // GetDocument takes DocumentId while GetDocumentEntity takes DocumentEntityId. A
            // caller must supply the id that belongs to the call it makes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentResponse { Response = agent.GetDocument(request.DocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentEntityResponse GetDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentEntityResponse { Response = agent.GetDocumentEntity(request.DocumentEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDocumentStreamResponse CreateDocumentStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDocumentStreamRequest request)
        {
            // The agent's result is not placed in Response directly. It is passed to
            // TypeConversion.ConvertToSerializableType first, and that return value becomes
            // Response. OverwriteExistingData is the second agent argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDocumentStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.CreateDocumentStream(request.DocumentEntity, request.OverwriteExistingData)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamResponse GetTemplateStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamRequest request)
        {
            // Template lookup by name sends TemplateName, AllowPersonal and UiCulture in that
            // order. The result goes through the same ConvertToSerializableType step as
            // CreateDocumentStream.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetTemplateStream(request.TemplateName, request.AllowPersonal, request.UiCulture)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamResponse GetSanitizedTemplateStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamRequest request)
        {
            // Takes exactly the same three arguments as GetTemplateStream and differs only in
            // which agent method is called.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetSanitizedTemplateStream(request.TemplateName, request.AllowPersonal, request.UiCulture)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse GetTemplateStreamFromId(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamFromIdRequest request)
        {
            // Lookup by TemplateId drops AllowPersonal and sends only the id and UiCulture, again
            // converting the result.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTemplateStreamFromIdResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetTemplateStreamFromId(request.TemplateId, request.UiCulture)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdResponse GetSanitizedTemplateStreamFromId(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdRequest request)
        {
            // This is the id-based counterpart of GetSanitizedTemplateStream, with the same two
            // arguments as GetTemplateStreamFromId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedTemplateStreamFromIdResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetSanitizedTemplateStreamFromId(request.TemplateId, request.UiCulture)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedDocumentStreamResponse GetSanitizedDocumentStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedDocumentStreamRequest request)
        {
            // Only DocumentId is sent, and the result is converted like the other stream calls
            // above.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSanitizedDocumentStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetSanitizedDocumentStream(request.DocumentId)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPreviewDocumentStreamResponse GetPreviewDocumentStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPreviewDocumentStreamRequest request)
        {
            // Unlike the stream calls above, the preview result is assigned to Response exactly as
            // the agent returns it, with no ConvertToSerializableType step.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPreviewDocumentStreamResponse { Response = agent.GetPreviewDocumentStream(request.DocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetUnsanitizedPreviewDocumentStreamResponse GetUnsanitizedPreviewDocumentStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetUnsanitizedPreviewDocumentStreamRequest request)
        {
            // The unsanitized preview uses the same direct assignment and the same single
            // DocumentId argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetUnsanitizedPreviewDocumentStreamResponse { Response = agent.GetUnsanitizedPreviewDocumentStream(request.DocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse CreateNewPhysicalMailMergeDocumentFromTemplate(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateRequest request)
        {
            // Mail-merge creation sends DocumentId and UiCulture, and Response is the agent's
            // result unconverted.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalMailMergeDocumentFromTemplateResponse { Response = agent.CreateNewPhysicalMailMergeDocumentFromTemplate(request.DocumentId, request.UiCulture) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse CreateNewPhysicalDocumentFromTemplateWithCustomTags(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsRequest request)
        {
            // Ten arguments are forwarded positionally: ContactId, PersonId, AppointmentId,
            // DocumentId, SaleId, SelectionId, ProjectId, CustomTags, CustomValues, UiCulture.
            // Tags and values travel as two separate fields.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse { Response = agent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CustomTags, request.CustomValues, request.UiCulture) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response CreateNewPhysicalDocumentFromTemplateWithCustomTags2(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Request request)
        {
            // The 2 variant sends the same context ids and CustomTags, with no CustomValues field,
            // before UiCulture.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response { Response = agent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CustomTags, request.UiCulture) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse SubstituteTemplateVariables(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesRequest request)
        {
            // Source and GeneratorEncoding come first, then the seven context ids from ContactId
            // to ProjectId, then CultureName. Response is the agent's result without stream
            // conversion.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesResponse { Response = agent.SubstituteTemplateVariables(request.Source, request.GeneratorEncoding, request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CultureName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse SubstituteTemplateVariablesWithCustomTags(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsRequest request)
        {
            // Here CustomTags and CustomValues sit between GeneratorEncoding and the ids. In
            // CreateNewPhysicalDocumentFromTemplateWithCustomTags they follow the ids instead, so
            // the two orders must not be copied between calls.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTagsResponse { Response = agent.SubstituteTemplateVariablesWithCustomTags(request.Source, request.GeneratorEncoding, request.CustomTags, request.CustomValues, request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CultureName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response SubstituteTemplateVariablesWithCustomTags2(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Request request)
        {
            // The 2 variant drops CustomValues but keeps CustomTags in the same position, right
            // after GeneratorEncoding.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesWithCustomTags2Response { Response = agent.SubstituteTemplateVariablesWithCustomTags2(request.Source, request.GeneratorEncoding, request.CustomTags, request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.CultureName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateTempFileResponse CreateTempFile(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateTempFileRequest request)
        {
            // request.DataStream is forwarded as received, with no ConvertToStream step. In
            // SaveDocumentTemplateStream and SetDocumentStreamFromId, the request content is
            // converted first.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateTempFileResponse { Response = agent.CreateTempFile(request.Filename, request.DataStream) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTempFileResponse GetTempFile(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTempFileRequest request)
        {
            // Temp files are addressed only by request.Filename. Reading passes the agent's result
            // through ConvertToSerializableType, and DeleteTempFile uses the same key.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetTempFileResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetTempFile(request.Filename)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.DeleteTempFileResponse DeleteTempFile(global::ZenreTix.Services88.Wcf.WcfDocumentService.DeleteTempFileRequest request)
        {
            // Deletion returns an empty response, built after the agent call completes.
            return Execute(request, agent => { agent.DeleteTempFile(request.Filename); return new global::ZenreTix.Services88.Wcf.WcfDocumentService.DeleteTempFileResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SetTemplateStreamResponse SetTemplateStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.SetTemplateStreamRequest request)
        {
            // Filename, Personal and Stream are passed in that order, with no ConvertToStream
            // step, and only an empty response comes back.
            return Execute(request, agent => { agent.SetTemplateStream(request.Filename, request.Personal, request.Stream); return new global::ZenreTix.Services88.Wcf.WcfDocumentService.SetTemplateStreamResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse CreateNewPhysicalDocumentFromTemplate(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateRequest request)
        {
            // The plain creation takes the seven context ids and UiCulture, with no custom tag
            // fields. It is the base form of the two WithCustomTags operations above.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateNewPhysicalDocumentFromTemplateResponse { Response = agent.CreateNewPhysicalDocumentFromTemplate(request.ContactId, request.PersonId, request.AppointmentId, request.DocumentId, request.SaleId, request.SelectionId, request.ProjectId, request.UiCulture) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse SubstituteMergeDocumentTemplateVariables(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesRequest request)
        {
            // Merge-document substitution sends DocumentId, AssociateId, CustomTags and
            // CustomValues, and its result goes through ConvertToSerializableType.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariables(request.DocumentId, request.AssociateId, request.CustomTags, request.CustomValues)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response SubstituteMergeDocumentTemplateVariables2(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Request request)
        {
            // The 2 variant sends CustomTags without CustomValues and converts its result the same
            // way.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariables2Response { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariables2(request.DocumentId, request.AssociateId, request.CustomTags)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse SubstituteTemplateVariablesEx(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesExRequest request)
        {
            // A single Parameters object is passed instead of individual fields, and Response
            // holds the agent's result unconverted.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteTemplateVariablesExResponse { Response = agent.SubstituteTemplateVariablesEx(request.Parameters) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse VerifyGetDocumentStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.VerifyGetDocumentStreamRequest request)
        {
            // The response is empty, so the only sign of success at this level is that the agent
            // call returned.
            return Execute(request, agent => { agent.VerifyGetDocumentStream(request.DocumentId); return new global::ZenreTix.Services88.Wcf.WcfDocumentService.VerifyGetDocumentStreamResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse SubstituteMergeDocumentTemplateVariablesEx(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExRequest request)
        {
            // The Ex form puts MergeDocumentId first. Its id order is ContactId, PersonId,
            // ProjectId, SelectionId, AppointmentId, DocumentId, SaleId, which differs from the
            // order in SubstituteTemplateVariables, so each call must match its own agent
            // signature.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesExResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariablesEx(request.MergeDocumentId, request.ContactId, request.PersonId, request.ProjectId, request.SelectionId, request.AppointmentId, request.DocumentId, request.SaleId, request.CustomTags, request.CustomValues)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response SubstituteMergeDocumentTemplateVariablesEx2(global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Request request)
        {
            // Same argument order as the Ex form, without CustomValues, and the result is
            // converted with ConvertToSerializableType.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SubstituteMergeDocumentTemplateVariablesEx2Response { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.SubstituteMergeDocumentTemplateVariablesEx2(request.MergeDocumentId, request.ContactId, request.PersonId, request.ProjectId, request.SelectionId, request.AppointmentId, request.DocumentId, request.SaleId, request.CustomTags)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentUrlResponse GetDocumentUrl(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentUrlRequest request)
        {
            // DocumentId, VersionId and WriteableUrl are passed in that order.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentUrlResponse { Response = agent.GetDocumentUrl(request.DocumentId, request.VersionId, request.WriteableUrl) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse DeletePhysicalDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.DeletePhysicalDocumentRequest request)
        {
            // DeletePhysicalDocument passes AllowedReturnType (singular); the check-out family
            // passes AllowedReturnTypes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.DeletePhysicalDocumentResponse { Response = agent.DeletePhysicalDocument(request.DocumentId, request.AllowedReturnType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.RenameDocumentResponse RenameDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.RenameDocumentRequest request)
        {
            // Renaming sends DocumentId and NewFilename and returns the agent's result.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.RenameDocumentResponse { Response = agent.RenameDocument(request.DocumentId, request.NewFilename) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetCheckoutStateResponse GetCheckoutState(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetCheckoutStateRequest request)
        {
            // The check-out state is requested by DocumentId alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetCheckoutStateResponse { Response = agent.GetCheckoutState(request.DocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CheckoutDocumentResponse CheckoutDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.CheckoutDocumentRequest request)
        {
            // CheckoutDocument, CheckinDocument and UndoCheckoutDocument each pass DocumentId and
            // AllowedReturnTypes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CheckoutDocumentResponse { Response = agent.CheckoutDocument(request.DocumentId, request.AllowedReturnTypes) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CheckinDocumentResponse CheckinDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.CheckinDocumentRequest request)
        {
            // Check-in adds VersionDescription and VersionExtraFields after the two shared
            // arguments.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CheckinDocumentResponse { Response = agent.CheckinDocument(request.DocumentId, request.AllowedReturnTypes, request.VersionDescription, request.VersionExtraFields) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse UndoCheckoutDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.UndoCheckoutDocumentRequest request)
        {
            // Undoing a check-out takes the same two arguments as CheckoutDocument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.UndoCheckoutDocumentResponse { Response = agent.UndoCheckoutDocument(request.DocumentId, request.AllowedReturnTypes) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetVersionListResponse GetVersionList(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetVersionListRequest request)
        {
            // The version list is requested by DocumentId only. GetDocumentUrl, GetDocumentLength
            // and ExecuteDocumentCommand each take their own VersionId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetVersionListResponse { Response = agent.GetVersionList(request.DocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginListResponse GetPluginList(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginListRequest request)
        {
            // GetPluginList sends no request field. GetPluginCapabilities takes PluginId, the same
            // field SaveDocumentTemplateStream forwards.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginListResponse { Response = agent.GetPluginList() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse GetPluginCapabilities(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginCapabilitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPluginCapabilitiesResponse { Response = agent.GetPluginCapabilities(request.PluginId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentPropertiesResponse GetDocumentProperties(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentPropertiesRequest request)
        {
            // RequestedProperties is forwarded alongside DocumentId, so the caller chooses which
            // properties the agent is asked for.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentPropertiesResponse { Response = agent.GetDocumentProperties(request.DocumentId, request.RequestedProperties) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentCommandsResponse GetDocumentCommands(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentCommandsRequest request)
        {
            // GetDocumentCommands sends DocumentId and AllowedReturnTypes. ExecuteDocumentCommand
            // also sends VersionId, Command and AdditionalData.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentCommandsResponse { Response = agent.GetDocumentCommands(request.DocumentId, request.AllowedReturnTypes) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse ExecuteDocumentCommand(global::ZenreTix.Services88.Wcf.WcfDocumentService.ExecuteDocumentCommandRequest request)
        {
            // The order is DocumentId, VersionId, AllowedReturnTypes, Command, AdditionalData,
            // with VersionId placed before the return-type list.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.ExecuteDocumentCommandResponse { Response = agent.ExecuteDocumentCommand(request.DocumentId, request.VersionId, request.AllowedReturnTypes, request.Command, request.AdditionalData) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse CreateDefaultDocumentEntityFromSuggestion(global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionRequest request)
        {
            // A default entity is built from request.SuggestedDocumentId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.CreateDefaultDocumentEntityFromSuggestionResponse { Response = agent.CreateDefaultDocumentEntityFromSuggestion(request.SuggestedDocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse SaveDocumentTemplateStream(global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentTemplateStreamRequest request)
        {
            // request.Content is converted with TypeConversion.ConvertToStream before the call.
            // The converted value is the second agent argument, between DocumentTemplateId and
            // LanguageCode, and PluginId comes last.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SaveDocumentTemplateStreamResponse { Response = agent.SaveDocumentTemplateStream(request.DocumentTemplateId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(request.Content), request.LanguageCode, request.PluginId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse SetDocumentStreamFromId(global::ZenreTix.Services88.Wcf.WcfDocumentService.SetDocumentStreamFromIdRequest request)
        {
            // request.Stream is likewise converted with ConvertToStream before the agent receives
            // it with DocumentId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SetDocumentStreamFromIdResponse { Response = agent.SetDocumentStreamFromId(request.DocumentId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(request.Stream)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.SavePrivacyReportResponse SavePrivacyReport(global::ZenreTix.Services88.Wcf.WcfDocumentService.SavePrivacyReportRequest request)
        {
            // The report goes as HtmlReport, followed by Title and PersonId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.SavePrivacyReportResponse { Response = agent.SavePrivacyReport(request.HtmlReport, request.Title, request.PersonId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.ValidateDocumentEntityResponse ValidateDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.ValidateDocumentEntityRequest request)
        {
            // Validation receives the same DocumentEntity field as SaveDocumentEntity, and
            // Response is the agent's result.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.ValidateDocumentEntityResponse { Response = agent.ValidateDocumentEntity(request.DocumentEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentLengthResponse GetDocumentLength(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentLengthRequest request)
        {
            // The length is requested for a DocumentId and VersionId pair.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentLengthResponse { Response = agent.GetDocumentLength(request.DocumentId, request.VersionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentListResponse GetDocumentList(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentListRequest request)
        {
            // The whole DocumentIds collection is passed as one argument, as in
            // GetPublishedDocuments.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentListResponse { Response = agent.GetDocumentList(request.DocumentIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse GetAppointmentDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetAppointmentDocumentsRequest request)
        {
            // Appointment, sale and person document lookups each take a single id and return the
            // agent's result.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetAppointmentDocumentsResponse { Response = agent.GetAppointmentDocuments(request.AppointmentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSaleDocumentsResponse GetSaleDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSaleDocumentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSaleDocumentsResponse { Response = agent.GetSaleDocuments(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsResponse GetPersonDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsResponse { Response = agent.GetPersonDocuments(request.PersonId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentResponse GetPublishedDocument(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentRequest request)
        {
            // GetPublishedDocument takes one DocumentId, while GetPublishedDocuments takes the
            // DocumentIds collection.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentResponse { Response = agent.GetPublishedDocument(request.DocumentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsResponse GetPublishedDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsResponse { Response = agent.GetPublishedDocuments(request.DocumentIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse GetMyPublishedDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetMyPublishedDocumentsRequest request)
        {
            // GetMyPublishedDocuments sends no request field.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetMyPublishedDocumentsResponse { Response = agent.GetMyPublishedDocuments() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse GetPublishedDocumentsByDate(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsByDateRequest request)
        {
            // The person-based date queries send PersonId and IncludeProjectDocuments, then the
            // shared StartTime, EndTime and Count arguments.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedDocumentsByDateResponse { Response = agent.GetPublishedDocumentsByDate(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse GetContactDocumentsByTemplateTypes(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesRequest request)
        {
            // Contact queries send ContactId, StartTime, EndTime and Count. The template-filtered
            // ones append DocumentTemplateIds, DocumentTemplateId or TemplateHeadingId as the last
            // argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypesResponse { Response = agent.GetContactDocumentsByTemplateTypes(request.ContactId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse GetContactDocumentsByTemplateType(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeRequest request)
        {
            // The single-type filter passes one DocumentTemplateId in the final position, where
            // the plural form passes the collection.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateTypeResponse { Response = agent.GetContactDocumentsByTemplateType(request.ContactId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse GetContactDocumentsByTemplateHeading(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingRequest request)
        {
            // The heading filter puts TemplateHeadingId in the same final position.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsByTemplateHeadingResponse { Response = agent.GetContactDocumentsByTemplateHeading(request.ContactId, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsResponse GetContactDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsRequest request)
        {
            // The unfiltered contact query ends at Count.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetContactDocumentsResponse { Response = agent.GetContactDocuments(request.ContactId, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse GetPublishedPersonDocumentsByDate(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateRequest request)
        {
            // Same argument list as GetPublishedDocumentsByDate: PersonId,
            // IncludeProjectDocuments, StartTime, EndTime, Count.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedPersonDocumentsByDateResponse { Response = agent.GetPublishedPersonDocumentsByDate(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse GetPublishedProjectDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedProjectDocumentsRequest request)
        {
            // Published project documents are requested by ProjectId alone, with no date window or
            // count.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPublishedProjectDocumentsResponse { Response = agent.GetPublishedProjectDocuments(request.ProjectId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse GetProjectMemberDocumentsByTemplateTypes(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesRequest request)
        {
            // Project member queries key on PersonId but, unlike the person queries, send no
            // IncludeProjectDocuments flag.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypesResponse { Response = agent.GetProjectMemberDocumentsByTemplateTypes(request.PersonId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse GetProjectMemberDocumentsByTemplateType(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateTypeResponse { Response = agent.GetProjectMemberDocumentsByTemplateType(request.PersonId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse GetProjectMemberDocumentsByTemplateHeading(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsByTemplateHeadingResponse { Response = agent.GetProjectMemberDocumentsByTemplateHeading(request.PersonId, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse GetProjectMemberDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsRequest request)
        {
            // The unfiltered project member query ends at Count.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectMemberDocumentsResponse { Response = agent.GetProjectMemberDocuments(request.PersonId, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse GetProjectDocumentsByTemplateTypes(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesRequest request)
        {
            // Project queries mirror the contact queries, with ProjectId in first position and any
            // template filter last.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypesResponse { Response = agent.GetProjectDocumentsByTemplateTypes(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse GetProjectDocumentsByTemplateType(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateTypeResponse { Response = agent.GetProjectDocumentsByTemplateType(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse GetProjectDocumentsByTemplateHeading(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsByTemplateHeadingResponse { Response = agent.GetProjectDocumentsByTemplateHeading(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsResponse GetProjectDocuments(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsRequest request)
        {
            // The unfiltered project query ends at Count.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetProjectDocumentsResponse { Response = agent.GetProjectDocuments(request.ProjectId, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse GetPersonDocumentsByTemplateTypes(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesRequest request)
        {
            // Person queries insert IncludeProjectDocuments between PersonId and StartTime, then
            // append the template filter last.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypesResponse { Response = agent.GetPersonDocumentsByTemplateTypes(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse GetPersonDocumentsByTemplateType(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateTypeResponse { Response = agent.GetPersonDocumentsByTemplateType(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count, request.DocumentTemplateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse GetPersonDocumentsByTemplateHeading(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByTemplateHeadingResponse { Response = agent.GetPersonDocumentsByTemplateHeading(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count, request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse GetPersonDocumentsByDate(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByDateRequest request)
        {
            // Takes the same five arguments as GetPublishedPersonDocumentsByDate.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetPersonDocumentsByDateResponse { Response = agent.GetPersonDocumentsByDate(request.PersonId, request.IncludeProjectDocuments, request.StartTime, request.EndTime, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse GetDocumentsByTemplateHeading(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingRequest request)
        {
            // Heading lookup has no date window or count; only TemplateHeadingId is passed.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetDocumentsByTemplateHeadingResponse { Response = agent.GetDocumentsByTemplateHeading(request.TemplateHeadingId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse GetSuggestedDocumentEntity(global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSuggestedDocumentEntityRequest request)
        {
            // The suggested entity is read by SuggestedDocumentEntityId, the read counterpart of
            // SaveSuggestedDocumentEntity.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDocumentService.GetSuggestedDocumentEntityResponse { Response = agent.GetSuggestedDocumentEntity(request.SuggestedDocumentEntityId) });
        }
    }
}
