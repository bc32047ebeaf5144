using System;
using ZenreTix.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ZenreTix.Services;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Interface for the ZenreTix Web Document Service.<br/>Collection of all services that works with 
    /// Document data. This is services for the document metadata. The actual files are handled by the 
    /// BLOB service methods. These are also divided into different SO_ERP Document entities that represent 
    /// different access methods: Download link, integrated editing application like Office etc.
    /// </summary>
    [Agent("Document Agent", "Interface for the Document Agent. Collection of all services that works with Document data. This is services for the document information, not the physical document themselves. These are handled by the BLOB service methods.")]
    public interface IDocumentAgent : IAgent
    {
        /// <summary>
        /// Returns a new DocumentEntity without taking an id, so the caller fills it in and passes
        /// it to SaveDocumentEntity before it has an archive id to use elsewhere.
        /// </summary>
        DocumentEntity CreateDefaultDocumentEntity();

        /// <summary>
        /// Returns a DocumentEntity instead of void, so callers should keep the returned instance
        /// rather than the one they passed in.
        /// </summary>
        DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity);

        /// <summary>
        /// Takes only the entity id. GetDocumentStreamFromEntity and SetDocumentStream both take
        /// the whole DocumentEntity instead.
        /// </summary>
        void DeleteDocumentEntity(int documentEntityId);

        DocumentPreview CreateDefaultDocumentPreview();

        SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity();

        SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity);

        TemplateVariablesParameters CreateDefaultTemplateVariablesParameters();

        /// <summary>
        /// Gets the Document metadata associated with this Document Id. Throws exception if no Document can be 
        /// found with this Id.
        /// </summary>
        Document GetDocument(int documentId);

        DocumentEntity GetDocumentEntity(int documentEntityId);

        /// <summary>
        /// The Stream is handed to the caller, who is responsible for closing it once read.
        /// </summary>
        Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity);

        /// <summary>
        /// Sets the binary document in the supplied document entity with a given. The service also 
        /// automatically modify the version id and UpdatedDate and UpdatedBy in the entity. Throws exception if no 
        /// Template can be found with this Id.
        /// </summary>
        /// <param name="overwriteExistingData">If this is true, the service overwrites the previous version of the 
        /// document in the supplied DocumentEntity. If it is false, only leftover data is saved. E.g. if you 
        /// supply a Word Template to the service with false as the overwriteExcistingData parameter, it 
        /// will substitute template variables in the Word Template, but leave the rest of the Word Template 
        /// in the document. This allows you to substitute the Word Template with banner/footer graphics and 
        /// such.</param>
        DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData);

        /// <summary>
        /// Takes the same overwriteExistingData flag as SetDocumentStream but returns a Stream
        /// instead of an updated DocumentEntity.
        /// </summary>
        Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData);

        /// <summary>
        /// Looks up the template by name, together with the allowPersonal flag and a UI culture.
        /// GetTemplateStreamFromId looks it up by numeric id and culture only.
        /// </summary>
        Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture);

        /// <summary>
        /// Gets the supplied Template as an binary stream. Throws exception if the Template could not be found.
        /// </summary>
        Stream GetSanitizedTemplateStream(string templateName, bool allowPersonal, string uiCulture);

        /// <summary>
        /// Gets the supplied Template as an binary stream. Throws exception if no Template can be found with this Id.
        /// </summary>
        Stream GetTemplateStreamFromId(int templateId, string uiCulture);

        /// <summary>
        /// Id-based counterpart of GetSanitizedTemplateStream. It pairs with
        /// GetTemplateStreamFromId the same way the two name-based lookups pair.
        /// </summary>
        Stream GetSanitizedTemplateStreamFromId(int templateId, string uiCulture);

        /// <summary>
        /// Deprecated. Use GetDocumentStreamFromEntity instead. 
        /// Gets the Document as an binary stream. Throws exception if no Document can be found with this Id.
        /// </summary>
        Stream GetDocumentStream(int documentId);

        /// <summary>
        /// Sanitized counterpart of GetDocumentStream. Both take only the document id, with no
        /// version id.
        /// </summary>
        Stream GetSanitizedDocumentStream(int documentId);

        /// <summary>
        /// Returns a DocumentPreview rather than a raw Stream, although the name says stream.
        /// </summary>
        DocumentPreview GetPreviewDocumentStream(int documentId);

        /// <summary>
        /// Unsanitized counterpart of GetPreviewDocumentStream, with the same id-only signature.
        /// </summary>
        DocumentPreview GetUnsanitizedPreviewDocumentStream(int documentId);

        /// <summary>
        /// Creates a new document entity based on a Merge Document template. This creates a document entity to be 
        /// delivered back to the caller. The actual substitution of the merge document variables is invoked 
        /// by using '<see cref="SubstituteMergeDocumentTemplateVariables"/>' which takes the id of the returned DocumentEntity. The reason for 
        /// this is to facilitate merging that should not take place in the real Archive.
        /// </summary>
        DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture);

        /// <summary>
        /// customTags and customValues are two separate arrays, so the signature does not make them
        /// the same length. CreateNewPhysicalDocumentFromTemplateWithCustomTags2 takes the same
        /// data as one StringDictionary.
        /// </summary>
        DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture);

        /// <summary>
        /// Same parameters as CreateNewPhysicalDocumentFromTemplateWithCustomTags, except the
        /// custom tags come as one StringDictionary instead of two arrays.
        /// </summary>
        DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture);

        /// <summary>
        /// Creates a resulting binary document from a source document that resides in a xsl template.
        /// Note that this method is soon outdated due to its limitation regarding Out Of Range DateTime's.
        /// Instead use  <see cref="SubstituteTemplateVariablesEx"/> via <see cref="TemplateVariablesParameters"/>
        /// </summary>
        string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName);

        /// <summary>
        /// Adds custom tag and value arrays to SubstituteTemplateVariables and keeps the same id
        /// list and cultureName.
        /// </summary>
        string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName);

        /// <summary>
        /// StringDictionary variant of SubstituteTemplateVariablesWithCustomTags.
        /// </summary>
        string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName);

        /// <summary>
        /// Returns a string. GetTempFile and DeleteTempFile take a filename string afterwards.
        /// </summary>
        string CreateTempFile(string filename, Stream dataStream);

        /// <summary>
        /// The caller owns the returned Stream.
        /// </summary>
        Stream GetTempFile(string filename);

        /// <summary>
        /// Removes a file created through CreateTempFile.
        /// </summary>
        void DeleteTempFile(string filename);

        /// <summary>
        /// The personal flag here matches the allowPersonal flag that GetTemplateStream reads with.
        /// </summary>
        void SetTemplateStream(string filename, bool personal, Stream stream);

        /// <summary>
        /// Same id parameters as CreateNewPhysicalDocumentFromTemplateWithCustomTags, without
        /// custom tags.
        /// </summary>
        DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture);

        /// <summary>
        /// Creates a resulting binary document from a source document that resides in a template. The template 
        /// is an xml document that is transformed by Xslt to create the correct output. If you call this 
        /// method after <see cref="CreateNewPhysicalMailMergeDocumentFromTemplate"/> it will populate the variables on the Merge Document that you 
        /// delivered to the caller of that method. 
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues);

        /// <summary>
        /// StringDictionary variant of SubstituteMergeDocumentTemplateVariables.
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags);

        /// <summary>
        /// Allows for more fine-grained control than the SubstituteTemplateVariables, since that method doesn't
        /// allow the caller to specify the encoding nor would calls throw an exception if supplied DateTime
        /// was Out Of Bounds
        /// </summary>
        string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters);

        /// <summary>
        /// Returns void, so any result can only be reported by throwing.
        /// </summary>
        void VerifyGetDocumentStream(int documentId);

        /// <summary>
        /// Allows for more fine-grained control than the SubstituteMergeDocumentTemplateVariables,
        /// Note that invalid dates won't be translated into NULL, so you'll have to make sure they're valid,
        /// or if you want NULLs use 'SubstituteMergeDocumentTemplateVariables'
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues);

        /// <summary>
        /// StringDictionary variant of SubstituteMergeDocumentTemplateVariablesEx. Note that its
        /// parameter order (projectId, selectionId, appointmentId, documentId, saleId) differs from
        /// the SubstituteTemplateVariables family, so positional calls must not be copied between
        /// them.
        /// </summary>
        Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags);

        /// <summary>
        /// Gets a URL for the supplied document. If the user already has access to the document it can be used as is. 
        /// If not the caller should append a POST form or HTML meta redirect to the URL with this information
        /// SessionKey: Contains the session key of the associate supplied when GetDocumentUrl was called. 
        /// Username: Contains username with the LDAP domain to specify key types. LADPDOMAINNAME/username, KEY/sessionkey.
        /// URL: The URL being accessed supplied by the client
        /// File extension: String containing a requested file extension to make browser choose right client app (e.g. '.doc').<br/>
        /// ActiveReport: True or false.
        /// CustomUrl: Custom url
        /// CustomUrlText: Custom text
        /// Parameters: Text parameters currently supported: envelope,mimeType
        /// EnvelID: Internal id for the Envelope to use.
        /// </summary>
        string GetDocumentUrl(int documentId, string versionId, bool writeableUrl);

        /// <summary>
        /// Deletes the supplied document from disk and the archive database. Throws exception if no Documents can be found.
        /// </summary>
        ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType);

        /// <summary>
        /// Renames a versioned file. Extension will remain.
        /// </summary>
        string RenameDocument(int documentId, string newFilename);

        /// <summary>
        /// CheckoutDocument, CheckinDocument and UndoCheckoutDocument each return a ReturnInfo
        /// narrowed by allowedReturnTypes. This method only reports the current state.
        /// </summary>
        CheckoutInfo GetCheckoutState(int documentId);

        /// <summary>
        /// allowedReturnTypes restricts which kinds of ReturnInfo the caller is prepared to handle.
        /// </summary>
        ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes);

        /// <summary>
        /// versionDescription and versionExtraFields are stored with the new version created on
        /// check-in.
        /// </summary>
        ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields);

        /// <summary>
        /// Same allowedReturnTypes contract as CheckoutDocument.
        /// </summary>
        ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes);

        /// <summary>
        /// Version ids from this list are strings, matching the versionId parameter of
        /// GetDocumentUrl, ExecuteDocumentCommand and GetDocumentLength.
        /// </summary>
        VersionInfo[] GetVersionList(int documentId);

        /// <summary>
        /// Only returns all the Document plug-ins names and ids.
        /// </summary>
        StringDictionary GetPluginList();

        /// <summary>
        /// Gets all capabilities of the Document plug-in as key/value pairs.
        /// </summary>
        StringDictionary GetPluginCapabilities(int pluginId);

        /// <summary>
        /// Get properties from the Document. Throws exception if the there is no Document for the supplied id. 
        /// Returns a StringDictionary. This is KeyValue pairs.
        /// </summary>
        StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties);

        /// <summary>
        /// The returned CommandInfo entries give the command strings that ExecuteDocumentCommand
        /// accepts.
        /// </summary>
        CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes);

        /// <summary>
        /// Runs one command from GetDocumentCommands against a specific version. additionalData is
        /// passed as a string array.
        /// </summary>
        ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData);

        /// <summary>
        /// Builds a DocumentEntity from a SuggestedDocumentEntity id. The result is not saved until
        /// SaveDocumentEntity is called.
        /// </summary>
        DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId);

        /// <summary>
        /// Saves the document stream to the supplied document template entity, and saves the document template entity. Use this method 
        /// instead of SetDocumentStream and SaveDocumentEntity.
        /// Throws exception if the Document Template entity does not exist in the archive.
        /// </summary>
        TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId);

        /// <summary>
        /// Changes the document stream to the supplied document stream, and saves the document entity.
        /// Throws exception if the Document entity does not exist in the archive.
        /// </summary>
        DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream);

        /// <summary>
        /// Returns an int, the id of the stored report.
        /// </summary>
        int SavePrivacyReport(string htmlReport, string title, int personId);

        /// <summary>
        /// Validates a document entity, and returns a string dictionary with any error codes. If 
        /// there is no error, an empty string dictionary is returned.
        /// </summary>
        StringDictionary ValidateDocumentEntity(DocumentEntity documentEntity);

        /// <summary>
        /// Returns a long, so documents larger than int range are supported. Takes a version id, so
        /// different versions can differ in length.
        /// </summary>
        long GetDocumentLength(int documentId, string versionId);

        /// <summary>
        /// Batch form of GetDocument taking an array of ids.
        /// </summary>
        Document[] GetDocumentList(int[] documentIds);

        /// <summary>
        /// Gets a list of documents linked to a appointment.
        /// </summary>
        Document[] GetAppointmentDocuments(int appointmentId);

        /// <summary>
        /// Gets a list of documents linked to a sale.
        /// </summary>
        Document[] GetSaleDocuments(int saleId);

        /// <summary>
        /// Gets a list of documents linked to a person.
        /// </summary>
        Document[] GetPersonDocuments(int personId);

        /// <summary>
        /// Gets a published document given a document ID. Each published document may have one or more 
        /// publish targets. These can be read with the (inherited) Tag property. Each target is in this case 
        /// represented by the contact or person id. Publish targets are added to the document with the 
        /// SaveDocumentEntity().
        /// </summary>
        Document GetPublishedDocument(int documentId);

        /// <summary>
        /// Gets a list of published documents given a list of document ID's. Each published document may have one or more 
        /// publish targets. These can be read with the (inherited) Tag property. Each target is in this case 
        /// represented by the contact or person id. Publish targets are added to the document with the 
        /// SaveDocumentEntity().
        /// </summary>
        /// <param name="documentIds">A list of document ID's</param>
        Document[] GetPublishedDocuments(int[] documentIds);

        /// <summary>
        /// Takes no id, so the associate comes from the calling session.
        /// </summary>
        Document[] GetMyPublishedDocuments();

        /// <summary>
        /// startTime and endTime bound the range and count caps the number of results. The same
        /// three parameters recur through the ByTemplate and ByDate lookups below.
        /// </summary>
        Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// Takes an array of template ids. GetContactDocumentsByTemplateType takes a single id.
        /// </summary>
        Document[] GetContactDocumentsByTemplateTypes(int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);

        /// <summary>
        /// Single-template form of GetContactDocumentsByTemplateTypes.
        /// </summary>
        Document[] GetContactDocumentsByTemplateType(int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId);

        /// <summary>
        /// Filters on a template heading id rather than a template id.
        /// </summary>
        Document[] GetContactDocumentsByTemplateHeading(int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId);

        /// <summary>
        /// Unfiltered form of the contact lookups, with the same time window and count.
        /// </summary>
        Document[] GetContactDocuments(int contactId, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// Same parameters as GetPublishedDocumentsByDate.
        /// </summary>
        Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// No time window or count, unlike the other project lookups.
        /// </summary>
        Document[] GetPublishedProjectDocuments(int projectId);

        /// <summary>
        /// The project-member lookups key on personId and have no includeProjectDocuments flag.
        /// </summary>
        Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);

        /// <summary>
        /// Single-template form of GetProjectMemberDocumentsByTemplateTypes.
        /// </summary>
        Document[] GetProjectMemberDocumentsByTemplateType(int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId);

        /// <summary>
        /// Heading-based form of the project-member lookups.
        /// </summary>
        Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId);

        /// <summary>
        /// Unfiltered form of the project-member lookups.
        /// </summary>
        Document[] GetProjectMemberDocuments(int personId, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// Project form of the template-type lookup, keyed on projectId.
        /// </summary>
        Document[] GetProjectDocumentsByTemplateTypes(int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);

        /// <summary>
        /// Single-template form of GetProjectDocumentsByTemplateTypes.
        /// </summary>
        Document[] GetProjectDocumentsByTemplateType(int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId);

        /// <summary>
        /// Heading-based project lookup.
        /// </summary>
        Document[] GetProjectDocumentsByTemplateHeading(int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId);

        /// <summary>
        /// Unfiltered project lookup with a time window and count.
        /// </summary>
        Document[] GetProjectDocuments(int projectId, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// includeProjectDocuments widens the person lookup to documents reached through projects.
        /// </summary>
        Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds);

        /// <summary>
        /// Single-template form of GetPersonDocumentsByTemplateTypes.
        /// </summary>
        Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId);

        /// <summary>
        /// Heading-based person lookup.
        /// </summary>
        Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId);

        /// <summary>
        /// Unfiltered person lookup with a time window and count.
        /// </summary>
        Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// No time window or count, so the result size is not capped by this signature.
        /// </summary>
        Document[] GetDocumentsByTemplateHeading(int templateHeadingId);

        /// <summary>
        /// Gets a document to suggested by an agent.
        /// </summary>
        SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId);

    }

    /// <summary>
    /// Interface for the ZenreTix Web EMail Service. This service manages emails, contacts, email accounts, 
    /// sending, reading and so forth.
    /// </summary>
    [Agent("EMail Agent", "Interface for the EMail Agent. Email connection, reading, sending")]
    public interface IEMailAgent : IAgent
    {
        /// <summary>
        /// Create-then-save pattern, as with the other CreateDefault methods.
        /// </summary>
        EMailAccount CreateDefaultEMailAccount();

        /// <summary>
        /// Keep the returned account rather than the one passed in.
        /// </summary>
        EMailAccount SaveEMailAccount(EMailAccount eMailAccount);

        /// <summary>
        /// Deletes by id only.
        /// </summary>
        void DeleteEMailAccount(int eMailAccountId);

        /// <summary>
        /// The CreateDefault methods below each return a fresh instance of one e-mail data type and
        /// take no arguments.
        /// </summary>
        EMailAddress CreateDefaultEMailAddress();

        EMailAppointment CreateDefaultEMailAppointment();

        EMailAttachment CreateDefaultEMailAttachment();

        EMailConnectionInfo CreateDefaultEMailConnectionInfo();

        /// <summary>
        /// The Extended connection info is used by Authenticate, GetEmailMessageIds,
        /// GetEmailsAsString, DeleteExtended and RelayMessage.
        /// </summary>
        EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended();

        EMailCustomHeader CreateDefaultEMailCustomHeader();

        EMailEntity CreateDefaultEMailEntity();

        EMailEnvelope CreateDefaultEMailEnvelope();

        EMailFolder CreateDefaultEMailFolder();

        EMailSOInfo CreateDefaultEMailSOInfo();

        /// <summary>
        /// Gets an EMail account as configured in ZenreTix. Throws exception if no account can be found.
        /// </summary>
        EMailAccount GetEMailAccount(int eMailAccountId);

        /// <summary>
        /// Gets an EMail account as configured in ZenreTix. Throws exception if no account can be found.
        /// </summary>
        EMailAccount GetEMailAccountFromEMailAddress(string fromAddress);

        /// <summary>
        /// Only returns the default account id set for the associate. 0 if no account is configured.
        /// </summary>
        int GetCurrentAccountId();

        /// <summary>
        /// Full-entity form of GetCurrentAccountId.
        /// </summary>
        EMailAccount GetCurrentAccount();

        /// <summary>
        /// Gets a list of PersonEntities matching the given email address. Throws exception if none could be found.
        /// </summary>
        PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress);

        /// <summary>
        /// Gets a list of Persons matching the given email address. Throws exception if none could be found.
        /// </summary>
        Person[] GetPersonsFromEmailAddress(string emailAddress);

        /// <summary>
        /// Takes only a domain, not a full address.
        /// </summary>
        bool HasMXRecord(string mailDomain);

        /// <summary>
        /// messageServerId is the server-side id of a message within connectionInfo's folder. The
        /// same int id recurs in GetAttachment, MarkAsRead, Delete and MoveToFolder.
        /// </summary>
        EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments);

        /// <summary>
        /// Sends a list of emails
        /// </summary>
        EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo);

        /// <summary>
        /// Save an email in the archive. If the emailentity have attachments the attachments will also be saved to the archive.
        /// </summary>
        EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email);

        /// <summary>
        /// Incoming and outgoing connections are checked separately, and each returns a bool.
        /// </summary>
        bool AuthenticateIncoming(EMailConnectionInfo connectionInfo);

        /// <summary>
        /// Outgoing counterpart of AuthenticateIncoming.
        /// </summary>
        bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo);

        /// <summary>
        /// includeItemCount controls whether counts are added to the returned folder strings.
        /// </summary>
        string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount);

        /// <summary>
        /// Attachment ids are strings, while message ids are ints.
        /// </summary>
        EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId);

        /// <summary>
        /// read set to false marks the messages unread.
        /// </summary>
        void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read);

        /// <summary>
        /// onlyUnread restricts the count to unread messages.
        /// </summary>
        int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread);

        /// <summary>
        /// moveToFolder is passed as the target for the deleted messages.
        /// </summary>
        void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder);

        /// <summary>
        /// Server-side move, addressed by connection info. MoveEmailsToFolder addresses messages by
        /// folder id and item ids instead.
        /// </summary>
        void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder);

        /// <summary>
        /// Takes a moveToFolder target in the same way Delete does.
        /// </summary>
        void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder);

        /// <summary>
        /// Gets a complete email as a stream.
        /// </summary>
        Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments);

        /// <summary>
        /// Returns an array, so one address string can match several entries.
        /// </summary>
        EMailAddress[] FindAddress(string address);

        /// <summary>
        /// The Unsanitized variants share the signature of their plain counterparts.
        /// </summary>
        EMailEntity GetEMailFromDocumentId(int documentId);

        EMailEntity GetUnsanitizedEMailFromDocumentId(int documentId);

        /// <summary>
        /// emailId is an archived mail id, while GetEMailFromDocumentAttachmentId takes a document
        /// id instead.
        /// </summary>
        EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments);

        EMailEntity GetUnsanitizedEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments);

        EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments);

        EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments);

        /// <summary>
        /// Batch header fetch for the given server ids.
        /// </summary>
        EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds);

        /// <summary>
        /// Applies subscription state for each supplied folder.
        /// </summary>
        void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders);

        /// <summary>
        /// Takes only connection info, so the folder to create is taken from it.
        /// </summary>
        void CreateFolder(EMailConnectionInfo connectionInfo);

        /// <summary>
        /// Same addressing as CreateFolder.
        /// </summary>
        void DeleteFolder(EMailConnectionInfo connectionInfo);

        EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity);

        /// <summary>
        /// Takes the whole MIME message as one string.
        /// </summary>
        EMailEntity CreateEMailFromMimeMessage(string mimeMessage);

        EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders);

        bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo);

        EMailAddress[] GetEMailAddresses(int[] emailIds);

        /// <summary>
        /// Returns an int count.
        /// </summary>
        int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders);

        /// <summary>
        /// Reads a file name as produced by SaveEmailToTmpDocument and
        /// SendAndSaveEmailToTmpDocument.
        /// </summary>
        EMailEntity GetEMailFromTemp(string fileName);

        bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended);

        /// <summary>
        /// Message ids are strings here, unlike the int server ids in the methods above.
        /// </summary>
        string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended);

        /// <summary>
        /// Returns one string per requested message id.
        /// </summary>
        string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds);

        void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds);

        /// <summary>
        /// rfc822 is the raw message. from and recipients are passed separately from it.
        /// </summary>
        void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients);

        /// <summary>
        /// NOTE! This method is deprecated and will return an empty EMailEntity!
        /// Gets an Email entity from the database. Throws exception if no Email can be found for the supplied id.
        /// Set includeAttachments equal to false to avoid retrieving attachment data. This speeds 
        /// up the process of getting an email.
        /// </summary>
        EMailEntity GetEMail(int id, bool includeAttachments);

        /// <summary>
        /// NOTE! This method is deprecated and will return an empty EMailEntity!
        /// Gets an Email entity from the database. Return HTML is not sanitized. Throws exception if no Email can be found for the supplied id.
        /// Set includeAttachments equal to false to avoid retrieving attachment data. This speeds 
        /// up the process of getting an email.
        /// </summary>
        EMailEntity GetUnsanitizedEMail(int id, bool includeAttachments);

        /// <summary>
        /// Id-based counterpart of MarkAsRead that needs no connection info.
        /// </summary>
        void MarkEmailsAsRead(int[] ids, bool read);

        /// <summary>
        /// Id-based counterpart of Delete.
        /// </summary>
        void DeleteEmails(int[] ids, string moveToFolder);

        /// <summary>
        /// Takes no target folder.
        /// </summary>
        void MoveEmailsToTrash(int[] ids);

        /// <summary>
        /// Returns the saved entity. Use the returned instance afterwards.
        /// </summary>
        EMailEntity Save(EMailEntity email);

        /// <summary>
        /// Server-side save, as distinct from Save.
        /// </summary>
        EMailEntity SaveToMailServer(EMailEntity email);

        /// <summary>
        /// Batch send that returns the entities.
        /// </summary>
        EMailEntity[] Send(EMailEntity[] emails);

        /// <summary>
        /// Creates an EMailEntity to hold information about a forwarded EMail
        /// </summary>
        EMailEntity CreateForwardEmail(EMailEntity email);

        /// <summary>
        /// Matches on both a display name and an address.
        /// </summary>
        ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress);

        /// <summary>
        /// numberOfContacts and numberOfPersons cap the two result kinds separately.
        /// </summary>
        ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int numberOfContacts, int numberOfPersons);

        /// <summary>
        /// Returns a string, not the int that RefreshFolder returns.
        /// </summary>
        string RefreshFolderForAssociate(string[] folders);

        /// <summary>
        /// Folders are given by int id here, not by name.
        /// </summary>
        EMailEnvelope[] GetNewMail(int[] folders);

        /// <summary>
        /// Takes no arguments and returns the folder list.
        /// </summary>
        EMailFolder[] CacheFolderList();

        /// <summary>
        /// Note the argument order: folder id comes first, then the items.
        /// </summary>
        void MoveEmailsToFolder(int folderId, int[] emailItemIds);

        /// <summary>
        /// Looks up by a string message id.
        /// </summary>
        EMailEntity GetMailFromMessageId(string messageId);

        /// <summary>
        /// Looks up a mail by the message id it replies to.
        /// </summary>
        EMailEntity GetMailFromInReplyTo(string messageId);

        /// <summary>
        /// Returns the temp filename of the newly created document.
        /// </summary>
        /// <param name="stripAttachments">Set to true if the email attachments should not be saved in the temp file.</param>
        string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments);

        /// <summary>
        /// Returns the temp filename of the newly created document.
        /// </summary>
        /// <param name="stripAttachments">Set to true if the email attachments should not be saved in the temp file.</param>
        string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments);

        /// <summary>
        /// Returns the saved draft entity.
        /// </summary>
        EMailEntity SaveDraft(EMailEntity entity);

        /// <summary>
        /// Keyed on a string message id.
        /// </summary>
        void SetRepliedAt(string messageId);

        EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId);

        EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(int documentId);

        /// <summary>
        /// Pairs an archived mail item id with a string attachment id.
        /// </summary>
        EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId);

        /// <summary>
        /// Takes an attachment type and filename in addition to the ids.
        /// </summary>
        EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename);

        /// <summary>
        /// NOTE! This method is deprecated and will return an empty EMailAttachment!
        /// Get the preview (=generated HTML) for an attachment. Returns attachment.PreviewHit == True 
        /// if there is no preview availible
        /// </summary>
        EMailAttachment GetUnsanitizedPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename);

        /// <summary>
        /// Document-based form of GetPreviewAttachmentFromId, taking fewer parameters.
        /// </summary>
        EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId);

        /// <summary>
        /// NOTE! This method is deprecated and will return an empty EMailAttachment!
        /// Get the preview (=generated HTML) for an attachment. Returns attachment.PreviewHit == True 
        /// if there is no preview availible
        /// </summary>
        EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(int docId, string attachmentId);

        /// <summary>
        /// Takes no connection info.
        /// </summary>
        bool TestAuthenticate();

        /// <summary>
        /// Folder-id form of SetSubscription, applied to one folder.
        /// </summary>
        void ToggleSubscription(int folderId, bool subscriptionStatus);

        /// <summary>
        /// Compares against the given mailItemId within folderId.
        /// </summary>
        bool HasNewMail(int mailItemId, int folderId);

        /// <summary>
        /// Returns an int item id for the folder.
        /// </summary>
        int LatestItemIdByFolder(int folderId);

        /// <summary>
        /// Returns the header as an HTML string.
        /// </summary>
        string CreateInlineHtmlHeader(EMailEntity email);

        /// <summary>
        /// Appointment details carried by a mail item.
        /// </summary>
        EMailAppointment GetEmailAppointment(int mailItemId);

        /// <summary>
        /// Recurrence details for the same mail item.
        /// </summary>
        RecurrenceInfo GetEmailAppointmentRecurrence(int mailItemId);

        /// <summary>
        /// appointmentId scopes the participant lookup.
        /// </summary>
        Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId);

        /// <summary>
        /// Gets an EMail as a stream in MIME format.
        /// </summary>
        Stream GetEmailDocumentAsMimeStream(int documentId);

        /// <summary>
        /// Fetches an EMailSOInfo by its own id.
        /// </summary>
        EMailSOInfo GetEMailSOInfo(int eMailSOInfoId);

        /// <summary>
        /// The returned accounts are the input for SyncEmailAccount and SyncEmailAccounts.
        /// </summary>
        SyncUserAccount[] GetReadySyncEmailAccounts();

        /// <summary>
        /// Single-account form of SyncEmailAccounts.
        /// </summary>
        void SyncEmailAccount(SyncUserAccount syncUserAccount);

        /// <summary>
        /// Batch form of SyncEmailAccount.
        /// </summary>
        void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts);

    }

    /// <summary>
    /// Audit fields shared by carried entities. Creation and update each have an Associate and a
    /// DateTime.
    /// </summary>
    public interface IEntityCarrier
    {
        /// <summary>
        /// The creator and the last updater are both typed as Associate.
        /// </summary>
        Associate CreatedBy { get; set; }
        /// <summary>
        /// Settable, like the other three members.
        /// </summary>
        Associate UpdatedBy { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        DateTime CreatedDate { get; set; }
        /// <summary>
        /// The same MinValue default applies here.
        /// </summary>
        DateTime UpdatedDate { get; set; }
    }

    /// <summary>
    /// Interface for the ZenreTix Web ErpSync Service
    /// </summary>
    [Agent("ErpSync Agent", "Interface for the ErpSync Agent. Services for the ERP Integration Services feature")]
    public interface IErpSyncAgent : IAgent
    {
        /// <summary>
        /// Create-then-save pattern, as in the other agents.
        /// </summary>
        ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity();

        /// <summary>
        /// Keep the returned entity.
        /// </summary>
        ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity);

        /// <summary>
        /// CanDeleteErpSyncConnectorEntity can be called first to check whether deletion is
        /// possible.
        /// </summary>
        void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId);

        /// <summary>
        /// Connections are addressed by erpConnectionId throughout this agent.
        /// </summary>
        ErpConnection GetConnection(int erpConnectionId);

        /// <summary>
        /// Keep the returned connection.
        /// </summary>
        ErpConnection SaveConnection(ErpConnection connection);

        /// <summary>
        /// Deletes by id.
        /// </summary>
        void DeleteConnection(int erpConnectionId);

        /// <summary>
        /// Keyed on a connector id, not a connection id.
        /// </summary>
        FieldMetadata[] GetConfigurationFields(int erpConnectorId);

        /// <summary>
        /// Returns the configuration as key/value pairs.
        /// </summary>
        StringDictionary GetErpConnectionConfigFields(int erpConnectionId);

        /// <summary>
        /// Returns a string array, not the new active state.
        /// </summary>
        string[] ToggleErpConnectionActive(int erpConnectionId);

        /// <summary>
        /// Tests a connection using its stored configuration.
        /// </summary>
        bool TestConnectionById(int erpConnectionId);

        /// <summary>
        /// Takes the configuration fields explicitly alongside the connection id.
        /// </summary>
        bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields);

        /// <summary>
        /// The connection ids are passed in priority order.
        /// </summary>
        bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds);

        /// <summary>
        /// direction is a plain int. The type does not restrict it to any range.
        /// </summary>
        void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// Answered per connection and per actor type.
        /// </summary>
        bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// Keyed on the CRM side, by actor type and entity id.
        /// </summary>
        ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId);

        /// <summary>
        /// fieldKeys selects which values are returned.
        /// </summary>
        string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys);

        /// <summary>
        /// Field metadata for creating a new actor of the given type.
        /// </summary>
        FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// Read counterpart of SaveConnectionListMappings.
        /// </summary>
        ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId);

        /// <summary>
        /// Keep the returned container.
        /// </summary>
        ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping);

        /// <summary>
        /// Connects a list on Shortcut Master or Person with an entity in the Erp System
        /// </summary>
        /// <param name="erpConnectionId">The erp Connection Id</param>
        /// <param name="erpActorType">The actor type</param>
        /// <param name="crmRecordId">The Crm list id or person id</param>
        /// <param name="crmActorType">The crm actor type </param>
        /// <param name="fieldValues">Contact and/or Address information</param>
        /// <param name="erpKey">The erp key of the external item</param>
        void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues);
        
        /// <summary>
        /// Connects a list on Shortcut Master or Person with an entity in the Erp System
        /// </summary>
        /// <param name="erpConnectionId">The erp Connection Id</param>
        /// <param name="erpActorType">The actor type</param>
        /// <param name="crmRecordId">The Crm list id or person id</param>
        /// <param name="crmActorType">The crm actor type </param>
        /// <param name="fieldValues">Contact and/or Address information</param>
        /// <param name="erpKey">The erp key of the external item</param>
        bool TryConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues);

        /// <summary>
        /// CRM-side values for a record.
        /// </summary>
        ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm);

        /// <summary>
        /// ERP-side values, addressed by the external string key.
        /// </summary>
        ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey);

        /// <summary>
        /// One mapping per connection and actor type.
        /// </summary>
        ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType);

        /// <summary>
        /// Creates only the link and returns a bool. It takes no field values.
        /// </summary>
        bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType);

        /// <summary>
        /// Breaks the link between the Shortcut Master Entitiy / Person and an external Erp entity / database record
        /// </summary>
        /// <param name="erpConnectionId">The ERP connection Id</param>
        /// <param name="crmRecordId">The Crm list id or person id</param>
        /// <param name="crmActorType">The crm actor type (Contact / Person)</param>
        bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType);

        /// <summary>
        /// erpFieldKeyValues supplies the field values for the new ERP record.
        /// </summary>
        bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues);

        /// <summary>
        /// Save an array of actor type mapping
        /// </summary>
        ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping);

        /// <summary>
        /// Returns void, so any result can only be reported by throwing.
        /// </summary>
        void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId);

        /// <summary>
        /// Used to call the Update Connection field API of the Erp Sync Plugin
        /// It forces the connection to re-read all the metadata that has changed
        /// </summary>
        bool UpdateConnectionFields(int erpConnectionId);

        /// <summary>
        /// Given an ERP connection and an ErpActorType, return the CrmActorType
        /// </summary>
        CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// Retrieves a summary of the Erp Connection's configuration.
        /// </summary>
        /// <returns>ErpSyncConnectionSummary object with extensive information about the connection's configruation</returns>
        ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId);

        /// <summary>
        /// Retrieves the ERP Sync Connector entity with the specified id from the database.
        /// </summary>
        /// <returns>Returns an ErpSyncConnectorEntity</returns>
        ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId);

        /// <summary>
        /// Returns a response code rather than a bool.
        /// </summary>
        ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId);

        /// <summary>
        /// Tests a connector plugin URL to verify that it is syncronizable
        /// </summary>
        /// <param name="url">URL of ERP Sync Plugin</param>
        /// <returns>An ErpSyncResponseCode</returns>
        ErpSyncResponseCode TestConnectorUrl(string url);

        /// <summary>
        /// Keep the returned default value.
        /// </summary>
        ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue);

        /// <summary>
        /// Keyed on an ERP field id.
        /// </summary>
        ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId);

        /// <summary>
        /// Returns a PluginResponse.
        /// </summary>
        PluginResponse SyncAll();

        /// <summary>
        /// Forced form of SyncAll.
        /// </summary>
        PluginResponse ForceSyncAll();

        /// <summary>
        /// internalKeyIds are int ids on the internal side.
        /// </summary>
        PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds);

        /// <summary>
        /// Same inputs as ForceResync.
        /// </summary>
        PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds);

        /// <summary>
        /// Returns void, unlike ForceResync, which returns a PluginResponse.
        /// </summary>
        void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds);

        /// <summary>
        /// External form, taking string keys plus an actor type.
        /// </summary>
        PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys);

        /// <summary>
        /// Same inputs as ForceResyncExternal.
        /// </summary>
        PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys);

        /// <summary>
        /// Reads the engine status.
        /// </summary>
        ErpSyncEngineStatus GetEngineStatus();

        /// <summary>
        /// run set to false stops the engine. The new status is returned.
        /// </summary>
        ErpSyncEngineStatus ChangeEngineStatus(bool run);

        /// <summary>
        /// Takes the interval as a TimeSpan.
        /// </summary>
        void ChangeEngineInterval(TimeSpan interval);
    }

    /// <summary>
    /// Carries extra fields as string key/value pairs.
    /// </summary>
    public interface IExtraFieldCarrier
    {
        /// <summary>
        /// Settable, so callers can replace the whole dictionary.
        /// </summary>
        StringDictionary ExtraFields { get; set; }
    }

    /// <summary>
    /// Interface for the favourite service
    /// </summary>
    [Agent("Favourite Agent", "Interface for the Favourite Agent. Agent used for retrieveing and setting favourites")]
    public interface IFavouriteAgent : IAgent
    {
        /// <summary>
        /// Favourites are keyed by table name, record id and associate id together.
        /// </summary>
        bool IsFavourite(string tableName, int recordId, int associateId);

        /// <summary>
        /// extraInfo is stored with the favourite as a string.
        /// </summary>
        void AddFavourite(string tableName, int recordId, int associateId, string extraInfo);

        /// <summary>
        /// Batch form of AddFavourite, applying the same extraInfo to every record.
        /// </summary>
        void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo);

        /// <summary>
        /// Returns the favourites of one associate for one table.
        /// </summary>
        Favourite[] GetFavourites(string tableName, int associateId);

        /// <summary>
        /// Removes by the same three-part key.
        /// </summary>
        void RemoveFavourite(string tableName, int recordId, int associateId);

        /// <summary>
        /// Clears one table for one associate.
        /// </summary>
        void RemoveAllFavourites(string tableName, int associateId);

        /// <summary>
        /// Returns a bool, presumably the state after the toggle, which the signature alone does
        /// not confirm.
        /// </summary>
        bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo);

        /// <summary>
        /// Removes favourites by their own ids rather than by the three-part key.
        /// </summary>
        void RemoveFavouritesById(int[] favouriteIds);
    }

    /// <summary>
    /// Interface for find service
    /// </summary>
    [Agent("Find Agent", "Interface for the Find Agent. Find functions")]
    public interface IFindAgent : IAgent
    {
        /// <summary>
        /// Saved criteria are addressed by storageType, providerName and storageKey. These three
        /// strings recur through this agent.
        /// </summary>
        CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns);

        /// <summary>
        /// context adds a fourth part to the address. The WithContext methods take it and the
        /// others do not.
        /// </summary>
        CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context);

        /// <summary>
        /// Replaces the saved restrictions for the address.
        /// </summary>
        void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Context form of SaveRestrictions.
        /// </summary>
        void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context);

        /// <summary>
        /// Saves a single group.
        /// </summary>
        void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context);

        /// <summary>
        /// Returns the saved groups.
        /// </summary>
        ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context);

        /// <summary>
        /// Read counterpart of SaveRestrictionGroups.
        /// </summary>
        ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context);

        /// <summary>
        /// Groups are addressed by an int rank within the address.
        /// </summary>
        ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);

        /// <summary>
        /// Returns the new group.
        /// </summary>
        ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context);

        /// <summary>
        /// Deletes by rank.
        /// </summary>
        void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);

        /// <summary>
        /// Saves the restrictions and returns the criteria in one call.
        /// </summary>
        CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns);

        /// <summary>
        /// Paged using pageSize and pageNumber. Which page number is the first is not shown here.
        /// </summary>
        FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber);

        /// <summary>
        /// Runs restrictions directly, without a storage key.
        /// </summary>
        FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber);

        /// <summary>
        /// desiredColumns selects the returned columns.
        /// </summary>
        FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber);

        /// <summary>
        /// Lists the restriction columns available.
        /// </summary>
        string[] GetAvailableRestrictionColumns(string storageType, string providerName);

        /// <summary>
        /// desiredColumnNames chooses the columns. Defaults fill in the rest.
        /// </summary>
        CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns);

        /// <summary>
        /// Context form of the method above.
        /// </summary>
        CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context);

        /// <summary>
        /// Adds ordering to FindFromRestrictionsColumns.
        /// </summary>
        FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber);

        /// <summary>
        /// Default columns for the address.
        /// </summary>
        ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey);

        /// <summary>
        /// Default ordering for the address.
        /// </summary>
        ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey);

        /// <summary>
        /// Returns the restrictions populated for the provider.
        /// </summary>
        ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Takes no provider name.
        /// </summary>
        ArchiveRestrictionInfo[] PopulateRestrictionValues(ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Derives default columns from the restrictions.
        /// </summary>
        ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Derives default ordering from the columns.
        /// </summary>
        ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns);

        /// <summary>
        /// Note that orderBy comes after the paging arguments here.
        /// </summary>
        FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy);

        /// <summary>
        /// extraRestrictions are supplied alongside those stored at the address.
        /// </summary>
        FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber);

        /// <summary>
        /// orderBy comes last in this signature.
        /// </summary>
        FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy);

        /// <summary>
        /// The methods ending in 2 take restrictions, columns and ordering as single strings
        /// instead of typed arrays.
        /// </summary>
        void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions);

        /// <summary>
        /// String form of SaveRestrictionsWithContext.
        /// </summary>
        void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context);

        /// <summary>
        /// staticColumns is also a single string in this form.
        /// </summary>
        CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns);

        /// <summary>
        /// String form of FindFromRestrictions.
        /// </summary>
        FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber);

        /// <summary>
        /// String form of FindFromRestrictionsColumns.
        /// </summary>
        FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber);

        /// <summary>
        /// String form of FindFromRestrictionsColumnsOrderBy.
        /// </summary>
        FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber);

        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions.
        /// </summary>
        ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions);

        /// <summary>
        /// String form of FindOrderBy.
        /// </summary>
        FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy);

        /// <summary>
        /// String form of FindWithExtraRestrictions.
        /// </summary>
        FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber);
    }


    /// <summary>
    /// Interface for the ZenreTix Web External Applications service
    /// </summary>
    [Agent("ForeignSystem Agent", "Interface for the ForeignSystem Agent. Collection of all services that works with Foreign key data (Key/Value pairs)")]
    public interface IForeignSystemAgent : IAgent
    {
        /// <summary>
        /// Create-then-save pattern, as in the other agents.
        /// </summary>
        ForeignAppEntity CreateDefaultForeignAppEntity();

        /// <summary>
        /// Keep the returned entity.
        /// </summary>
        ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity);

        /// <summary>
        /// Deletes by id.
        /// </summary>
        void DeleteForeignAppEntity(int foreignAppEntityId);

        /// <summary>
        /// Looks up by id. GetAppByName looks up by name.
        /// </summary>
        ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId);

        /// <summary>
        /// Looks up by application name.
        /// </summary>
        ForeignAppEntity GetAppByName(string applicationName);

        /// <summary>
        /// Returns all devices of the application.
        /// </summary>
        ForeignDevice[] GetApplicationDevices(string applicationName);

        /// <summary>
        /// Matches on device name only.
        /// </summary>
        ForeignDevice GetDeviceByName(string applicationName, string deviceName);

        /// <summary>
        /// deviceIdentifier distinguishes devices that share a name.
        /// </summary>
        ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Returns the added device.
        /// </summary>
        ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Keep the returned device.
        /// </summary>
        ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice);

        /// <summary>
        /// Deletes by the three-part name key.
        /// </summary>
        void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Keys are addressed by application, device, key name, table and record.
        /// </summary>
        ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId);

        /// <summary>
        /// Returns only the key value as a string.
        /// </summary>
        string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId);

        /// <summary>
        /// Adds deviceIdentifier to the key address.
        /// </summary>
        ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);

        /// <summary>
        /// Identifier form of GetKeyValue.
        /// </summary>
        string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);

        /// <summary>
        /// Returns the added key.
        /// </summary>
        ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Keep the returned key.
        /// </summary>
        ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier);

        /// <summary>
        /// Deletes by the full name-based address.
        /// </summary>
        void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId);

        /// <summary>
        /// Reverse lookup from a value, scoped to a table.
        /// </summary>
        ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName);

        /// <summary>
        /// Identifier form of GetKeyByValue.
        /// </summary>
        ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName);

        /// <summary>
        /// Returns all foreign keys on one entity as key/value pairs.
        /// </summary>
        StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId);

        /// <summary>
        /// Looks up a device by id.
        /// </summary>
        ForeignDevice GetForeignDevice(int foreignDeviceId);

        /// <summary>
        /// Keep the returned device.
        /// </summary>
        ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName);

        /// <summary>
        /// Takes the device object, not an id.
        /// </summary>
        void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName);

        /// <summary>
        /// Deletes a specific key object within its full address.
        /// </summary>
        void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);

        /// <summary>
        /// Gets a ForeignKey array based on the application and device (general).
        /// </summary>
        ForeignKey[] GetDeviceKeys(string applicationName, string deviceName);

        /// <summary>
        /// Gets a ForeignKey array based on the application (general).
        /// </summary>
        ForeignKey[] GetApplicationKeys(string applicationName);

        /// <summary>
        /// Gets a ForeignKey array based on the application, device and deviceIdentifier. (specific).
        /// </summary>
        ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier); 

        /// <summary>
        /// Gets a ForeignKey array based on the application, device, deviceIdentifier and tableName. (specific).
        /// </summary>
        ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName);

        /// <summary>
        /// Gets a ForeignKey array based on the application, device, deviceIdentifier, tableName and recordId. (specific).
        /// </summary>
        ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId);
    }


    /// <summary>
    /// Interface for the free text system methods
    /// </summary>
    [Agent("FreeText Agent", "Interface for the FreeText Agent. This agent can be used to manage the free text system")]
    public interface IFreeTextAgent : IAgent
    {
        /// <summary>
        /// Returns the current free-text settings and state.
        /// </summary>
        FreeText GetStatus();

        /// <summary>
        /// Turns the free-text system on or off.
        /// </summary>
        void SetEnabled(bool enabled);

        /// <summary>
        /// Sets the auto-enable flag for travel areas.
        /// </summary>
        void SetAutoEnableTravelAreas(bool autoEnable);

        /// <summary>
        /// One-word and multi-word searches use separately set operators.
        /// </summary>
        void SetSingleWordOperator(FreeTextOperator freeTextOperator);

        /// <summary>
        /// Operator used for multi-word searches.
        /// </summary>
        void SetMultiWordOperator(FreeTextOperator freeTextOperator);

        /// <summary>
        /// Returns words only. Ids for DeleteStopWordsById are not part of this result.
        /// </summary>
        string[] GetStopWordList();

        /// <summary>
        /// Takes a single string, not an array.
        /// </summary>
        void AddWords(string stopWords);

        /// <summary>
        /// Deletes by id, not by word.
        /// </summary>
        void DeleteStopWordsById(int[] stopWordIds);

        /// <summary>
        /// countWords is the number of suggestions requested.
        /// </summary>
        MDOListItem[] GetSuggestedStopWords(int countWords);

        /// <summary>
        /// runAsBatch selects batch execution, and a BatchTaskInfo is returned.
        /// </summary>
        BatchTaskInfo RegenerateIndex(bool runAsBatch);
    }
}
