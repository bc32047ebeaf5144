using System;
using System.IO;
using ZenreTix.CRM.Documents;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for document metadata and template merging. Methods named Unsanitized skip the
    /// content sanitizing done by their counterparts.
    /// </summary>
    [Reflection.Agent("Document Agent",
                       "Interface for the Document Agent. Collection of all services that works with Document data. This is services for the document information, not the physical document themselves. These are handled by the BLOB service methods.")]
    public interface IDocumentAgent : IAgent
    {
        /// <summary>
        /// Creates a default DocumentEntity.
        /// </summary>
        /// <returns>A default DocumetEntity object</returns>
        DocumentEntity CreateDefaultDocumentEntity();
        /// <summary>
        /// Saves a DocumentEntity to the database
        /// </summary>
        /// <param name="documentEntity">DocumentEntity object to save</param>
        /// <returns>Newly saved DocumentEntity object</returns>
        DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity);
        /// <summary>
        /// Deletes a DocumentEntity from the database
        /// </summary>
        /// <param name="documentEntityId">DocumentEntity to delete</param>
        void DeleteDocumentEntity(int documentEntityId);
        /// <summary>
        /// Creates a default DocumentPreview object.
        /// </summary>
        /// <returns>Newly created DocumentPreview object</returns>
        DocumentPreview CreateDefaultDocumentPreview();
        /// <summary>
        /// Creates a default SuggestedDocumentEntity object.
        /// </summary>
        /// <returns>A default object of type SuggestedDocumentEntity</returns>
        SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity();

        /// <summary>
        /// Saves a SuggestedDocumentEntity object.
        /// </summary>
        /// <param name="suggestedDocumentEntity">The object to save</param>
        /// <returns>Newly saved SuggestedDocumentEntity object</returns>
        SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity);
        /// <summary>
        /// Creates a default TemplateVariablesParameters object.
        /// </summary>
        /// <returns>Newly created TemplateVariablesParameters object</returns>
        TemplateVariablesParameters CreateDefaultTemplateVariablesParameters();

        //
        // Document functions
        //

        /// <summary>
        /// This method retrieves a document based on its database ID. If this is zero, then the caller may choose to specify the UniqueKey parameter.
        /// </summary>
        /// <param name="documentId">a unique number that identifies a particular document.</param>
        /// <returns>returns the public information associated with a document in the CRM database.</returns>
        Document GetDocument(int documentId);

        /// <summary>
        /// This method retrieves a document entity on its database ID.
        /// </summary>
        /// <param name="documentEntityId">a unique number that identifies a particular document.</param>
        /// <returns>Returns the Document Entity object identified by the document Id.</returns>
        DocumentEntity GetDocumentEntity(int documentEntityId);

        /// <summary>
        /// This method retrieves a stream into a Document Entity.
        /// </summary>
        Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity);

        /// <summary>
        /// This method copies a stream to a Document Entity.
        /// </summary>
        /// <param name="documentEntity">document entity to drop the stream into</param>
        /// <param name="stream">the stream to be moved. May be an empty stream, if DocumentEntity.DocumentStream.Length is 0.</param>
        /// <param name="overwriteExistingData">Force move, when the document data is appended or prepended to existing material.</param>
        /// <returns>Returns a document whose document stream contains the new data or is a null (length zero) stream where Length is zero. &lt;para&gt; This method will copy a stream to the document object but will not set the document data size or document file extension. The developer must set these DocumentEntity properties or take the unwelcome default values. &lt;/para&gt;</returns>
        DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData);

        /// <summary>
        /// This method creates a stream of the proper type from a DocumentEntity.
        /// </summary>
        /// <param name="documentEntity">a document structure containing a data stream</param>
        /// <param name="overwriteExistingData">if set to true will force overwrite of existing material in the document.</param>
        /// <returns>returns a stream where the input stream has been dropped into a document structure.</returns>
        Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData);

        //To retrieve the document templates for an associate a combination of the following methods can be used- 
        //GetTemplateHeadingList: Returns the list of templates for the associate
        //GetDocumentTemplateList: Returns the document templates under the particular heading
        //GetDocumentTemplateFromId: Retrieves the document template’s stream based on the templateId
        //GetDocumentTemplateStream: Retrieves the document template’s stream based on the templateName

        Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture);

        /// <summary>
        /// Retrives the template as stream based on template name . If the allowPersonal flag is set to true then personal templates will also be considered while searching the template
        /// </summary>
        /// <param name="templateName">Name of the document template</param>
        /// <param name="allowPersonal">Specifies whether personal templates are to be included in the search</param>
        /// <param name="uiCulture">Culture name in which the de document is to be retrieved. Passing null returns the default version</param>
        /// <returns>The template as  a stream</returns>
        /// <remarks>
        /// This function sanitizes the document stream by removing any malicious content.
        /// To retrieve a document insert without sanitizing it, use the function GetTemplateStream()
        /// </remarks>
        Stream GetSanitizedTemplateStream(string templateName, bool allowPersonal, string uiCulture);

        /// <summary>
        /// Retrieves the template as a stream based on its id
        /// </summary>
        /// <param name="templateId">Id of the template to be retrieved</param>
        /// <param name="uiCulture">Culture name in which the de document is to be retrieved. Passing null returns the default version</param>
        /// <returns>The template as stream</returns>
        /// <remarks>
        /// This function sanitizes the document stream by removing any malicious content.
        /// To retrieve a document insert without sanitizing it, use the function GetTemplateStreamFromId()
        /// </remarks>
        Stream GetSanitizedTemplateStreamFromId(int templateId, string uiCulture);

        /// <summary>
        /// Unsanitized counterpart of GetSanitizedTemplateStreamFromId.
        /// </summary>
        Stream GetTemplateStreamFromId(int templateId, string uiCulture);
        /// <summary>
        /// Sanitized counterpart of GetDocumentStream.
        /// </summary>
        Stream GetSanitizedDocumentStream(int documentId);
        /// <summary>
        /// Returns the raw content without sanitizing.
        /// </summary>
        Stream GetDocumentStream(int documentId);


        /// <summary>
        /// Preview with sanitizing; GetUnsanitizedPreviewDocumentStream skips it.
        /// </summary>
        DocumentPreview GetPreviewDocumentStream(int documentId);
        DocumentPreview GetUnsanitizedPreviewDocumentStream(int documentId);

        /// <summary>
        /// Creates a new Physical Document from a Mail-merge (Physical type) template.
        /// </summary>
        /// <param name="documentId">The documentEntity id of the Mail-merge Template</param>
        /// <param name="uiCulture">String specifying the culture in which the document is to be retrieved. If null, invariant culture is used</param>
        /// <returns>A created document entity</returns>
        DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture);

        /// <summary>
        /// customTags and customValues are parallel arrays, so customValues[i] replaces
        /// customTags[i]. The -1 and 0 id rules of
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTags2 apply here too.
        /// </summary>
        DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId,
                                                                            int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture);

        /// <summary>
        /// This method creates a new document from mail-merge template where the client passes in custom key value mappings
        /// </summary>
        /// <param name="contactId">Used when substituting variables {$ContactID$}, {$ContactNumber$}, and {$ContactName$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="personId">Used when substituting variables {$PersonID$}, {$PersonNumber$}, {$PersonName$}, {$PersonTitle$}, {$PersonWorkPhone$}, {$PersonHomePhone$}, {$PersonMobile$}, {$PersonFaxNo$}, {$PersonEMail$}, {$PersonWorkAddress$}, {$PersonWorkZip$}, {$PersonWorkCity$}, and {$PersonWorkCountry$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="appointmentId">Used when substituting variables {$AppointmentId$}, {$AppointmentResource$}, {$AppointmentDescription$}, {$AppointmentDate$}, {$AppointmentTime$}, {$AppointmentDateAndTime$}, {$AppointmentDeadline$}, {$AppointmentDeadlineDate$}, {$AppointmentDeadlineTime$}, and {$AppointmentDeadlineDateTime$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="documentId">The documentEntity id of the Mail-merge Template</param>
        /// <param name="saleId">Used when substituting variables {$SaleId$}, {$SaleNumber$}, {$SaleHeading$}, {$SaleNumberAndHeading$}, {$SaleDate$}, and {$SaleAmount$} but only if projectId is -1. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="selectionId">Specifies the selection to be used when substituting selection variables. Pass in -1 to skip substitution of selection variables, or 0 to set them to empty string. If the selection variables are not used, just pass in a -1.</param>
        /// <param name="projectId">Used when substituting variables {$ProjectId$}, {$ProjectNumber$}, {$ProjectHeading$}, {$ProjectNumberAndHeading$}, and {$ProjectDate$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="customTags">custom tags to substitute with values from customValues array. Max length is 20. This param is optional (pass along null if optional)</param>
        /// <param name="uiCulture">String specifying the culture in which the document is to be retrieved. If null, invariant culture is used</param>
        /// <returns>A created document entity</returns>
        /// <remarks>Note that source template marked with culture id, will be first to be served. The fallback culture is the invariant. A MissingManifestResourceException will be thrown if no document handing the culture requirement is found.</remarks>
        DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId,
                                                                                int selectionId, int projectId, StringDictionary customTags, string uiCulture);

        /// <summary>
        /// Uses the same -1 (skip) and 0 (empty string) id rules as
        /// SubstituteTemplateVariablesWithCustomTags, but takes no custom tags.
        /// </summary>
        string SubstituteTemplateVariables(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId,
                                                         int selectionId, int projectId, string cultureName);

        /// <summary>
        /// This method substitutes variables in the passed-in source string.
        /// </summary>
        /// <param name="generatorEncoding">Document encoding</param>
        /// <param name="customTags">tags to substitute with values from customValues array. Max length is 20.</param>
        /// <param name="customValues">tags to substitute with values from customTags array. Max length is 20.</param>
        /// <param name="contactId">Used when substituting variables {$ContactID$}, {$ContactNumber$}, and {$ContactName$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="personId">Used when substituting variables {$PersonID$}, {$PersonNumber$}, {$PersonName$}, {$PersonTitle$}, {$PersonWorkPhone$}, {$PersonHomePhone$}, {$PersonMobile$}, {$PersonFaxNo$}, {$PersonEMail$}, {$PersonWorkAddress$}, {$PersonWorkZip$}, {$PersonWorkCity$}, and {$PersonWorkCountry$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="appointmentId">Used when substituting variables {$AppointmentId$}, {$AppointmentResource$}, {$AppointmentDescription$}, {$AppointmentDate$}, {$AppointmentTime$}, {$AppointmentDateAndTime$}, {$AppointmentDeadline$}, {$AppointmentDeadlineDate$}, {$AppointmentDeadlineTime$}, and {$AppointmentDeadlineDateTime$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="documentId">Used when substituting variables {$DocumentTitle$}, {$DocumentPublisher$}, {$DocumentApproved$}, {$DocumentEMail$}, {$DocumentApprovedBy$}, {$DocumentNumber$}, {$DocumentTodaysDate$}, {$DocumentTodaysTime$}, and {$DocumentTodaysDateTime$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="saleId">Used when substituting variables {$SaleId$}, {$SaleNumber$}, {$SaleHeading$}, {$SaleNumberAndHeading$}, {$SaleDate$}, and {$SaleAmount$} but only if projectId is -1. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="selectionId">Specifies the selection to be used when substituting selection variables. Pass in -1 to skip substitution of selection variables, or 0 to set them to empty string. If the selection variables are not used, just pass in a -1.</param>
        /// <param name="projectId">Used when substituting variables {$ProjectId$}, {$ProjectNumber$}, {$ProjectHeading$}, {$ProjectNumberAndHeading$}, and {$ProjectDate$}. Pass in -1 to skip substitution of those variables, or 0 to set them to empty string.</param>
        /// <param name="cultureName">String specifying the culture in which the document variables are to be substituted. If null, the default template is used. Example of a culture Code en-GB.</param>
        /// <returns>The substituted text with variables</returns>
        /// <remarks>Note that templates marked with a culture id, will get the properties according to that id. The fallback culture is the invariant. A MissingManifestResourceException will be thrown if invariant doesn't exist.</remarks>
        string SubstituteTemplateVariablesWithCustomTags(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId,
                                                            int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName);

        /// <summary>
        /// Same as SubstituteTemplateVariablesWithCustomTags, but each tag and its value are held
        /// together in one dictionary instead of two parallel arrays.
        /// </summary>
        string SubstituteTemplateVariablesWithCustomTags2(string source, ZenreTix.Data.GeneratorEncoding generatorEncoding, StringDictionary customTags,
                                                            int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName);

        /// <summary>
        /// Returns the name under which the temp file was stored; pass that name to GetTempFile and
        /// DeleteTempFile.
        /// </summary>
        string CreateTempFile(string filename, Stream dataStream);

        Stream GetTempFile(string filename);

        void DeleteTempFile(string filename);

        /// <summary>
        /// The personal flag chooses whether the stream is stored as a personal template or a
        /// shared one.
        /// </summary>
        void SetTemplateStream(string filename, bool personal, Stream stream);

        /// <summary>
        /// Same as the WithCustomTags variant, with no custom tags.
        /// </summary>
        DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture);

        /// <summary>
        /// customTags and customValues are parallel arrays.
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues);

        /// <summary>
        /// Dictionary form of SubstituteMergeDocumentTemplateVariables.
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags);

        /// <summary>
        /// Parameterized method to substitute document variables.
        /// </summary>
        /// <param name="parameters">parameters as provided by TemplateVariablesParametes</param>
        /// <returns>The substituted text with variables</returns>
        string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters);

        /// <summary>
        /// Verifies if the current user is authorized to get the stream of the document, usefull for the UI, but also if a user needs to know what his rights are.
        /// </summary>
        /// <param name="documentId">a unique number that identifies a particular document.</param>
        /// <exception cref="System.ServiceModel.FaultException(ZenreTixFaultException)">May throw a FaultException exception when error status is non-zero.</exception>
        void VerifyGetDocumentStream(int documentId);

        /// <summary>
        /// Substitute document variables for merge documents
        /// Suppoted Variables:
        /// 1. Contact;
        /// 2. Person;
        /// 3. Appointment;
        /// 4. Document;
        /// 5. Sale;
        /// 6. Project;
        /// 7. Selection
        /// </summary>
        /// <param name="mergeDocumentId">Merge document Id</param>
        /// <param name="contactId">contact Id</param>
        /// <param name="personId">Person Id</param>
        /// <param name="projectId">Project Id</param>
        /// <param name="selectionId">Selection Id</param>
        /// <param name="appointmentId">Appointment Id</param>
        /// <param name="documentId">document Id</param>
        /// <param name="saleId">Sale Id</param>
        /// <param name="customTags">tags to substitute with values from customValues array. Max length is 20.</param>
        /// <param name="customValues">tags to substitute with values from customTags array. Max length is 20.</param>
        /// <returns>stream containing substituted document</returns>
        Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues);


        /// <summary>
        /// Dictionary form of SubstituteMergeDocumentTemplateVariablesEx.
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags);

        /// <summary>
        /// This method returns a URL to use to fetch a document if it is of type File or HTML.
        /// </summary>
        /// <param name="documentId">a unique number that identifies a particular document.</param>
        /// <param name="versionId">Version identifier, or empty string for the default view.</param>
        /// <param name="writeableUrl">Is set to true if the url must have write permission</param>
        string GetDocumentUrl(int documentId, string versionId, bool writeableUrl);

        /// <summary>
        /// allowedReturnType lists the return types the caller can handle.
        /// </summary>
        ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType);

        /// <summary>
        /// This method will rename a physical document
        /// </summary>
        /// <param name="documentId">The id for the document to rename</param>
        /// <param name="newFilename">The new filename without extension</param>
        /// <returns>The new filename on success, null on error</returns>
        string RenameDocument(int documentId, string newFilename);

        /// <summary>
        /// Reports whether the document is checked out and by whom.
        /// </summary>
        ZenreTix.CRM.Documents.CheckoutInfo GetCheckoutState(int documentId);

        /// <summary>
        /// Check-out, check-in and undo form one cycle; the caller should finish it with
        /// CheckinDocument or UndoCheckoutDocument.
        /// </summary>
        ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes);

        /// <summary>
        /// versionExtraFields are stored with the new version that the check-in creates.
        /// </summary>
        ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields);

        ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes);

        VersionInfo[] GetVersionList(int documentId);

        StringDictionary GetPluginList();

        StringDictionary GetPluginCapabilities(int pluginId);

        StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties);

        Documents.CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes);

        /// <summary>
        /// command should be one of those returned by GetDocumentCommands for the same document.
        /// </summary>
        ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData);

        DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId);

        /// <summary>
        /// pluginId picks the document plugin that stores the template content.
        /// </summary>
        Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId);

        /// <summary>
        /// This methods saves a document entity for a physical document not based on a template.
        /// </summary>
        /// <param name="documentId">a unique number that identifies a particular document. If zero, it is a new document and will be added to the document list.</param>
        /// <param name="stream">file to upload</param>
        /// <returns>A document entity</returns>
        DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream);

        /// <summary>
        /// Stores the HTML report as a document for the person and returns the new document id.
        /// </summary>
        int SavePrivacyReport(string htmlReport, string title, int personId);

        /// <summary>
        /// Validate if a document entity is valid. 
        /// </summary>
        /// <returns>Returns all error messages, if no errors returning an empty dictionary</returns>
        StringDictionary ValidateDocumentEntity(DocumentEntity documentEntity);

        /// <summary>
        /// versionId picks the version; an empty string gives the default view, as in
        /// GetDocumentUrl.
        /// </summary>
        long GetDocumentLength(int documentId, string versionId);

        Document[] GetDocumentList(int[] documentIds);
        Document[] GetAppointmentDocuments(int appointmentId);
        Document[] GetSaleDocuments(int saleId);
        Document[] GetPersonDocuments(int personId);
        Document GetPublishedDocument(int documentId);
        Document[] GetPublishedDocuments(int[] documentIds);
        Document[] GetMyPublishedDocuments();
        /// <summary>
        /// count caps how many documents are returned from the date window.
        /// </summary>
        Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count);
        /// <summary>
        /// The ByTemplateTypes, ByTemplateType and ByTemplateHeading overloads differ only in their
        /// filter: several template ids, one template id, or one template heading.
        /// </summary>
        Document[] GetContactDocumentsByTemplateTypes(int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);
        Document[] GetContactDocumentsByTemplateType(int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId);
        Document[] GetContactDocumentsByTemplateHeading(int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId);
        Document[] GetContactDocuments(int contactId, DateTime startTime, DateTime endTime, int count);
        Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count);
        Document[] GetPublishedProjectDocuments(int projectId);
        Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);
        Document[] GetProjectMemberDocumentsByTemplateType(int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId);
        Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId);
        Document[] GetProjectMemberDocuments(int personId, DateTime startTime, DateTime endTime, int count);
        Document[] GetProjectDocumentsByTemplateTypes(int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);
        Document[] GetProjectDocumentsByTemplateType(int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId);
        Document[] GetProjectDocumentsByTemplateHeading(int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId);
        Document[] GetProjectDocuments(int projectId, DateTime startTime, DateTime endTime, int count);
        Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);
        Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId);
        Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId);
        Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// Returns the documents stored under the given template heading.
        /// </summary>
        Document[] GetDocumentsByTemplateHeading(int templateHeadingId);


        SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId);
    }


}
