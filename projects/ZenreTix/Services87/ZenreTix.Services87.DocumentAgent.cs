namespace ZenreTix.Services87
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services87.Converters;
    using System;
    using System.IO;

    #region Agents

    /// <summary>
    /// DocumentAgent
    /// </summary>
    public class DocumentAgent : AgentBase<ZenreTix.CRM.Services.IDocumentAgent>, IDocumentAgent
    {
        #region IDocumentAgent Members

        /// <summary>
        /// Creates a new default document entity.
        /// </summary>
        /// <returns>The new default document entity.</returns>
        public DocumentEntity CreateDefaultDocumentEntity()
        {
            // Every member of this class follows one pattern: convert any versioned argument to
            // the current format, call InnerAgent, then convert the result back. The unqualified
            // names here, such as DocumentEntity, Document, ReturnInfo and StringDictionary,
            // resolve to types in ZenreTix.Services87 before the imported ZenreTix.CRM.Services.
            // That is why the base class names the inner interface in full. Removing that
            // qualification would bind it to the versioned IDocumentAgent instead. This call takes
            // no input, so only the result needs converting.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.CreateDefaultDocumentEntity());
        }

        /// <summary>
        /// Saves a document entity.
        /// </summary>
        /// <param name="documentEntity">The document entity to save.</param>
        /// <returns>The saved document entity.</returns>
        public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
        {
            // The argument is converted before the inner call and the result after it, so the
            // caller gets back a fresh versioned object built from what the inner agent returned.
            // Changes the inner agent makes appear only in the returned value, never in the
            // documentEntity passed in.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.SaveDocumentEntity(DocumentEntityConverter.FromServices87(documentEntity)));
        }

        /// <summary>
        /// Delete a document entity.
        /// </summary>
        /// <param name="documentEntityId">The id of the document entity to delete.</param>
        public void DeleteDocumentEntity(int documentEntityId)
        {
            // Plain ids need no conversion and are forwarded unchanged. Any validation or
            // not-found handling happens in the inner agent, not here.
            this.InnerAgent.DeleteDocumentEntity(documentEntityId);
        }

        /// <summary>
        /// Create a new default suggested document entity.
        /// </summary>
        /// <returns>The new default suggested document entity.</returns>
        public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            return SuggestedDocumentEntityConverter.ToServices87(this.InnerAgent.CreateDefaultSuggestedDocumentEntity());
        }

        /// <summary>
        /// Saved a suggested document entity.
        /// </summary>
        /// <param name="suggestedDocumentEntity">The suggested document entity to save.</param>
        /// <returns>The saved suggested document entity.</returns>
        public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
        {
            // The same round trip as SaveDocumentEntity applies: convert in, save, then convert
            // the result out. Callers must use the return value to see what was saved.
            return SuggestedDocumentEntityConverter.ToServices87(this.InnerAgent.SaveSuggestedDocumentEntity(SuggestedDocumentEntityConverter.FromServices87(suggestedDocumentEntity)));
        }

        /// <summary>
        /// Creates a new default template variables parameters entity.
        /// </summary>
        /// <returns>The new default template variables parameters entity.</returns>
        public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            return TemplateVariablesParametersConverter.ToServices87(this.InnerAgent.CreateDefaultTemplateVariablesParameters());
        }

        /// <summary>
        /// Gets a document from a document id.
        /// </summary>
        /// <param name="documentId">The id of the document to retrieve.</param>
        /// <returns>The retrieved document.</returns>
        public Document GetDocument(int documentId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetDocument(documentId));
        }

        /// <summary>
        /// Gets the document entity.
        /// </summary>
        /// <param name="documentEntityId">The document entity id.</param>
        /// <returns>The document entity.</returns>
        public DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            return DocumentEntityConverter.ToServices87(this.InnerAgent.GetDocumentEntity(documentEntityId));
        }

        /// <summary>
        /// Gets a document stream from a document entity.
        /// </summary>
        /// <param name="documentEntity">The document entity.</param>
        /// <returns>The document stream.</returns>
        public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            // The stream returned by the inner agent is handed to the caller as is, with no copy
            // or wrapper. The caller owns it and must dispose it; this layer never reads from it
            // or closes it.
            return this.InnerAgent.GetDocumentStreamFromEntity(DocumentEntityConverter.FromServices87(documentEntity));
        }

        /// <summary>
        /// Sets the document stream.
        /// </summary>
        /// <param name="documentEntity">The document entity to set the document stream to.</param>
        /// <param name="stream">The stream to set.</param>
        /// <param name="overwriteExistingData">if set to <c>true</c> [overwrite existing data].</param>
        /// <returns>The new document entity.</returns>
        public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            // The stream argument is passed through untouched while only the entity is converted.
            // This method does not rewind, read or dispose the stream, so its position and
            // lifetime remain the caller's concern.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.SetDocumentStream(DocumentEntityConverter.FromServices87(documentEntity), stream, overwriteExistingData));
        }

        /// <summary>
        /// Creates the document stream.
        /// </summary>
        /// <param name="documentEntity">The document entity to create the document stream to.</param>
        /// <param name="overwriteExistingData">if set to <c>true</c> [overwrite existing data].</param>
        /// <returns>The document stream.</returns>
        public Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
        {
            // The stream result is not converted and is returned directly to the caller, who is
            // responsible for disposing it.
            return this.InnerAgent.CreateDocumentStream(DocumentEntityConverter.FromServices87(documentEntity), overwriteExistingData);
        }

        /// <summary>
        /// Gets the template stream.
        /// </summary>
        /// <param name="templateName">Name of the template.</param>
        /// <param name="allowPersonal">if set to <c>true</c> [allow personal].</param>
        /// <param name="uiCulture">The UI culture.</param>
        /// <returns>The template stream.</returns>
        public Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            // The strings and flag go through unchanged, including a null or empty uiCulture. How
            // these are interpreted is decided entirely by the inner agent.
            return this.InnerAgent.GetTemplateStream(templateName, allowPersonal, uiCulture);
        }

        /// <summary>
        /// Gets a sanitized template stream.
        /// </summary>
        /// <param name="templateName">Name of the template.</param>
        /// <param name="allowPersonal">if set to <c>true</c> [allow personal].</param>
        /// <param name="uiCulture">The ui culture.</param>
        /// <returns>The sanitized template stream.</returns>
        public Stream GetSanitizedTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            // This is the sanitized counterpart of GetTemplateStream, with the same arguments
            // forwarded unchanged. The two must stay separate calls because they reach different
            // inner methods.
            return this.InnerAgent.GetSanitizedTemplateStream(templateName, allowPersonal, uiCulture);
        }

        /// <summary>
        /// Gets the template stream.
        /// </summary>
        /// <param name="templateId">Id of the template.</param>
        /// <param name="uiCulture">The UI culture.</param>
        /// <returns>The template stream.</returns>
        public Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            // The template id and culture are forwarded as given, and the returned stream belongs
            // to the caller.
            return this.InnerAgent.GetTemplateStreamFromId(templateId, uiCulture);
        }

        /// <summary>
        /// Gets a sanitized template stream.
        /// </summary>
        /// <param name="templateId">Id of the template.</param>
        /// <param name="uiCulture">The ui culture.</param>
        /// <returns>The sanitized template stream.</returns>
        public Stream GetSanitizedTemplateStreamFromId(int templateId, string uiCulture)
        {
            // This is the sanitized counterpart of GetTemplateStreamFromId. Keep the two distinct
            // when editing.
            return this.InnerAgent.GetSanitizedTemplateStreamFromId(templateId, uiCulture);
        }

        /// <summary>
        /// Gets the document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns>The document stream.</returns>
        public Stream GetDocumentStream(int documentId)
        {
            // The returned stream belongs to the caller, who must dispose it.
            return this.InnerAgent.GetDocumentStream(documentId);
        }

        /// <summary>
        /// Gets a sanitized document stream.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns>The sanitized document stream.</returns>
        public Stream GetSanitizedDocumentStream(int documentId)
        {
            // This is the sanitized variant of GetDocumentStream, forwarded without change.
            return this.InnerAgent.GetSanitizedDocumentStream(documentId);
        }

        /// <summary>
        /// Creates the new physical mail merge document from template.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="uiCulture">The ui culture.</param>
        /// <returns>The new physical document entity.</returns>
        public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            return DocumentEntityConverter.ToServices87(this.InnerAgent.CreateNewPhysicalMailMergeDocumentFromTemplate(documentId, uiCulture));
        }

        /// <summary>
        /// Creates a new physical document from template.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="customValues">The custom values.</param>
        /// <param name="uiCulture">The ui culture.</param>
        /// <returns>The new physical document entity.</returns>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            // customTags and customValues are passed as two parallel arrays with no length check
            // or pairing here. Any mismatch in length or order reaches the inner agent unchanged.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags, customValues, uiCulture));
        }

        /// <summary>
        /// Creates a new physical document from template.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="uiCulture">The ui culture.</param>
        /// <returns>The new physical document entity.</returns>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
        {
            // The versioned StringDictionary must go through CustomConverters before the call,
            // because the inner method takes the current type. Keys and values travel together in
            // one structure here, unlike the two-array overload above.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, CustomConverters.FromServices87(customTags), uiCulture));
        }

        /// <summary>
        /// Substitutes the template variables.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="generatorEncoding">The generator encoding.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="cultureName">Name of the culture.</param>
        /// <returns>The new string after template variable substitutions.</returns>
        public string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // Only generatorEncoding is converted. The ids and cultureName are forwarded in the
            // same order as the inner method's parameters, so reordering parameters on either side
            // would silently swap ids of the same int type.
            return this.InnerAgent.SubstituteTemplateVariables(source, GeneratorEncodingConverter.FromServices87(generatorEncoding), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }

        /// <summary>
        /// Substitutes the template variables with custom tags.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="generatorEncoding">The generator encoding.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="customValues">The custom values.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="cultureName">Name of the culture.</param>
        /// <returns>The new string after template variable substitutions.</returns>
        public string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // The parallel customTags and customValues arrays are forwarded unchanged, with no
            // length check here. Every id is an int, so the argument order must match the inner
            // signature exactly.
            return this.InnerAgent.SubstituteTemplateVariablesWithCustomTags(source, GeneratorEncodingConverter.FromServices87(generatorEncoding), customTags, customValues, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }

        /// <summary>
        /// Substitutes the template variables with custom tags.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="generatorEncoding">The generator encoding.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="cultureName">Name of the culture.</param>
        /// <returns>The new string after template variable substitutions.</returns>
        public string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // This is the dictionary form of the custom-tag substitution. The dictionary is
            // converted by CustomConverters, while the encoding is converted by
            // GeneratorEncodingConverter.
            return this.InnerAgent.SubstituteTemplateVariablesWithCustomTags2(source, GeneratorEncodingConverter.FromServices87(generatorEncoding), CustomConverters.FromServices87(customTags), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }

        /// <summary>
        /// Creates the temp file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="dataStream">The data stream.</param>
        /// <returns>The name of the newly created file.</returns>
        public string CreateTempFile(string filename, Stream dataStream)
        {
            // Both the file name and the data stream are forwarded unchanged. The stream is
            // neither read nor disposed here, so the caller keeps ownership of it.
            return this.InnerAgent.CreateTempFile(filename, dataStream);
        }

        /// <summary>
        /// Gets the temp file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>The file stream from the file identified by the filename.</returns>
        public Stream GetTempFile(string filename)
        {
            // The returned stream belongs to the caller.
            return this.InnerAgent.GetTempFile(filename);
        }

        /// <summary>
        /// Deletes the temp file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public void DeleteTempFile(string filename)
        {
            this.InnerAgent.DeleteTempFile(filename);
        }

        /// <summary>
        /// Sets the template stream.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="personal">if set to <c>true</c> [personal].</param>
        /// <param name="stream">The stream.</param>
        public void SetTemplateStream(string filename, bool personal, Stream stream)
        {
            // The stream is passed through without being read or disposed here.
            this.InnerAgent.SetTemplateStream(filename, personal, stream);
        }

        /// <summary>
        /// Creates the new physical document from template.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="uiCulture">The ui culture.</param>
        /// <returns>The new physical document entity.</returns>
        public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            // All seven ids are ints in a fixed order that matches the inner method. Swapping two
            // of them still compiles but targets the wrong records.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.CreateNewPhysicalDocumentFromTemplate(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture));
        }

        /// <summary>
        /// Substitutes the merge document template variables.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="associateId">The associate id.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="customValues">The custom values.</param>
        /// <returns>The stream of the substituted values.</returns>
        public Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            // The parallel tag and value arrays are forwarded without any check that their lengths
            // match.
            return this.InnerAgent.SubstituteMergeDocumentTemplateVariables(documentId, associateId, customTags, customValues);
        }

        /// <summary>
        /// Substitutes the merge document template variables.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="associateId">The associate id.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <returns>The stream of the substituted values.</returns>
        public Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
        {
            // The dictionary must be converted to the current type before the inner call.
            return this.InnerAgent.SubstituteMergeDocumentTemplateVariables2(documentId, associateId, CustomConverters.FromServices87(customTags));
        }

        /// <summary>
        /// Substitutes the template variables.
        /// </summary>
        /// <param name="parameters">Extensible parameters for template variable substitution.</param>
        /// <returns>The new string after template variable substitution.</returns>
        public string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
        {
            // The parameter object is converted in full before the call. Any field the converter
            // does not carry over never reaches the inner agent.
            return this.InnerAgent.SubstituteTemplateVariablesEx(TemplateVariablesParametersConverter.FromServices87(parameters));
        }

        /// <summary>
        /// Throws exceptions if the document id is not a valid document.
        /// </summary>
        /// <param name="documentId">The id of the document to verify.</param>
        public void VerifyGetDocumentStream(int documentId)
        {
            // This method has no return value. Failures surface only as exceptions thrown by the
            // inner agent and are not caught here.
            this.InnerAgent.VerifyGetDocumentStream(documentId);
        }

        /// <summary>
        /// Substitutes the merge document template variables.
        /// </summary>
        /// <param name="mergeDocumentId">The merge document id.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <param name="customValues">The custom values.</param>
        /// <returns>The stream of the substituted values.</returns>
        public Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            // The id order here (mergeDocumentId, contactId, personId, projectId, selectionId,
            // appointmentId, documentId, saleId) differs from the
            // CreateNewPhysicalDocumentFromTemplate family. Keep each call matched to its own
            // inner signature.
            return this.InnerAgent.SubstituteMergeDocumentTemplateVariablesEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags, customValues);
        }

        /// <summary>
        /// Substitutes the merge document template variables.
        /// </summary>
        /// <param name="mergeDocumentId">The merge document id.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="appointmentId">The appointment id.</param>
        /// <param name="documentId">The document id.</param>
        /// <param name="saleId">The sale id.</param>
        /// <param name="customTags">The custom tags.</param>
        /// <returns>The stream of the substituted values.</returns>
        public Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags)
        {
            // This uses the same id order as SubstituteMergeDocumentTemplateVariablesEx, with the
            // custom tags converted from the versioned dictionary.
            return this.InnerAgent.SubstituteMergeDocumentTemplateVariablesEx2(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, CustomConverters.FromServices87(customTags));
        }

        /// <summary>
        /// Gets the document stream.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="versionId">The version id.</param>
        /// <param name="writeableUrl">if set to <c>true</c> [writeable URL].</param>
        /// <returns>The document stream URL.</returns>
        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            // versionId is a string and is forwarded unchanged, null included.
            return this.InnerAgent.GetDocumentUrl(documentId, versionId, writeableUrl);
        }

        /// <summary>
        /// Deletes a physical document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="allowedReturnType">Type of the return.</param>
        /// <returns>The return info.</returns>
        public ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            // allowedReturnType is forwarded as given, and only the result is converted to the
            // versioned ReturnInfo.
            return ReturnInfoConverter.ToServices87(this.InnerAgent.DeletePhysicalDocument(documentId, allowedReturnType));
        }

        /// <summary>
        /// Renames a physical document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="newFilename">The new filename.</param>
        /// <returns>The newly renamed document's filename.</returns>
        public string RenameDocument(int documentId, string newFilename)
        {
            return this.InnerAgent.RenameDocument(documentId, newFilename);
        }

        /// <summary>
        /// Gets the checkout state.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns>The checkout info.</returns>
        public CheckoutInfo GetCheckoutState(int documentId)
        {
            // The checkout state is read from the inner agent and only converted here; this layer
            // keeps no state of its own.
            return CheckoutInfoConverter.ToServices87(this.InnerAgent.GetCheckoutState(documentId));
        }

        /// <summary>
        /// Checkouts the document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="allowedReturnTypes">The allowed return types.</param>
        /// <returns>The return info.</returns>
        public ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            // Check-out, check-in and undo each forward directly to the inner agent. Any lock
            // state lives entirely there.
            return ReturnInfoConverter.ToServices87(this.InnerAgent.CheckoutDocument(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// Checkins the document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="allowedReturnTypes">The allowed return types.</param>
        /// <param name="versionDescription">The version description.</param>
        /// <param name="versionExtraFields">The version extra fields.</param>
        /// <returns>The return info.</returns>
        public ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            // The version description and extra fields are passed through without change.
            return ReturnInfoConverter.ToServices87(this.InnerAgent.CheckinDocument(documentId, allowedReturnTypes, versionDescription, versionExtraFields));
        }

        /// <summary>
        /// Undoes the checkout document.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="allowedReturnTypes">The allowed return types.</param>
        /// <returns>The return info.</returns>
        public ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return ReturnInfoConverter.ToServices87(this.InnerAgent.UndoCheckoutDocument(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// Gets the version list.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns>The list of the version info of the document.</returns>
        public VersionInfo[] GetVersionList(int documentId)
        {
            // The whole array is converted in one call, so the element order follows the inner
            // agent's result.
            return VersionInfoConverter.ToServices87(this.InnerAgent.GetVersionList(documentId));
        }

        /// <summary>
        /// Gets the plugin list.
        /// </summary>
        /// <returns>The list of plugins.</returns>
        public StringDictionary GetPluginList()
        {
            // The result comes back as the current dictionary type and must be converted to the
            // versioned StringDictionary.
            return CustomConverters.ToServices87(this.InnerAgent.GetPluginList());
        }

        /// <summary>
        /// Gets the plugin capabilities.
        /// </summary>
        /// <param name="pluginId">The plugin id.</param>
        /// <returns>The dictionary of capabilities.</returns>
        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            return CustomConverters.ToServices87(this.InnerAgent.GetPluginCapabilities(pluginId));
        }

        /// <summary>
        /// Gets the document properties.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="requestedProperties">The requested properties.</param>
        /// <returns>The dictionary of properties of the document.</returns>
        public StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            // requestedProperties is forwarded as given, and the returned dictionary is converted.
            return CustomConverters.ToServices87(this.InnerAgent.GetDocumentProperties(documentId, requestedProperties));
        }

        /// <summary>
        /// Gets the document commands.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="allowedReturnTypes">The allowed return types.</param>
        /// <returns>The command info array for the document.</returns>
        public CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            // The array of command info is converted as a whole.
            return CommandInfoConverter.ToServices87(this.InnerAgent.GetDocumentCommands(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// Execute the document command.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="versionId">The version id.</param>
        /// <param name="allowedReturnTypes">The allowed return types.</param>
        /// <param name="command">The command.</param>
        /// <param name="additionalData">The additional data.</param>
        /// <returns>The return info.</returns>
        public ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            // The command name and additionalData are passed through unchanged; only ReturnInfo is
            // converted.
            return ReturnInfoConverter.ToServices87(this.InnerAgent.ExecuteDocumentCommand(documentId, versionId, allowedReturnTypes, command, additionalData));
        }

        /// <summary>
        /// Creates the default document entity from suggestion.
        /// </summary>
        /// <param name="suggestedDocumentId">The suggested document id.</param>
        /// <returns>The default document entity from suggestion.</returns>
        public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            return DocumentEntityConverter.ToServices87(this.InnerAgent.CreateDefaultDocumentEntityFromSuggestion(suggestedDocumentId));
        }

        /// <summary>
        /// Saves the document template stream.
        /// </summary>
        /// <param name="documentTemplateId">The document template id.</param>
        /// <param name="content">The stream of content to save.</param>
        /// <param name="languageCode">The language code.</param>
        /// <param name="pluginId">The plugin id.</param>
        /// <returns>The template information.</returns>
        public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            // The content stream is passed through without being read or disposed here.
            return TemplateInfoConverter.ToServices87(this.InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }

        /// <summary>
        /// Sets the document stream from id.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <param name="stream">The stream.</param>
        /// <returns>The new document entity with the stream set.</returns>
        public DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream)
        {
            // The stream is forwarded as given, and the updated entity is converted back to the
            // versioned type.
            return DocumentEntityConverter.ToServices87(this.InnerAgent.SetDocumentStreamFromId(documentId, stream));
        }

        /// <summary>
        /// Save a privacy report document html file to the database and to the file system
        /// and returns the document ID.
        /// The htmlReport parameter gets html encoded before it is saved to the database/file system.
        /// </summary>
        /// <param name="htmlReport">the body of the HTML document</param>
        /// <param name="title">The title is used as filename</param>
        /// <param name="personId">personId of the person creating the document.</param>
        /// <returns>Returns the document Id of the newly saved document</returns>
        public int SavePrivacyReport(string htmlReport, string title, int personId)
        {
            // The returned int is the inner agent's document id, passed through unchanged.
            return this.InnerAgent.SavePrivacyReport(htmlReport, title, personId);
        }

        /// <summary>
        /// Get the list of documents
        /// </summary>
        /// <param name="documentIds">The ids of the documents to get.</param>
        /// <returns>The list of documents</returns>
        public Document[] GetDocumentList(int[] documentIds)
        {
            // The array converter maps the whole inner result, so the order and length follow what
            // the inner agent returns.
            return DocumentConverter.ToServices87(this.InnerAgent.GetDocumentList(documentIds));
        }

        /// <summary>
        /// Returns an array of the published documents attached to the given appointment.
        /// </summary>
        /// <param name="appointmentId">The id of the appointment whose published documents you want to get.</param>
        /// <returns>An array of published documents attached to the titular appointment. The array is empty if no documents are attached to the appointment.</returns>
        public Document[] GetAppointmentDocuments(int appointmentId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetAppointmentDocuments(appointmentId));
        }

        /// <summary>
        /// Returns an array of the published documents attached to the given sale.
        /// </summary>
        /// <param name="saleId">The id of the sale whose published documents you want to get.</param>
        /// <returns>An array of published documents attached to the titular sale. The array is empty if no documents are attached to the sale.</returns>
        public Document[] GetSaleDocuments(int saleId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetSaleDocuments(saleId));
        }

        /// <summary>
        /// Returns an array of the published documents directly attached to a given person.
        /// </summary>
        /// <param name="personId">The id of the person whose published documents you want to get.</param>
        /// <returns>An array of published documents attached to the titular person. The array is empty if no documents are attached to the person.</returns>
        public Document[] GetPersonDocuments(int personId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPersonDocuments(personId));
        }

        /// <summary>
        /// Gets a published document.
        /// This method returns a <see cref="T:ZenreTix.CRM.Services.Document"/> object that applies to a published document only.
        /// If you ask for a document that has not been published or if an nonexistent id is sent in, a consumer-safe "not found" object is returned.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        /// <returns>
        /// The published document
        /// </returns>
        public Document GetPublishedDocument(int documentId)
        {
            // The not-found object described above comes from the inner agent. This layer only
            // converts whatever it receives.
            return DocumentConverter.ToServices87(this.InnerAgent.GetPublishedDocument(documentId));
        }

        /// <summary>
        /// Gets an array of published documents.
        /// This method returns a <see cref="T:ZenreTix.CRM.Services.Document"/> object that applies to a published document only.
        /// If you ask for a document that has not been published or if an nonexistent id is sent in, a consumer-safe "not found" object is returned.
        /// </summary>
        /// <param name="documentIds">The documentIds.</param>
        /// <returns>
        /// The published documents.
        /// </returns>
        public Document[] GetPublishedDocuments(int[] documentIds)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPublishedDocuments(documentIds));
        }

        /// <summary>
        /// Returns an array of published documents that are directly connected to the current IPrincipal object.
        /// </summary>
        /// <returns>
        /// The published documents
        /// </returns>
        public Document[] GetMyPublishedDocuments()
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetMyPublishedDocuments());
        }

        /// <summary>
        /// Gets a list of published documents by date.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the document from.</param>
        /// <param name="includeProjectDocuments">Flag to search the caller's projects for documents.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <returns>
        /// The published documents
        /// </returns>
        public Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            // startTime, endTime and count go through unchanged. The meaning of count 0 is decided
            // by the inner agent.
            return DocumentConverter.ToServices87(this.InnerAgent.GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Gets a list of contact documents based on a list of template types.
        /// </summary>
        /// <param name="contactId">The id of the contact to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateIds">The ids of the document templates.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetContactDocumentsByTemplateTypes(int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, documentTemplateIds));
        }

        /// <summary>
        /// Gets a list of contact documents based on the a template type.
        /// </summary>
        /// <param name="contactId">The id of the contact to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateId">The id of the document template.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetContactDocumentsByTemplateType(int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetContactDocumentsByTemplateType(contactId, startTime, endTime, count, documentTemplateId));
        }

        /// <summary>
        /// Gets a list of contact documents based on a template heading.
        /// </summary>
        /// <param name="contactId">The id of the contact to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="templateHeadingId">The id of the template heading.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetContactDocumentsByTemplateHeading(int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetContactDocumentsByTemplateHeading(contactId, startTime, endTime, count, templateHeadingId));
        }

        /// <summary>
        /// Gets a list of contact published documents by date.
        /// </summary>
        /// <param name="contactId">The id of the contact to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <returns>
        /// The <see cref="T:ZenreTix.CRM.Services.Document"/> entities which are associated with a given contact
        /// </returns>
        public Document[] GetContactDocuments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetContactDocuments(contactId, startTime, endTime, count));
        }

        /// <summary>
        /// Returns an array of published documents for a given person.
        /// </summary>
        /// <param name="personId">The id of the person as given by <see cref="P:ZenreTix.CRM.Services.Person.PersonId"/>.</param>
        /// <param name="includeProjectDocuments">if set to <c>true</c>, gets documents associated with projects in which the person is a member.</param>
        /// <param name="startTime">DateTime for the start, (first or oldest entity), default is DateTime.MinValue.</param>
        /// <param name="endTime">DateTime for the end, (last or newest entity)).</param>
        /// <param name="count">Number of documents to be retreived.</param>
        /// <returns>
        /// The published documents
        /// </returns>
        public Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            // The same pass-through applies here: all filtering and limits are handled by the
            // inner agent.
            return DocumentConverter.ToServices87(this.InnerAgent.GetPublishedPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Gets published documents attached to a project.
        /// </summary>
        /// <param name="projectId">Project Id.</param>
        /// <returns>
        /// Array of the <see cref="T:ZenreTix.CRM.Services.Document"/> entity objects
        /// </returns>
        public Document[] GetPublishedProjectDocuments(int projectId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPublishedProjectDocuments(projectId));
        }

        /// <summary>
        /// Gets a list of project member documents based on a list of template types.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the document from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateIds">The ids of the document templates.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, documentTemplateIds));
        }

        /// <summary>
        /// Gets a list of project member documents based on the a template type.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the document from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateId">The id of the document template.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetProjectMemberDocumentsByTemplateType(int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectMemberDocumentsByTemplateType(personId, startTime, endTime, count, documentTemplateId));
        }

        /// <summary>
        /// Gets a list of project member documents based on a template heading.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="templateHeadingId">The id of the template heading.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectMemberDocumentsByTemplateHeading(personId, startTime, endTime, count, templateHeadingId));
        }

        /// <summary>
        /// Gets a list of published project member documents by date.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <returns>
        /// The <see cref="T:ZenreTix.CRM.Services.Document"/> entities which are associated with projects in which a given person is a member
        /// </returns>
        public Document[] GetProjectMemberDocuments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectMemberDocuments(personId, startTime, endTime, count));
        }

        /// <summary>
        /// Gets a list of project documents based on a list of template types.
        /// </summary>
        /// <param name="projectId">The id of the project to retrieve the document from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateIds">The ids of the document templates.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetProjectDocumentsByTemplateTypes(int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, documentTemplateIds));
        }

        /// <summary>
        /// Gets a list of project documents based on the a template type.
        /// </summary>
        /// <param name="projectId">The id of the project to retrieve the document from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateId">The id of the document template.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetProjectDocumentsByTemplateType(int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectDocumentsByTemplateType(projectId, startTime, endTime, count, documentTemplateId));
        }

        /// <summary>
        /// Gets a list of project documents based on a template heading.
        /// </summary>
        /// <param name="projectId">The id of the project to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="templateHeadingId">The id of the template heading.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetProjectDocumentsByTemplateHeading(int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectDocumentsByTemplateHeading(projectId, startTime, endTime, count, templateHeadingId));
        }

        /// <summary>
        /// Gets a list of project published documents by date.
        /// </summary>
        /// <param name="projectId">The id of the project to retrieve the documents from.</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <returns>
        /// The <see cref="T:ZenreTix.CRM.Services.Document"/> entities which are associated with a given project
        /// </returns>
        public Document[] GetProjectDocuments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetProjectDocuments(projectId, startTime, endTime, count));
        }

        /// <summary>
        /// Gets a list of person documents based on a list of template types.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the document from.</param>
        /// <param name="includeProjectDocuments">if set to <c>true</c> [include project documents].</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateIds">The ids of the document templates.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateIds));
        }

        /// <summary>
        /// Gets a list of person documents based on the a template type.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the document from.</param>
        /// <param name="includeProjectDocuments">if set to <c>true</c> [include project documents].</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="documentTemplateId">The id of the document template.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPersonDocumentsByTemplateType(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateId));
        }

        /// <summary>
        /// Gets a list of person documents based on a template heading.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the documents from.</param>
        /// <param name="includeProjectDocuments">if set to <c>true</c> [include project documents].</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <param name="templateHeadingId">The id of the template heading.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPersonDocumentsByTemplateHeading(personId, includeProjectDocuments, startTime, endTime, count, templateHeadingId));
        }

        /// <summary>
        /// Gets list of published documents by person.
        /// </summary>
        /// <param name="personId">The id of the person to retrieve the documents from.</param>
        /// <param name="includeProjectDocuments">if set to <c>true</c> [include project documents].</param>
        /// <param name="startTime">The last time the list was updated.</param>
        /// <param name="endTime">The end time to stop looking for new documents.</param>
        /// <param name="count">The number of items desired (0 to get all documents).</param>
        /// <returns>
        /// The <see cref="T:ZenreTix.CRM.Services.Document"/> entities which are associated with a given person or a project in which the person is a member.
        /// </returns>
        public Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Gets a list of documents by a template heading.
        /// </summary>
        /// <param name="templateHeadingId">The id of the template heading to retrieve the documents from.</param>
        /// <returns>
        /// The documents
        /// </returns>
        public Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            return DocumentConverter.ToServices87(this.InnerAgent.GetDocumentsByTemplateHeading(templateHeadingId));
        }

        /// <summary>
        /// Gets a suggested document.
        /// </summary>
        /// <param name="suggestedDocumentEntityId">The suggested document entity.</param>
        /// <returns>
        /// The suggested document
        /// </returns>
        public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            // The suggested entity is converted back to the versioned type like the other entity
            // results.
            return SuggestedDocumentEntityConverter.ToServices87(this.InnerAgent.GetSuggestedDocumentEntity(suggestedDocumentEntityId));
        }

        #endregion
    }
    #endregion
}
