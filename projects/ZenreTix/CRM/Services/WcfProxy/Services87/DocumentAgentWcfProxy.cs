/*
 * Implements IDocumentAgent by passing each call on to a Services87 WCF document service through
 * the Execute helper inherited from SoWcfClient. Most methods follow one path: a first lambda
 * copies the arguments onto a request object, a second lambda hands that request to the matching
 * IWcfDocumentService operation, and the Response is mapped back to a local type. Where the two
 * sides use different shapes, the Services87 converters or Util.TypeConversion do the mapping.
 * Three stream operations skip Execute and go through a new DocumentEntityProxyCustom instead. The
 * class declares no fields, so calls share no state here beyond whatever the base class holds.
 */
using ZenreTix.Contracts;
using System;
using System.IO;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using Converters = ZenreTix.Services87.Converters;

    /// <summary>
    /// The attribute ties this proxy to IDocumentAgent and to ServiceAgentVersion.Services87. The
    /// generic argument of SoWcfClient fixes which WCF contract the inherited Execute calls, so
    /// every service lambda below receives an IWcfDocumentService.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemote(typeof(IDocumentAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services87)]
    public class DocumentAgentWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfDocumentService>, IDocumentAgent
    {
        /// <summary>
        /// Builds a new DocumentEntityProxyCustom on every call and returns whatever stream its
        /// GetDocumentStreamFromEntity gives. No Execute request is made here, and nothing is
        /// cached between calls. GetDocumentStreamFromEntity below routes to this method, so a
        /// change here changes that interface member too.
        /// </summary>
        public Stream CustomGetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            var documentEntityProxy = new DocumentEntityProxyCustom();
            return documentEntityProxy.GetDocumentStreamFromEntity(documentEntity);
        }

        /// <summary>
        /// Reads a document's content through a fresh DocumentEntityProxyCustom rather than through
        /// Execute. GetDocumentStream forwards here. GetSanitizedDocumentStream, by contrast, uses
        /// the ordinary Execute path.
        /// </summary>
        public Stream CustomGetDocumentStream(int documentId)
        {
            var documentEntityProxy = new DocumentEntityProxyCustom();
            return documentEntityProxy.GetDocumentStream(documentId);
        }

        /// <summary>
        /// Writes content for the entity through the custom proxy and returns the entity that the
        /// proxy reports back. overwriteExistingData is passed on unchanged. SetDocumentStream
        /// delegates here, so both members share this behaviour.
        /// </summary>
        public DocumentEntity CustomSetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            var documentEntityProxy = new DocumentEntityProxyCustom();
            return documentEntityProxy.SetDocumentStream(documentEntity, stream, overwriteExistingData);
        }

        /// <summary>
        /// Asks the service for a DocumentEntity filled with its defaults. The configure lambda is
        /// empty because the operation takes no inputs, so the request goes out exactly as Execute
        /// supplies it. DocumentEntityConverter.FromServices87 maps the Response back.
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntity()
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
            }, (service, request) => service.CreateDefaultDocumentEntity(request)).Response);
        }

        /// <summary>
        /// Round-trips the entity. It is converted to the Services87 shape for the request, and the
        /// saved result is converted back from the Response. The returned object therefore comes
        /// from the service reply, not from the argument the caller passed in.
        /// </summary>
        public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.DocumentEntity = Converters.DocumentEntityConverter.ToServices87(documentEntity);
            }, (service, request) => service.SaveDocumentEntity(request)).Response);
        }

        /// <summary>
        /// Execute's result is discarded and no Response is read. The caller learns of a failure
        /// only if Execute throws.
        /// </summary>
        public void DeleteDocumentEntity(int documentEntityId)
        {
            Execute(request =>
            {
                request.DocumentEntityId = documentEntityId;
            }, (service, request) => service.DeleteDocumentEntity(request));
        }

        /// <summary>
        /// Same pattern as CreateDefaultDocumentEntity, but it uses
        /// SuggestedDocumentEntityConverter for the mapping back. There are no inputs, so the
        /// configure lambda stays empty.
        /// </summary>
        public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            return Converters.SuggestedDocumentEntityConverter.FromServices87(Execute(request =>
            {
            }, (service, request) => service.CreateDefaultSuggestedDocumentEntity(request)).Response);
        }

        /// <summary>
        /// Converts the suggested entity to Services87 form, saves it, and returns the service's
        /// version converted back. The same converter class handles both directions.
        /// </summary>
        public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
        {
            return Converters.SuggestedDocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.SuggestedDocumentEntity = Converters.SuggestedDocumentEntityConverter.ToServices87(suggestedDocumentEntity);
            }, (service, request) => service.SaveSuggestedDocumentEntity(request)).Response);
        }

        /// <summary>
        /// Takes no inputs. The service's default parameter object is mapped into the local
        /// TemplateVariablesParameters type by TemplateVariablesParametersConverter.FromServices87.
        /// </summary>
        public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            return Converters.TemplateVariablesParametersConverter.FromServices87(Execute(request =>
            {
            }, (service, request) => service.CreateDefaultTemplateVariablesParameters(request)).Response);
        }

        /// <summary>
        /// Sets only DocumentId on the request. The Response goes through DocumentConverter, which
        /// also maps the array results of the list queries further down.
        /// </summary>
        public Document GetDocument(int documentId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
            }, (service, request) => service.GetDocument(request)).Response);
        }

        /// <summary>
        /// Fetches an entity by id. Unlike GetDocument, this maps the Response with
        /// DocumentEntityConverter, so the returned type is the editable entity shape rather than a
        /// Document.
        /// </summary>
        public DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.DocumentEntityId = documentEntityId;
            }, (service, request) => service.GetDocumentEntity(request)).Response);
        }

        /// <summary>
        /// Only forwards to CustomGetDocumentStreamFromEntity. The stream therefore comes from the
        /// custom proxy and not from a WCF operation.
        /// </summary>
        public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            return CustomGetDocumentStreamFromEntity(documentEntity);
        }

        /// <summary>
        /// Pure forwarder to CustomSetDocumentStream. The arguments keep their order and values.
        /// </summary>
        public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            return CustomSetDocumentStream(documentEntity, stream, overwriteExistingData);
        }

        /// <summary>
        /// The entity is converted to Services87 form and sent with the overwrite flag.
        /// Util.TypeConversion.ConvertToStream turns the Response into the Stream the caller
        /// receives.
        /// </summary>
        public Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.DocumentEntity = Converters.DocumentEntityConverter.ToServices87(documentEntity);
                request.OverwriteExistingData = overwriteExistingData;
            }, (service, request) => service.CreateDocumentStream(request)).Response);
        }

        /// <summary>
        /// templateName, allowPersonal and uiCulture are copied onto the request unchanged. The
        /// Response is wrapped into a Stream by ConvertToStream.
        /// </summary>
        public Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.TemplateName = templateName;
                request.AllowPersonal = allowPersonal;
                request.UiCulture = uiCulture;
            }, (service, request) => service.GetTemplateStream(request)).Response);
        }

        /// <summary>
        /// Sends exactly the same three request fields as GetTemplateStream and differs only in the
        /// service operation it calls. When one of these request builders changes, check the other.
        /// </summary>
        public Stream GetSanitizedTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.TemplateName = templateName;
                request.AllowPersonal = allowPersonal;
                request.UiCulture = uiCulture;
            }, (service, request) => service.GetSanitizedTemplateStream(request)).Response);
        }

        /// <summary>
        /// Looks up a template by numeric id instead of by name. Only TemplateId and UiCulture are
        /// set, and there is no allowPersonal flag on this path.
        /// </summary>
        public Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.TemplateId = templateId;
                request.UiCulture = uiCulture;
            }, (service, request) => service.GetTemplateStreamFromId(request)).Response);
        }

        /// <summary>
        /// Mirrors GetTemplateStreamFromId field for field. It calls
        /// GetSanitizedTemplateStreamFromId and converts that Response to a Stream in the same way.
        /// </summary>
        public Stream GetSanitizedTemplateStreamFromId(int templateId, string uiCulture)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.TemplateId = templateId;
                request.UiCulture = uiCulture;
            }, (service, request) => service.GetSanitizedTemplateStreamFromId(request)).Response);
        }

        /// <summary>
        /// Forwards to CustomGetDocumentStream, so this read uses the custom proxy rather than
        /// Execute.
        /// </summary>
        public Stream GetDocumentStream(int documentId)
        {
            return CustomGetDocumentStream(documentId);
        }

        /// <summary>
        /// Unlike GetDocumentStream, this variant goes through Execute. The service's Response is
        /// converted to a Stream by Util.TypeConversion.ConvertToStream.
        /// </summary>
        public Stream GetSanitizedDocumentStream(int documentId)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.DocumentId = documentId;
            }, (service, request) => service.GetSanitizedDocumentStream(request)).Response);
        }

        /// <summary>
        /// Sends a document id and UI culture and maps the returned entity with
        /// DocumentEntityConverter. The culture string is passed on as given.
        /// </summary>
        public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.UiCulture = uiCulture;
            }, (service, request) => service.CreateNewPhysicalMailMergeDocumentFromTemplate(request)).Response);
        }

        /// <summary>
        /// Each of the seven ids is copied into the request field of the same name. customTags and
        /// customValues are sent as two separate arrays exactly as given, and nothing here checks
        /// that their lengths match or that they are non-null.
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CustomTags = customTags;
                request.CustomValues = customValues;
                request.UiCulture = uiCulture;
            }, (service, request) => service.CreateNewPhysicalDocumentFromTemplateWithCustomTags(request)).Response);
        }

        /// <summary>
        /// Same ids and culture as the array overload. The tags arrive as one StringDictionary and
        /// are converted by CustomConverters.ToServices87, so there is no separate values array on
        /// this request.
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, System.Collections.Specialized.StringDictionary customTags, string uiCulture)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CustomTags = Converters.CustomConverters.ToServices87(customTags);
                request.UiCulture = uiCulture;
            }, (service, request) => service.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(request)).Response);
        }

        /// <summary>
        /// Returns the Response string directly with no converter. Only generatorEncoding needs
        /// mapping, by GeneratorEncodingConverter, into its Services87 type; source and cultureName
        /// go on as given.
        /// </summary>
        public string SubstituteTemplateVariables(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return Execute(request =>
            {
                request.Source = source;
                request.GeneratorEncoding = Converters.GeneratorEncodingConverter.ToServices87(generatorEncoding);
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CultureName = cultureName;
            }, (service, request) => service.SubstituteTemplateVariables(request)).Response;
        }

        /// <summary>
        /// Adds the parallel customTags and customValues arrays to the fields that
        /// SubstituteTemplateVariables sends. Note the parameter order: the arrays come before the
        /// ids here.
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return Execute(request =>
            {
                request.Source = source;
                request.GeneratorEncoding = Converters.GeneratorEncodingConverter.ToServices87(generatorEncoding);
                request.CustomTags = customTags;
                request.CustomValues = customValues;
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CultureName = cultureName;
            }, (service, request) => service.SubstituteTemplateVariablesWithCustomTags(request)).Response;
        }

        /// <summary>
        /// Dictionary form of the custom-tag substitution. CustomConverters.ToServices87 produces
        /// the request's CustomTags, and the result string is returned without conversion.
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags2(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, System.Collections.Specialized.StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return Execute(request =>
            {
                request.Source = source;
                request.GeneratorEncoding = Converters.GeneratorEncodingConverter.ToServices87(generatorEncoding);
                request.CustomTags = Converters.CustomConverters.ToServices87(customTags);
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.CultureName = cultureName;
            }, (service, request) => service.SubstituteTemplateVariablesWithCustomTags2(request)).Response;
        }

        /// <summary>
        /// The stream is passed through ConvertToBase64String and the result is set as the
        /// request's DataStream. The service's Response string is returned to the caller. This
        /// method does not dispose dataStream, so the caller keeps ownership of it.
        /// </summary>
        public string CreateTempFile(string filename, Stream dataStream)
        {
            return Execute(request =>
            {
                request.Filename = filename;
                request.DataStream = Util.TypeConversion.ConvertToBase64String(dataStream);
            }, (service, request) => service.CreateTempFile(request)).Response;
        }

        /// <summary>
        /// Sends only the file name. The Response is turned into a Stream by ConvertToStream.
        /// </summary>
        public Stream GetTempFile(string filename)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.Filename = filename;
            }, (service, request) => service.GetTempFile(request)).Response);
        }

        /// <summary>
        /// Nothing is returned. Any failure reaches the caller only if Execute throws.
        /// </summary>
        public void DeleteTempFile(string filename)
        {
            Execute(request =>
            {
                request.Filename = filename;
            }, (service, request) => service.DeleteTempFile(request));
        }

        /// <summary>
        /// The template content goes through ConvertToBase64String into the request's Stream field,
        /// next to the file name and the personal flag. The caller still owns the passed stream and
        /// must dispose it.
        /// </summary>
        public void SetTemplateStream(string filename, bool personal, Stream stream)
        {
            Execute(request =>
            {
                request.Filename = filename;
                request.Personal = personal;
                request.Stream = Util.TypeConversion.ConvertToBase64String(stream);
            }, (service, request) => service.SetTemplateStream(request));
        }

        /// <summary>
        /// Same id set and order as CreateNewPhysicalDocumentFromTemplateWithCustomTags, without
        /// custom tags. The culture field here is named UiCulture, not CultureName.
        /// </summary>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.PersonId = personId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.SelectionId = selectionId;
                request.ProjectId = projectId;
                request.UiCulture = uiCulture;
            }, (service, request) => service.CreateNewPhysicalDocumentFromTemplate(request)).Response);
        }

        /// <summary>
        /// Returns merged content as a Stream built from the Response. documentId and associateId
        /// are the only ids sent; the tag and value arrays go on unchanged.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AssociateId = associateId;
                request.CustomTags = customTags;
                request.CustomValues = customValues;
            }, (service, request) => service.SubstituteMergeDocumentTemplateVariables(request)).Response);
        }

        /// <summary>
        /// Dictionary variant of the merge-document substitution. Its tags are converted by
        /// CustomConverters.ToServices87 rather than sent as parallel arrays.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, System.Collections.Specialized.StringDictionary customTags)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AssociateId = associateId;
                request.CustomTags = Converters.CustomConverters.ToServices87(customTags);
            }, (service, request) => service.SubstituteMergeDocumentTemplateVariables2(request)).Response);
        }

        /// <summary>
        /// The whole parameter object is converted with
        /// TemplateVariablesParametersConverter.ToServices87 and sent as a single request field.
        /// The Response string comes back unconverted.
        /// </summary>
        public string SubstituteTemplateVariablesEx(ZenreTix.CRM.Services.TemplateVariablesParameters parameters)
        {
            return Execute(request =>
            {
                request.Parameters = Converters.TemplateVariablesParametersConverter.ToServices87(parameters);
            }, (service, request) => service.SubstituteTemplateVariablesEx(request)).Response;
        }

        /// <summary>
        /// No value comes back. To the caller, the only visible result is whether Execute completes
        /// or throws.
        /// </summary>
        public void VerifyGetDocumentStream(int documentId)
        {
            Execute(request =>
            {
                request.DocumentId = documentId;
            }, (service, request) => service.VerifyGetDocumentStream(request));
        }

        /// <summary>
        /// The id parameters here run mergeDocumentId, contact, person, project, selection,
        /// appointment, document, sale. This differs from CreateNewPhysicalDocumentFromTemplate,
        /// which runs contact, person, appointment, document, sale, selection, project. A
        /// positional call written for one of these orders puts, for example, a projectId into
        /// SelectionId if it is reused with the other.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.MergeDocumentId = mergeDocumentId;
                request.ContactId = contactId;
                request.PersonId = personId;
                request.ProjectId = projectId;
                request.SelectionId = selectionId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.CustomTags = customTags;
                request.CustomValues = customValues;
            }, (service, request) => service.SubstituteMergeDocumentTemplateVariablesEx(request)).Response);
        }

        /// <summary>
        /// Same id order as SubstituteMergeDocumentTemplateVariablesEx. The only difference is that
        /// the tags come from a StringDictionary converted by CustomConverters.
        /// </summary>
        public Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, System.Collections.Specialized.StringDictionary customTags)
        {
            return Util.TypeConversion.ConvertToStream(Execute(request =>
            {
                request.MergeDocumentId = mergeDocumentId;
                request.ContactId = contactId;
                request.PersonId = personId;
                request.ProjectId = projectId;
                request.SelectionId = selectionId;
                request.AppointmentId = appointmentId;
                request.DocumentId = documentId;
                request.SaleId = saleId;
                request.CustomTags = Converters.CustomConverters.ToServices87(customTags);
            }, (service, request) => service.SubstituteMergeDocumentTemplateVariablesEx2(request)).Response);
        }

        /// <summary>
        /// versionId and writeableUrl are passed through unchanged. The Response string is returned
        /// as the URL with no further processing.
        /// </summary>
        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            return Execute(request =>
            {
                request.DocumentId = documentId;
                request.VersionId = versionId;
                request.WriteableUrl = writeableUrl;
            }, (service, request) => service.GetDocumentUrl(request)).Response;
        }

        /// <summary>
        /// The request field is AllowedReturnType in the singular, while the other document
        /// commands use AllowedReturnTypes. The name must match the Services87 request type used
        /// here. The Response is mapped by ReturnInfoConverter.
        /// </summary>
        public ZenreTix.CRM.ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            return Converters.ReturnInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AllowedReturnType = allowedReturnType;
            }, (service, request) => service.DeletePhysicalDocument(request)).Response);
        }

        /// <summary>
        /// Sends the new file name as given and returns the service's Response string directly.
        /// </summary>
        public string RenameDocument(int documentId, string newFilename)
        {
            return Execute(request =>
            {
                request.DocumentId = documentId;
                request.NewFilename = newFilename;
            }, (service, request) => service.RenameDocument(request)).Response;
        }

        /// <summary>
        /// Maps the reply into the local CheckoutInfo type with CheckoutInfoConverter. Only the
        /// document id is sent.
        /// </summary>
        public ZenreTix.CRM.Documents.CheckoutInfo GetCheckoutState(int documentId)
        {
            return Converters.CheckoutInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
            }, (service, request) => service.GetCheckoutState(request)).Response);
        }

        /// <summary>
        /// Check-out, check-in and undo-check-out all send the document id plus AllowedReturnTypes
        /// and map the reply with ReturnInfoConverter.
        /// </summary>
        public ZenreTix.CRM.ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return Converters.ReturnInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AllowedReturnTypes = allowedReturnTypes;
            }, (service, request) => service.CheckoutDocument(request)).Response);
        }

        /// <summary>
        /// Besides the common fields, this sends a version description and an array of extra
        /// version fields. Both are copied without checks.
        /// </summary>
        public ZenreTix.CRM.ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            return Converters.ReturnInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AllowedReturnTypes = allowedReturnTypes;
                request.VersionDescription = versionDescription;
                request.VersionExtraFields = versionExtraFields;
            }, (service, request) => service.CheckinDocument(request)).Response);
        }

        /// <summary>
        /// Same request shape and result mapping as CheckoutDocument. Only the service operation
        /// differs.
        /// </summary>
        public ZenreTix.CRM.ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return Converters.ReturnInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AllowedReturnTypes = allowedReturnTypes;
            }, (service, request) => service.UndoCheckoutDocument(request)).Response);
        }

        /// <summary>
        /// VersionInfoConverter.FromServices87 maps the whole Response array here, so its element
        /// count follows the service reply.
        /// </summary>
        public ZenreTix.CRM.Documents.VersionInfo[] GetVersionList(int documentId)
        {
            return Converters.VersionInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
            }, (service, request) => service.GetVersionList(request)).Response);
        }

        /// <summary>
        /// No inputs are sent. CustomConverters, which converts dictionaries on the way out
        /// elsewhere, here builds the returned StringDictionary from the Response.
        /// </summary>
        public System.Collections.Specialized.StringDictionary GetPluginList()
        {
            return Converters.CustomConverters.FromServices87(Execute(request =>
            {
            }, (service, request) => service.GetPluginList(request)).Response);
        }

        /// <summary>
        /// Sends one plugin id. The capabilities come back as a StringDictionary through
        /// CustomConverters.FromServices87.
        /// </summary>
        public System.Collections.Specialized.StringDictionary GetPluginCapabilities(int pluginId)
        {
            return Converters.CustomConverters.FromServices87(Execute(request =>
            {
                request.PluginId = pluginId;
            }, (service, request) => service.GetPluginCapabilities(request)).Response);
        }

        /// <summary>
        /// requestedProperties is sent as given, and the answer is mapped into a StringDictionary.
        /// Which keys appear depends on the service reply.
        /// </summary>
        public System.Collections.Specialized.StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            return Converters.CustomConverters.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.RequestedProperties = requestedProperties;
            }, (service, request) => service.GetDocumentProperties(request)).Response);
        }

        /// <summary>
        /// Sends the document id and the allowed return types. CommandInfoConverter maps the
        /// Response array into local CommandInfo values.
        /// </summary>
        public ZenreTix.CRM.Documents.CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            return Converters.CommandInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.AllowedReturnTypes = allowedReturnTypes;
            }, (service, request) => service.GetDocumentCommands(request)).Response);
        }

        /// <summary>
        /// Carries a command string and an additionalData array with the usual id, version and
        /// return-type fields. All of them are copied without changes, and the reply is mapped by
        /// ReturnInfoConverter.
        /// </summary>
        public ZenreTix.CRM.ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            return Converters.ReturnInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.VersionId = versionId;
                request.AllowedReturnTypes = allowedReturnTypes;
                request.Command = command;
                request.AdditionalData = additionalData;
            }, (service, request) => service.ExecuteDocumentCommand(request)).Response);
        }

        /// <summary>
        /// Sets only SuggestedDocumentId and maps the returned entity with DocumentEntityConverter.
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.SuggestedDocumentId = suggestedDocumentId;
            }, (service, request) => service.CreateDefaultDocumentEntityFromSuggestion(request)).Response);
        }

        /// <summary>
        /// The content stream is passed through ConvertToBase64String into the request's Content
        /// field, together with the language code and plugin id. TemplateInfoConverter maps the
        /// reply.
        /// </summary>
        public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            return Converters.TemplateInfoConverter.FromServices87(Execute(request =>
            {
                request.DocumentTemplateId = documentTemplateId;
                request.Content = Util.TypeConversion.ConvertToBase64String(content);
                request.LanguageCode = languageCode;
                request.PluginId = pluginId;
            }, (service, request) => service.SaveDocumentTemplateStream(request)).Response);
        }

        /// <summary>
        /// Unlike SetDocumentStream, this goes through Execute and is keyed by id only, with no
        /// overwrite flag. The stream is sent through ConvertToBase64String in the Stream field.
        /// </summary>
        public DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream)
        {
            return Converters.DocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
                request.Stream = Util.TypeConversion.ConvertToBase64String(stream);
            }, (service, request) => service.SetDocumentStreamFromId(request)).Response);
        }

        /// <summary>
        /// Returns the Response as an int with no converter. The HTML report and title are sent as
        /// given.
        /// </summary>
        public int SavePrivacyReport(string htmlReport, string title, int personId)
        {
            return Execute(request =>
            {
                request.HtmlReport = htmlReport;
                request.Title = title;
                request.PersonId = personId;
            }, (service, request) => service.SavePrivacyReport(request)).Response;
        }

        /// <summary>
        /// The id array is sent unchanged. The reply array is mapped by
        /// DocumentConverter.FromServices87, the same converter that maps single documents.
        /// </summary>
        public Document[] GetDocumentList(int[] documentIds)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.DocumentIds = documentIds;
            }, (service, request) => service.GetDocumentList(request)).Response);
        }

        /// <summary>
        /// Sends one appointment id and maps the returned documents.
        /// </summary>
        public Document[] GetAppointmentDocuments(int appointmentId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.AppointmentId = appointmentId;
            }, (service, request) => service.GetAppointmentDocuments(request)).Response);
        }

        /// <summary>
        /// Sends one sale id; otherwise it matches GetAppointmentDocuments.
        /// </summary>
        public Document[] GetSaleDocuments(int saleId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.SaleId = saleId;
            }, (service, request) => service.GetSaleDocuments(request)).Response);
        }

        /// <summary>
        /// Takes only a person id. The date-filtered person queries further down add a time window,
        /// a count and an includeProjectDocuments flag.
        /// </summary>
        public Document[] GetPersonDocuments(int personId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
            }, (service, request) => service.GetPersonDocuments(request)).Response);
        }

        /// <summary>
        /// The single published-document lookup maps its reply with the same DocumentConverter used
        /// for the array results.
        /// </summary>
        public Document GetPublishedDocument(int documentId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.DocumentId = documentId;
            }, (service, request) => service.GetPublishedDocument(request)).Response);
        }

        /// <summary>
        /// Array variant of GetPublishedDocument. The id array is sent as given.
        /// </summary>
        public Document[] GetPublishedDocuments(int[] documentIds)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.DocumentIds = documentIds;
            }, (service, request) => service.GetPublishedDocuments(request)).Response);
        }

        /// <summary>
        /// The configure lambda is empty because no inputs are sent. Which documents count as "my"
        /// ones is left to the service.
        /// </summary>
        public Document[] GetMyPublishedDocuments()
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
            }, (service, request) => service.GetMyPublishedDocuments(request)).Response);
        }

        /// <summary>
        /// startTime, endTime and count go on unchanged. Nothing here checks that the start is
        /// before the end or that count is positive, and DateTime values keep whatever Kind the
        /// caller gave.
        /// </summary>
        public Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) => service.GetPublishedDocumentsByDate(request)).Response);
        }

        /// <summary>
        /// Filters by an array of template ids for one contact, inside the date window and count.
        /// </summary>
        public Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateIds = documentTemplateIds;
            }, (service, request) => service.GetContactDocumentsByTemplateTypes(request)).Response);
        }

        /// <summary>
        /// Same as the TemplateTypes variant, but it sends one DocumentTemplateId instead of an
        /// array.
        /// </summary>
        public Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateId = documentTemplateId;
            }, (service, request) => service.GetContactDocumentsByTemplateType(request)).Response);
        }

        /// <summary>
        /// Sets TemplateHeadingId in place of a template id. The other filters match the
        /// template-type queries.
        /// </summary>
        public Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TemplateHeadingId = templateHeadingId;
            }, (service, request) => service.GetContactDocumentsByTemplateHeading(request)).Response);
        }

        /// <summary>
        /// Sends only the contact id, the date window and the count, with no template filter.
        /// </summary>
        public Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) => service.GetContactDocuments(request)).Response);
        }

        /// <summary>
        /// Sends the same five fields as GetPublishedDocumentsByDate but calls a different service
        /// operation.
        /// </summary>
        public Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) => service.GetPublishedPersonDocumentsByDate(request)).Response);
        }

        /// <summary>
        /// Takes only a project id. The project queries below also send a date window and a count.
        /// </summary>
        public Document[] GetPublishedProjectDocuments(int projectId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ProjectId = projectId;
            }, (service, request) => service.GetPublishedProjectDocuments(request)).Response);
        }

        /// <summary>
        /// Project-member query keyed by person id with an array of template ids. Unlike the person
        /// queries, it sends no includeProjectDocuments flag.
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateIds = documentTemplateIds;
            }, (service, request) => service.GetProjectMemberDocumentsByTemplateTypes(request)).Response);
        }

        /// <summary>
        /// Single-template-id form of the project-member query.
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateId = documentTemplateId;
            }, (service, request) => service.GetProjectMemberDocumentsByTemplateType(request)).Response);
        }

        /// <summary>
        /// Heading-filtered form of the project-member query. TemplateHeadingId replaces the
        /// template ids.
        /// </summary>
        public Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TemplateHeadingId = templateHeadingId;
            }, (service, request) => service.GetProjectMemberDocumentsByTemplateHeading(request)).Response);
        }

        /// <summary>
        /// Unfiltered project-member query: person id, date window and count only.
        /// </summary>
        public Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) => service.GetProjectMemberDocuments(request)).Response);
        }

        /// <summary>
        /// Same filter set as the project-member queries, but keyed by project id instead of person
        /// id.
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateIds = documentTemplateIds;
            }, (service, request) => service.GetProjectDocumentsByTemplateTypes(request)).Response);
        }

        /// <summary>
        /// Project query with one DocumentTemplateId.
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateId = documentTemplateId;
            }, (service, request) => service.GetProjectDocumentsByTemplateType(request)).Response);
        }

        /// <summary>
        /// Project query filtered by template heading.
        /// </summary>
        public Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TemplateHeadingId = templateHeadingId;
            }, (service, request) => service.GetProjectDocumentsByTemplateHeading(request)).Response);
        }

        /// <summary>
        /// Project query with only the date window and count.
        /// </summary>
        public Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) => service.GetProjectDocuments(request)).Response);
        }

        /// <summary>
        /// The person-keyed queries also carry includeProjectDocuments, which is copied onto the
        /// request before the date window and count.
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateIds = documentTemplateIds;
            }, (service, request) => service.GetPersonDocumentsByTemplateTypes(request)).Response);
        }

        /// <summary>
        /// Person query with one template id, plus the project flag.
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.DocumentTemplateId = documentTemplateId;
            }, (service, request) => service.GetPersonDocumentsByTemplateType(request)).Response);
        }

        /// <summary>
        /// Person query filtered by template heading, plus the project flag.
        /// </summary>
        public Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TemplateHeadingId = templateHeadingId;
            }, (service, request) => service.GetPersonDocumentsByTemplateHeading(request)).Response);
        }

        /// <summary>
        /// Person query with the project flag, the date window and the count only.
        /// </summary>
        public Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectDocuments = includeProjectDocuments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) => service.GetPersonDocumentsByDate(request)).Response);
        }

        /// <summary>
        /// Sends only a heading id, with no date window or count limit on the request.
        /// </summary>
        public Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            return Converters.DocumentConverter.FromServices87(Execute(request =>
            {
                request.TemplateHeadingId = templateHeadingId;
            }, (service, request) => service.GetDocumentsByTemplateHeading(request)).Response);
        }

        /// <summary>
        /// Fetches a suggested entity by id and maps it with SuggestedDocumentEntityConverter.
        /// </summary>
        public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            return Converters.SuggestedDocumentEntityConverter.FromServices87(Execute(request =>
            {
                request.SuggestedDocumentEntityId = suggestedDocumentEntityId;
            }, (service, request) => service.GetSuggestedDocumentEntity(request)).Response);
        }

        public DocumentPreview CreateDefaultDocumentPreview()
        {
            throw new NotImplementedException();
        }

        public DocumentPreview GetPreviewDocumentStream(int documentId)
        {
            throw new NotImplementedException();
        }

        public DocumentPreview GetUnsanitizedPreviewDocumentStream(int documentId)
        {
            throw new NotImplementedException();
        }

        public System.Collections.Specialized.StringDictionary ValidateDocumentEntity(DocumentEntity documentEntity)
        {
            throw new NotImplementedException();
        }

        public long GetDocumentLength(int documentId, string versionId)
        {
            throw new NotImplementedException();
        }
    }
}
