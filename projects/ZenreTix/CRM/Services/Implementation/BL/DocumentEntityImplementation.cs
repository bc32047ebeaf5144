/*
 * Serves the document agent by moving each document between a DocumentEntity carrier and a
 * DocumentEntityDataContainer, which wraps the document entity together with its appointment row
 * and its field helpers. Reads and writes of the record go through
 * PopulateCarrierFromDataContainer and PopulateDataContainerFromCarrier. Table and field read
 * rights decide what a caller gets back. Content operations look up a PhysicalDocument by document
 * id and hand the work to its plugin. Storing content saves a new document first so that it has an
 * id. The template-variable methods build a TemplateVariables set from record ids plus custom
 * tags, then run a Generator over either a string or a template stream; merged results are stored
 * through SetDocumentStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.MailSanitization;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic of the document agent: the document record (a document row with its
    /// appointment), its physical content kept by the document plugins, and the templates and
    /// template variables documents are made from.
    /// </summary>
    public class DocumentEntityImplementation : EntityImplementation<DocumentEntity>
    {
        /// <summary>
        /// The return types a server-side call can handle when the caller names none.
        /// </summary>
        static readonly string[] ServerReturnTypes = { ReturnType.None.ToString(), ReturnType.Message.ToString() };

        #region Standard services
        public override DocumentEntity CreateDefault()
        {
            // AllDefaults fills the new container, but nothing is saved; the carrier keeps the id
            // of an unsaved document.
            DocumentEntityDataContainer container = DocumentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.AllDefaults);
            DocumentEntity carrier = new DocumentEntity();
            PopulateCarrierFromDataContainer(carrier, container);
            return carrier;
        }

        /// <summary>
        /// A DocumentId of 0 inserts a new document; any other id updates the stored one. Returns
        /// the stored document as the caller may read it, or null when the caller may not.
        /// </summary>
        public override DocumentEntity Save(DocumentEntity documentEntity)
        {
            // A new document starts from blank values so that the carrier's values are the ones
            // put in. Defaults for fields that cannot be blank are applied only afterwards, and
            // only for a new document.
            DocumentEntityDataContainer container = documentEntity.DocumentId == 0
                ? DocumentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.BlankValues)
                : DocumentEntityDataContainer.GetDataContainerFromId(documentEntity.DocumentId);

            PopulateDataContainerFromCarrier(container, documentEntity);
            if (documentEntity.DocumentId == 0)
                container.SetDefaults(DefaulterStrategy.CannotBeBlank);
            container.Save();

            // The read right is checked on the row as it was saved, so a caller can store a
            // document that it is then not allowed to see.
            if (!container.MainRow.Sentries.TableRight(container.MainRow.TableInfo).CanDo(ETableRight.Read))
                return null;

            // A fresh carrier is filled from the stored container, because values the caller sent
            // for fields it may not read are not passed back to it.
            documentEntity = new DocumentEntity();
            PopulateCarrierFromDataContainer(documentEntity, container);
            return documentEntity;
        }

        public override void Delete(int documentEntityId)
        {
            // The container's Delete removes the plugin content before it removes the record.
            DocumentEntityDataContainer container = DocumentEntityDataContainer.GetDataContainerFromId(documentEntityId);
            container.Delete();
        }

        /// <summary>
        /// Null for id 0, for an id with no stored document and when the caller may not read it.
        /// </summary>
        public DocumentEntity GetFromId(int documentEntityId)
        {
            // Id 0 is the id of an unsaved document, so no lookup is made for it.
            if (documentEntityId == 0)
                return null;

            DocumentEntityDataContainer container = DocumentEntityDataContainer.GetDataContainerFromId(documentEntityId);
            // A missing container or main row, a row that is still new (the id is not stored), or
            // a missing table read right all give null.
            if (container == null || container.MainRow == null || container.MainRow.IsNew || !container.MainRow.Sentries.CanTableDo(container.MainRow.TableInfo, ETableRight.Read))
                return null;

            DocumentEntity carrier = new DocumentEntity();
            PopulateCarrierFromDataContainer(carrier, container);
            return carrier;
        }

        /// <summary>
        /// The document as the entity layer holds it, with the carrier's values put in (not saved).
        /// </summary>
        public CRM.Entities.Document GetDocument(DocumentEntity documentEntity)
        {
            // This follows the same choice of container as Save, but it applies no defaults and
            // saves nothing.
            DocumentEntityDataContainer container = documentEntity.DocumentId == 0
                ? DocumentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.BlankValues)
                : DocumentEntityDataContainer.GetDataContainerFromId(documentEntity.DocumentId);
            PopulateDataContainerFromCarrier(container, documentEntity);
            return container.Document;
        }

        public StringDictionary ValidateDocumentEntity(DocumentEntity documentEntity)
        {
            CRM.Entities.Document document = GetDocument(documentEntity);
            // The validation runs asynchronously and is waited on here; its dictionary is turned
            // into a StringDictionary for the caller.
            return StringDictionary.FromDictionary(SafeBlockingTasks.SafeBlock(() => document.ValidateAsync(CancellationToken.None)));
        }

        /// <summary>
        /// A new document made from a suggested document of a sale or project guide: its template,
        /// name and header come from the suggestion.
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            DocumentEntity carrier = CreateDefault();
            // A suggestion id that is not stored gives a new row, and then the plain default
            // document is returned.
            SuggestedDocumentRow suggestion = new SuggestedDocumentRow.IdxSuggestedDocumentId(suggestedDocumentId).ToSuggestedDocumentRow();
            if (suggestion.IsNew)
                return carrier;
            carrier.SuggestedDocumentId = suggestion.SuggestedDocumentId;
            carrier.Header = suggestion.Header;
            carrier.OurRef = suggestion.OurRef;
            // The suggestion's template is used only when it names one; otherwise the default
            // template stays.
            if (suggestion.DocTmplId != 0)
                carrier.DocumentTemplate = DocumentTemplateImplementation.GetDocumentTemplate(suggestion.DocTmplId);
            return carrier;
        }
        #endregion

        #region Carrier and container
        public void PopulateCarrierFromDataContainer(DocumentEntity carrier, DocumentEntityDataContainer dataContainer)
        {
            // The pre and post hooks run around the field copying, so an override sees the carrier
            // both before and after it is filled.
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);
            DocumentRow row = dataContainer.MainRow;
            var ti = row.DocumentTableInfo;

            // The table right is set first, whatever field rights follow.
            carrier.TableRight = row.Sentries.TableRight(row.TableInfo);

            // Each field is copied only when HandleFieldRights allows reading it; a field that may
            // not be read stays at the carrier's default value.
            if (HandleFieldRights("DocumentId", carrier, row.Sentries, ti.DocumentId, typeof(int), EFieldRight.Read, true))
                carrier.DocumentId = row.DocumentId;
            if (HandleFieldRights("Name", carrier, row.Sentries, ti.Name, typeof(string), EFieldRight.Read, true))
                carrier.Name = ConvertStringToString(row.Name);
            if (HandleFieldRights("Header", carrier, row.Sentries, ti.Header, typeof(string), EFieldRight.Read, true))
                carrier.Header = ConvertStringToString(row.Header);
            if (HandleFieldRights("OurRef", carrier, row.Sentries, ti.OurRef, typeof(string), EFieldRight.Read, true))
                carrier.OurRef = ConvertStringToString(row.OurRef);
            if (HandleFieldRights("YourRef", carrier, row.Sentries, ti.YourRef, typeof(string), EFieldRight.Read, true))
                carrier.YourRef = ConvertStringToString(row.YourRef);
            if (HandleFieldRights("Attention", carrier, row.Sentries, ti.Attention, typeof(string), EFieldRight.Read, true))
                carrier.Attention = ConvertStringToString(row.Attention);
            if (HandleFieldRights("CreatedDate", carrier, row.Sentries, ti.Registered, typeof(DateTime), EFieldRight.Read, true))
                carrier.CreatedDate = row.Registered;
            if (HandleFieldRights("UpdatedDate", carrier, row.Sentries, ti.Updated, typeof(DateTime), EFieldRight.Read, true))
                carrier.UpdatedDate = row.Updated;
            if (HandleFieldRights("ExternalRef", carrier, row.Sentries, ti.Extref, typeof(string), EFieldRight.Read, true))
                carrier.ExternalRef = ConvertStringToString(row.Extref);
            if (HandleFieldRights("Snum", carrier, row.Sentries, ti.Snum, typeof(int), EFieldRight.Read, true))
                carrier.Snum = row.Snum;
            // Lock semantics, like Type further down, are copied without a field-right check.
            carrier.LockSemantics = dataContainer.Document.LockSemantics;

            // An associate id of 0 means no associate, so CreatedBy and UpdatedBy stay unset.
            if (row.RegisteredAssociateId != 0)
                carrier.CreatedBy = AssociateImplementation.GetAssociate(row.RegisteredAssociateId);
            if (row.UpdatedAssociateId != 0)
                carrier.UpdatedBy = AssociateImplementation.GetAssociate(row.UpdatedAssociateId);

            TextRow text = dataContainer.Document.DocumentText;
            // A document without a text row gets an empty description, not null.
            carrier.Description = text != null ? ConvertStringToString(text.Text) : "";

            // The document's place in the diary: its appointment holds the owner, the links to
            // contact, person, project and sale, the date, the template and the status.
            AppointmentRow appointment = dataContainer.AppointmentRow;
            // The appointment is null when the document has none; then the date, the status, the
            // links and the template all stay unset.
            if (appointment != null)
            {
                var ati = appointment.AppointmentTableInfo;
                if (HandleFieldRights("Date", carrier, appointment.Sentries, ati.DoBy, typeof(DateTime), EFieldRight.Read, true))
                    carrier.Date = appointment.DoBy;
                if (HandleFieldRights("Completed", carrier, appointment.Sentries, ati.Status, typeof(ActivityStatus), EFieldRight.Read, true))
                    carrier.Completed = AppointmentRow.GetCompletedStatus(appointment.Status);
                if (HandleFieldRights("ActiveLinks", carrier, appointment.Sentries, ati.ActiveLinks, typeof(int), EFieldRight.Read, true))
                    carrier.ActiveLinks = ConvertUIntToInt(appointment.ActiveLinks);
                if (HandleFieldRights("SuggestedDocumentId", carrier, appointment.Sentries, ati.SuggestedDocumentId, typeof(int), EFieldRight.Read, true))
                    carrier.SuggestedDocumentId = appointment.SuggestedDocumentId;
                carrier.Type = appointment.Type;

                if (appointment.AssociateId != 0)
                    carrier.Associate = AssociateImplementation.GetAssociate(appointment.AssociateId);
                if (appointment.ContactId != 0)
                    carrier.Contact = ContactImplementation.GetContact(appointment.ContactId);
                if (appointment.PersonId != 0)
                    carrier.Person = PersonImplementation.GetPerson(appointment.PersonId);
                if (appointment.ProjectId != 0)
                    carrier.Project = ProjectImplementation.GetProject(appointment.ProjectId);
                if (appointment.SaleId != 0)
                    carrier.Sale = SaleImplementation.GetSale(appointment.SaleId);
                // TaskIdx holds the document template id; PopulateDataContainerFromCarrier writes
                // the template id back into it.
                if (appointment.TaskIdx != 0)
                    carrier.DocumentTemplate = DocumentTemplateImplementation.GetDocumentTemplate(appointment.TaskIdx);
            }

            // An existing dictionary is reused but cleared, so keys from an earlier fill do not
            // remain.
            carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
            carrier.UserDefinedFields.Clear();
            if (dataContainer.UdefHelper != null)
            {
                foreach (string key in dataContainer.UdefHelper.ProgIds)
                {
                    // Each user-defined field is turned into a string. When it has a field right,
                    // that right is published under both the UserDefinedFields and the
                    // CustomFields prefixes, with no length limit (-1).
                    carrier.UserDefinedFields.Add(key, dataContainer.UdefHelper.ConvertSpecificTypeToString(key, dataContainer.UdefHelper[key]));
                    FieldRight udefFieldRight = dataContainer.UdefHelper.GetFieldRight(key);
                    if (udefFieldRight != null)
                    {
                        AddFieldProperty("UserDefinedFields." + key, carrier, GetFieldProperty(udefFieldRight, typeof(string), -1));
                        AddFieldProperty("CustomFields." + key, carrier, GetFieldProperty(udefFieldRight, typeof(string), -1));
                    }
                }
            }

            // As with the user-defined fields, the dictionary is cleared and then refilled with
            // each extra field's encoded string.
            carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
            carrier.ExtraFields.Clear();
            if (dataContainer.ExtraFields != null)
            {
                foreach (string name in dataContainer.ExtraFields.Names)
                    carrier.ExtraFields.Add(name, dataContainer.ExtraFields.Encode(name));
            }

            // Publishing and visible-for values are copied only when their helpers exist.
            if (dataContainer.Document.PublishHelper != null)
                PopulatePublishFromContainer(dataContainer.Document.PublishHelper, carrier);
            if (dataContainer.VisibleForHelper != null)
                PopulateVisibleForOnCarrier(carrier, dataContainer.VisibleForHelper);

            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        public void PopulateDataContainerFromCarrier(DocumentEntityDataContainer dataContainer, DocumentEntity carrier)
        {
            // Write side of the carrier mapping. The pre and post hooks run around it, and nothing
            // is saved here.
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);
            DocumentRow row = dataContainer.MainRow;

            // These fields are overwritten on every call, so a carrier that leaves one out changes
            // the stored value.
            row.Name = ConvertStringToString(carrier.Name);
            row.Header = ConvertStringToString(carrier.Header);
            row.OurRef = ConvertStringToString(carrier.OurRef);
            row.YourRef = ConvertStringToString(carrier.YourRef);
            row.Attention = ConvertStringToString(carrier.Attention);
            // The external reference belongs to the plugin that keeps the content. It is set when
            // the content is stored, and it is taken from the carrier only for a new document.
            row.Snum = carrier.Snum;
            // The external reference belongs to the plugin that keeps the content; it is set when
            // the content is stored, and only taken from the carrier for a new document.
            if (row.IsNew && !string.IsNullOrEmpty(carrier.ExternalRef))
                row.Extref = carrier.ExternalRef;
            // The lock semantics are set on the entity itself, not on the row.
            dataContainer.Document.LockSemantics = carrier.LockSemantics;

            // A null description leaves the stored text as it is; an empty string clears it.
            if (carrier.Description != null && dataContainer.Document.DocumentText != null)
                dataContainer.Document.DocumentText.Text = carrier.Description;

            AppointmentRow appointment = dataContainer.AppointmentRow;
            if (appointment != null)
            {
                // DateTime.MinValue means no date was given, so the appointment keeps its date.
                if (carrier.Date != DateTime.MinValue)
                    appointment.DoBy = carrier.Date;
                // The status comes only from Completed, with invitation and assignment status both
                // None.
                appointment.Status = AppointmentRow.GetAppointmentStatus(InvitationStatus.None, AssignmentStatus.None, carrier.Completed);
                // Without an associate on the carrier the owner stays (a new document's owner comes from the defaults).
                if (carrier.Associate != null)
                    appointment.AssociateId = carrier.Associate.AssociateId;
                // A null link clears the stored link to 0, so a carrier without a contact, person,
                // project or sale detaches the document from it.
                appointment.ContactId = carrier.Contact != null ? carrier.Contact.ContactId : 0;
                appointment.PersonId = carrier.Person != null ? carrier.Person.PersonId : 0;
                appointment.ProjectId = carrier.Project != null ? carrier.Project.ProjectId : 0;
                appointment.SaleId = carrier.Sale != null ? carrier.Sale.SaleId : 0;
                appointment.TaskIdx = carrier.DocumentTemplate != null ? carrier.DocumentTemplate.DocumentTemplateId : 0;
                appointment.SuggestedDocumentId = carrier.SuggestedDocumentId;
                // The new document's archive is the plugin its template keeps documents in.
                if (row.IsNew && carrier.DocumentTemplate != null)
                    row.ArchiveProvider = new DocumentTemplateInfo(carrier.DocumentTemplate.DocumentTemplateId).DocumentStoredInPluginId;
            }

            if (dataContainer.UdefHelper != null && carrier.UserDefinedFields != null)
            {
                // Only keys that the helper knows are written. Unknown carrier keys are ignored,
                // and fields that the carrier leaves out keep their values.
                foreach (string key in carrier.UserDefinedFields.Keys.Intersect(dataContainer.UdefHelper.ProgIds))
                    dataContainer.UdefHelper[key] = carrier.UserDefinedFields[key];
            }
            if (dataContainer.ExtraFields != null && carrier.ExtraFields != null)
            {
                // Extra fields follow the same rule, and each value is parsed from the encoded
                // string that the read side produced.
                foreach (string key in carrier.ExtraFields.Keys.Intersect(dataContainer.ExtraFields.Names))
                    dataContainer.ExtraFields.Parse(key, carrier.ExtraFields[key]);
            }
            if (dataContainer.Document.PublishHelper != null)
                PopulatePublishFromCarrier(dataContainer.Document.PublishHelper, carrier);
            if (dataContainer.VisibleForHelper != null)
                PopulateVisibleForOnDataContainer(dataContainer.VisibleForHelper, carrier);

            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }
        #endregion

        #region Document content
        static PhysicalDocument GetPhysicalDocument(int documentId)
        {
            // Every content operation gets a new PhysicalDocument for the id; nothing is cached
            // between calls.
            return PhysicalDocument.GetDocument(documentId);
        }

        /// <summary>
        /// Throws when the caller may not read the document, or the document does not exist.
        /// </summary>
        public void VerifyGetDocumentStream(int documentId)
        {
            // A lookup of an id that is not stored gives a new row, which is reported as not
            // existing.
            DocumentRow row = new DocumentRow.IdxDocumentId(documentId).ToDocumentRow();
            if (row.IsNew)
                throw new SoIllegalOperationException("Document " + documentId + " does not exist", true);
            if (!row.Sentries.CanTableDo(row.TableInfo, ETableRight.Read))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
        }

        public Stream GetDocumentStream(int documentId)
        {
            VerifyGetDocumentStream(documentId);
            // The existence and read checks run before the plugin is asked for any content.
            return GetPhysicalDocument(documentId).LoadDocumentStream();
        }

        /// <summary>
        /// The content with unsafe markup taken out of HTML documents; others are returned as they are.
        /// </summary>
        public Stream GetSanitizedDocumentStream(int documentId)
        {
            VerifyGetDocumentStream(documentId);
            PhysicalDocument document = GetPhysicalDocument(documentId);
            return Sanitize(document.DocumentInfo.Name, document.LoadDocumentStream());
        }

        static Stream Sanitize(string fileName, Stream stream)
        {
            // The extension is compared in lower case, so "Offer.HTML" is sanitized and
            // "Offer.txt" is returned unchanged. A null name gives an empty extension, which is
            // never sanitized.
            string extension = Path.GetExtension(fileName ?? string.Empty).ToLowerInvariant();
            if (stream == null || (extension != ".htm" && extension != ".html"))
                return stream;
            // The input stream is disposed here and a new stream is returned. The text is read
            // with byte-order-mark detection and written back as UTF-8 without a byte order mark.
            using (stream)
            using (var reader = new StreamReader(stream, Encoding.UTF8, true))
                return new MemoryStream(Encoding.UTF8.GetBytes(MailSanitizer.Default.GetSanitizedDocument(reader.ReadToEnd())));
        }

        public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            // Only the carrier's DocumentId is used.
            return GetDocumentStream(documentEntity.DocumentId);
        }

        public DocumentPreview GetPreviewDocumentStream(int documentId)
        {
            // The preview goes through the sanitizing path, so HTML content loses its unsafe
            // markup.
            return GetPreview(documentId, GetSanitizedDocumentStream(documentId));
        }

        public DocumentPreview GetUnsanitizedPreviewDocumentStream(int documentId)
        {
            // The content is previewed as stored, with no sanitizing.
            return GetPreview(documentId, GetDocumentStream(documentId));
        }

        static DocumentPreview GetPreview(int documentId, Stream stream)
        {
            // The physical document is loaded again here to get its name; the stream itself comes
            // from the caller.
            PhysicalDocument document = GetPhysicalDocument(documentId);
            DocumentPreview preview = DocumentPreviewImplementation.CreateDefault();
            preview.Name = document.DocumentInfo.Name;
            // Type is the extension without its dot: "Offer.docx" gives "docx".
            preview.Type = Path.GetExtension(document.DocumentInfo.Name ?? string.Empty).TrimStart('.');
            // A null stream previews as empty content with Size 0. The stream is disposed after it
            // is copied into the byte array.
            using (Stream content = stream ?? new MemoryStream())
            {
                preview.Stream = content.ToByteArray();
            }
            preview.Size = preview.Stream.Length;
            return preview;
        }

        /// <summary>
        /// Stores new content for a document: saves the document first when it is new, then
        /// hands the stream to its plugin. Without overwriteExistingData, a document that
        /// already has content keeps it.
        /// </summary>
        public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            // The content counts as the document's first only when the carrier has not been saved
            // yet.
            return SetDocumentStream(documentEntity, stream, overwriteExistingData, documentEntity.DocumentId == 0);
        }

        /// <summary>
        /// isNew: the content is the document's first (a new physical document, under a file name of its own in the archive).
        /// </summary>
        DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData, bool isNew)
        {
            // A new document is saved first, because the plugin works by document id.
            if (documentEntity.DocumentId == 0)
                documentEntity = Save(documentEntity);
            PhysicalDocument document = GetPhysicalDocument(documentEntity.DocumentId);
            // Existing content is kept, and the stored document is read back without touching the
            // plugin.
            if (!isNew && !overwriteExistingData && document.Exists)
                return GetFromId(documentEntity.DocumentId);
            // The plugin must register a new document (see CreatePhysical) before its content can
            // be saved.
            if (isNew)
                CreatePhysical(document);
            // A null stream is stored as empty content. The plugin may answer only with the
            // server-side return types.
            ReturnInfo result = document.SaveDocumentStream(stream ?? new MemoryStream(), ServerReturnTypes, isNew);
            // Only a failure that carries a message raises an exception; a successful result, or
            // no result at all, falls through to the read-back.
            if (result != null && !result.Success && !string.IsNullOrEmpty(result.Value))
                throw new SoException(result.Value, true);
            return GetFromId(documentEntity.DocumentId);
        }

        /// <summary>
        /// Registers a new document with its plugin and keeps the reference it gets.
        /// </summary>
        static void CreatePhysical(PhysicalDocument document)
        {
            string fileName = document.DocumentInfo.Name;
            // The plugin may change fileName through the ref parameter. The value it returns is
            // the external reference.
            string externalReference = document.CreateDocument(ref fileName);
            DocumentRow row = new DocumentRow.IdxDocumentId(document.DocumentInfo.DocumentId).ToDocumentRow();
            // The row is read fresh by id and is saved only when the plugin gave a non-empty
            // reference that differs from the stored one.
            if (!string.IsNullOrEmpty(externalReference) && externalReference != row.Extref)
            {
                row.Extref = externalReference;
                row.Save();
            }
        }

        public DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream)
        {
            // Id 0 starts from an unsaved default document, which SetDocumentStream saves. An id
            // that is not stored, or that the caller may not read, throws.
            DocumentEntity documentEntity = documentId == 0 ? CreateDefault() : GetFromId(documentId);
            if (documentEntity == null)
                throw new SoIllegalOperationException("Document " + documentId + " does not exist", true);
            return SetDocumentStream(documentEntity, stream, true);
        }

        /// <summary>
        /// Makes the document's content from its template (no tags put in) and returns a stream of it.
        /// </summary>
        public Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
        {
            // A new document is saved before the template is checked.
            if (documentEntity.DocumentId == 0)
                documentEntity = Save(documentEntity);
            if (documentEntity.DocumentTemplate == null)
                throw new SoIllegalOperationException("The document has no template", true);
            // A template that cannot be loaded is stored as empty content. The template stream is
            // disposed once it has been stored.
            using (Stream template = PhysicalDocument.LoadDocumentTemplateStream(documentEntity.DocumentTemplate.DocumentTemplateId, null) ?? new MemoryStream())
                SetDocumentStream(documentEntity, template, overwriteExistingData);
            // The returned stream is loaded again from the plugin, so it holds what was actually
            // stored.
            return GetDocumentStream(documentEntity.DocumentId);
        }

        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            // This is the same existence and read check as for loading content.
            VerifyGetDocumentStream(documentId);
            return GetPhysicalDocument(documentId).GetDocumentUrl(versionId, writeableUrl);
        }

        public long GetDocumentLength(int documentId, string versionId)
        {
            VerifyGetDocumentStream(documentId);
            return GetPhysicalDocument(documentId).GetLength(versionId);
        }

        /// <summary>
        /// Deletes the content only; the document record stays.
        /// </summary>
        public ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            // When no return types are given, the plugin gets the server-side ones.
            return GetPhysicalDocument(documentId).Delete(allowedReturnType ?? ServerReturnTypes);
        }

        /// <summary>
        /// Renames the stored content; the new name (with the old extension) is kept on the
        /// document record. Null when the plugin refuses.
        /// </summary>
        public string RenameDocument(int documentId, string newFilename)
        {
            PhysicalDocument document = GetPhysicalDocument(documentId);
            // The old extension is kept: renaming "Offer.docx" to "Final" asks the plugin for
            // "Final.docx".
            string name = newFilename + Path.GetExtension(document.DocumentInfo.Name ?? string.Empty);
            string result = document.Rename(name);
            // A null or empty answer from the plugin leaves the record's name unchanged.
            if (string.IsNullOrEmpty(result))
                return null;
            DocumentRow row = new DocumentRow.IdxDocumentId(documentId).ToDocumentRow();
            // The record stores the name the plugin returned, which may differ from the one
            // requested.
            row.Name = result;
            row.Save();
            return result;
        }
        #endregion

        #region Locking, versions, properties and commands
        public CheckoutInfo GetCheckoutState(int documentId)
        {
            // This call and those below pass straight to the document's plugin, with their
            // arguments as given.
            return GetPhysicalDocument(documentId).GetCheckoutState();
        }

        public ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return GetPhysicalDocument(documentId).Checkout(allowedReturnTypes);
        }

        public ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            return GetPhysicalDocument(documentId).Checkin(allowedReturnTypes, versionDescription, versionExtraFields);
        }

        public ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return GetPhysicalDocument(documentId).UndoCheckout(allowedReturnTypes);
        }

        public VersionInfo[] GetVersionList(int documentId)
        {
            return GetPhysicalDocument(documentId).GetVersionList();
        }

        public StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            return StringDictionary.FromDictionary(GetPhysicalDocument(documentId).GetDocumentProperties(requestedProperties));
        }

        public CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            return GetPhysicalDocument(documentId).GetDocumentCommands(allowedReturnTypes);
        }

        public ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            // Null additional data is passed on as an empty array.
            return GetPhysicalDocument(documentId).ExecuteDocumentCommand(versionId, allowedReturnTypes, command, additionalData ?? new string[0]);
        }

        /// <summary>
        /// The installed document plugins: id to name.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            // Plugin ids become string keys.
            var list = new StringDictionary();
            foreach (var pair in PhysicalDocument.GetPluginList())
                list.Add(pair.Key.ToString(), pair.Value);
            return list;
        }

        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            return StringDictionary.FromDictionary(PhysicalDocument.GetPluginCapabilities(pluginId));
        }
        #endregion

        #region Templates
        public Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            // The asynchronous load is waited on. A template that cannot be loaded gives an empty
            // stream rather than null.
            return SafeBlockingTasks.SafeBlock(() => PhysicalDocument.LoadDocumentTemplateStreamAsync(templateName, allowPersonal, uiCulture, CancellationToken.None)) ?? new MemoryStream(new byte[0]);
        }

        public Stream GetSanitizedTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            return SafeBlockingTasks.SafeBlock(() => DocumentEntityHelper.GetSanitizedTemplateStreamAsync(templateName, allowPersonal, uiCulture, CancellationToken.None));
        }

        public Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            // As with a template loaded by name, a missing template gives an empty stream.
            return PhysicalDocument.LoadDocumentTemplateStream(templateId, uiCulture) ?? new MemoryStream(new byte[0]);
        }

        public Stream GetSanitizedTemplateStreamFromId(int templateId, string uiCulture)
        {
            // Whether the template is sanitized depends on the extension of its external
            // reference.
            return Sanitize(new DocumentTemplateInfo(templateId).ExternalReference, GetTemplateStreamFromId(templateId, uiCulture));
        }

        /// <summary>
        /// Stores a template file by name, as the current user's personal copy or as a shared one.
        /// </summary>
        public void SetTemplateStream(string filename, bool personal, Stream stream)
        {
            // The template is looked up by file name and scope, and its asynchronous save is
            // waited on.
            SafeBlockingTasks.SafeBlock(() => PhysicalDocumentTemplate.GetDocumentTemplate(filename, personal).SaveAsync(stream, CancellationToken.None));
        }

        public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            // Template storage is left to DocumentTemplateEntityImplementation.
            return DocumentTemplateEntityImplementation.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId);
        }
        #endregion

        #region Template variables
        /// <summary>
        /// The tag values for the given records, with the custom tags (name to value) put in
        /// over them.
        /// </summary>
        static TemplateVariables GetTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, IEnumerable<KeyValuePair<string, string>> customTags)
        {
            var tags = new TemplateVariables(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId);
            // Null custom tags leave the record values alone.
            if (customTags != null)
                foreach (var tag in customTags)
                    tags.SetValue(tag.Key, tag.Value);
            return tags;
        }

        static IEnumerable<KeyValuePair<string, string>> Pairs(string[] customTags, string[] customValues)
        {
            if (customTags == null || customValues == null)
                yield break;
            // Tags and values are paired by position up to the shorter array. With three tags and
            // two values, the third tag is dropped.
            for (int i = 0; i < Math.Min(customTags.Length, customValues.Length); i++)
                yield return new KeyValuePair<string, string>(customTags[i], customValues[i]);
        }

        public string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            // Without custom tags, this is the StringDictionary variant with null.
            return SubstituteTemplateVariablesWithCustomTags2(source, generatorEncoding, null, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture);
        }

        public string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            return Substitute(source, generatorEncoding, uiCulture, GetTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, Pairs(customTags, customValues)));
        }

        public string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            return Substitute(source, generatorEncoding, uiCulture, GetTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags));
        }

        public string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
        {
            // Each custom tag is an array of name then value. Arrays that are null or shorter than
            // two are skipped, and elements after the second are ignored; {"Title", "Offer"} sets
            // Title to "Offer".
            var custom = (parameters.CustomTags ?? new string[0][])
                .Where(pair => pair != null && pair.Length >= 2)
                .Select(pair => new KeyValuePair<string, string>(pair[0], pair[1]));
            TemplateVariables tags = GetTags(parameters.ContactId, parameters.PersonId, parameters.AppointmentId, parameters.DocumentId, parameters.SaleId, parameters.SelectionId, parameters.ProjectId, custom);
            return Substitute(parameters.SourceInput, parameters.Encoding, parameters.CultureName, tags);
        }

        static string Substitute(string source, GeneratorEncoding generatorEncoding, string uiCulture, TagContainer tags)
        {
            // A null or empty source is returned as it is, without building a generator.
            if (string.IsNullOrEmpty(source))
                return source;
            return Generator.GetGenerator(source, tags, generatorEncoding, uiCulture).Generate();
        }

        /// <summary>
        /// Merges a template with the tags into a new stream.
        /// </summary>
        static Stream Merge(Stream template, string templateFileName, string uiCulture, TagContainer tags)
        {
            // The output stream is not disposed, because it goes back to the caller.
            var output = new MemoryStream();
            using (template)
            {
                // The generator's encoding is chosen from the template's file name.
                Generator generator = Generator.GetGenerator(template, tags, Generator.GetEncodingFromFileName(templateFileName), uiCulture);
                SafeBlockingTasks.SafeBlock(() => generator.GenerateAsync(output, CancellationToken.None));
            }
            // The stream is rewound so the caller reads the merged content from its start.
            output.Position = 0;
            return output;
        }

        public Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            return SubstituteMergeDocument(documentId, associateId, Pairs(customTags, customValues));
        }

        public Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
        {
            return SubstituteMergeDocument(documentId, associateId, customTags);
        }

        /// <summary>
        /// A mail-merge document (itself a template) merged for an associate.
        /// </summary>
        Stream SubstituteMergeDocument(int documentId, int associateId, IEnumerable<KeyValuePair<string, string>> customTags)
        {
            PhysicalDocument document = GetPhysicalDocument(documentId);
            // This uses the eight-argument overload of TemplateVariables, with the associate id
            // first and every other id 0.
            var tags = new TemplateVariables(associateId, 0, 0, 0, 0, 0, 0, 0);
            if (customTags != null)
                foreach (var tag in customTags)
                    tags.SetValue(tag.Key, tag.Value);
            // The document's own content is the template, and it is merged with no culture.
            return Merge(document.LoadDocumentStream(), document.DocumentInfo.Name, null, tags);
        }

        public Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            return SubstituteMergeDocumentEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, Pairs(customTags, customValues));
        }

        public Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags)
        {
            return SubstituteMergeDocumentEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags);
        }

        Stream SubstituteMergeDocumentEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, IEnumerable<KeyValuePair<string, string>> customTags)
        {
            // The merge document's own content is the template, merged for the given records with
            // no culture.
            PhysicalDocument mergeDocument = GetPhysicalDocument(mergeDocumentId);
            TemplateVariables tags = GetTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags);
            return Merge(mergeDocument.LoadDocumentStream(), mergeDocument.DocumentInfo.Name, null, tags);
        }

        public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            return CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, null, uiCulture);
        }

        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            return CreateFromTemplate(documentId, uiCulture, GetTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, Pairs(customTags, customValues)));
        }

        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, StringDictionary customTags, string uiCulture)
        {
            return CreateFromTemplate(documentId, uiCulture, GetTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags));
        }

        /// <summary>
        /// A mail-merge document holds a template as its content: the content is merged for the
        /// document's own contact and person and stored back as the document's content.
        /// </summary>
        public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            DocumentEntity documentEntity = GetFromId(documentId);
            if (documentEntity == null)
                throw new SoIllegalOperationException("Document " + documentId + " does not exist", true);
            // The tags cover only the document and its contact and person; the appointment, sale,
            // selection and project are 0.
            var tags = new TemplateVariables(documentEntity.Contact != null ? documentEntity.Contact.ContactId : 0, documentEntity.Person != null ? documentEntity.Person.PersonId : 0, 0, documentId, 0, 0, 0);
            tags.CurrentUiCulture = uiCulture;
            PhysicalDocument document = GetPhysicalDocument(documentId);
            using (Stream merged = Merge(document.LoadDocumentStream(), document.DocumentInfo.Name, uiCulture, tags))
                return SetDocumentStream(documentEntity, merged, true);
        }

        /// <summary>
        /// Merges the document's template (in the culture, else its default) with the tags and
        /// stores the result as the document's content.
        /// </summary>
        DocumentEntity CreateFromTemplate(int documentId, string uiCulture, TagContainer tags)
        {
            DocumentEntity documentEntity = GetFromId(documentId);
            if (documentEntity == null)
                throw new SoIllegalOperationException("Document " + documentId + " does not exist", true);
            if (documentEntity.DocumentTemplate == null || documentEntity.DocumentTemplate.DocumentTemplateId == 0)
                throw new SoIllegalOperationException("Document " + documentId + " has no template", true);
            int templateId = documentEntity.DocumentTemplate.DocumentTemplateId;
            // The culture is set on the tags as well as passed to the merge.
            tags.CurrentUiCulture = uiCulture;
            // The template is loaded in the given culture; when none is found, the method throws.
            Stream template = PhysicalDocument.LoadDocumentTemplateStream(templateId, uiCulture);
            if (template == null)
                throw new SoException("Unable to find/read document template " + templateId, true);
            using (Stream merged = Merge(template, new DocumentTemplateInfo(templateId).ExternalReference, uiCulture, tags))
                return SetDocumentStream(documentEntity, merged, true, true);
        }
        #endregion

        #region Temporary files and reports
        static ZenreTix.IO.ITempFileProvider TempFiles
        {
            // A provider is taken from the class factory on every access; CreateRequired is
            // expected to fail rather than return nothing.
            get { return ClassFactory.CreateRequired<ZenreTix.IO.ITempFileProvider>(); }
        }

        /// <summary>
        /// Returns the name the file got; GetTempFile and DeleteTempFile take that name.
        /// </summary>
        public string CreateTempFile(string filename, Stream dataStream)
        {
            var tempFiles = TempFiles;
            // The file is created first to get its name, then written in full under that name;
            // both asynchronous steps are waited on.
            string name = SafeBlockingTasks.SafeBlock(() => tempFiles.CreateFileAsync(filename, CancellationToken.None));
            SafeBlockingTasks.SafeBlock(() => tempFiles.WriteFileCompleteAsync(name, dataStream, CancellationToken.None));
            return name;
        }

        public Stream GetTempFile(string filename)
        {
            var tempFiles = TempFiles;
            // The name must be the one CreateTempFile returned.
            return SafeBlockingTasks.SafeBlock(() => tempFiles.ReadFileCompleteAsync(filename, CancellationToken.None));
        }

        public void DeleteTempFile(string filename)
        {
            var tempFiles = TempFiles;
            SafeBlockingTasks.SafeBlock(() => tempFiles.DeleteFileAsync(filename, CancellationToken.None));
        }

        /// <summary>
        /// Stores the HTML privacy report as a new document of the person and returns its id.
        /// </summary>
        public int SavePrivacyReport(string htmlReport, string title, int personId)
        {
            DocumentEntity documentEntity = CreateDefault();
            documentEntity.Header = title;
            // Characters that cannot appear in a file name are removed and ".htm" is added:
            // "Q1/Q2" becomes "Q1Q2.htm". A null title gives "PrivacyReport.htm".
            documentEntity.Name = string.Concat((title ?? "PrivacyReport").Where(c => !Path.GetInvalidFileNameChars().Contains(c))) + ".htm";
            documentEntity.Person = PersonImplementation.GetPerson(personId);
            // The contact is taken from the person when the person belongs to one.
            if (documentEntity.Person != null && documentEntity.Person.ContactId != 0)
                documentEntity.Contact = ContactImplementation.GetContact(documentEntity.Person.ContactId);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(htmlReport ?? string.Empty)))
                documentEntity = SetDocumentStream(documentEntity, stream, true);
            return documentEntity.DocumentId;
        }
        #endregion

        /// <summary>
        /// A document with its appointment, as the service methods read and write it.
        /// </summary>
        public class DocumentEntityDataContainer : DataContainer<DocumentRow>
        {
            /// <summary>
            /// The document entity that this container wraps. Its row is the main row, and the
            /// appointment and helpers are all read through it.
            /// </summary>
            readonly CRM.Entities.Document _document;

            /// <summary>
            /// The base class gets the document's row as its main row, so MainRow and Document
            /// always describe the same record.
            /// </summary>
            private DocumentEntityDataContainer(CRM.Entities.Document document) : base(document.Row)
            {
                _document = document;
            }

            public override void SetDefaults(DefaulterStrategy strategy)
            {
                // Defaults are applied to the whole document entity, not only to the main row.
                SafeBlockingTasks.SafeBlock(() => _document.SetDefaultsAsync(strategy, CancellationToken.None));
            }

            public static DocumentEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                CRM.Entities.Document document = CRM.Entities.Document.CreateNew();
                // Defaults are applied before the container is built, so callers get an
                // already-defaulted document.
                SafeBlockingTasks.SafeBlock(() => document.SetDefaultsAsync(strategy, CancellationToken.None));
                return new DocumentEntityDataContainer(document);
            }

            public static DocumentEntityDataContainer GetDataContainerFromId(int documentId)
            {
                return new DocumentEntityDataContainer(new CRM.Entities.Document.IdxDocumentId(documentId).ToDocument());
            }

            public CRM.Entities.Document Document
            {
                get { return _document; }
            }

            public AppointmentRow AppointmentRow
            {
                // The appointment row is null when the document has no appointment; the callers
                // check for this.
                get { return _document.DocumentAppointment?.Row; }
            }

            public CRM.Entities.EntityUdefHelper UdefHelper
            {
                get { return _document.UdefHelper; }
            }

            public CRM.Entities.EntityExtraFieldsHelper ExtraFields
            {
                get { return _document.ExtraFields; }
            }

            public CRM.Entities.EntityVisibleForHelper VisibleForHelper
            {
                // This is null when the document has no appointment.
                get { return _document.DocumentAppointment?.VisibleForHelper; }
            }

            public override void Save()
            {
                // The document entity is saved as a whole, including its appointment and helpers.
                _document.Save();
            }

            /// <summary>
            /// The content goes with the record, so the plugin is told to delete it first.
            /// </summary>
            public override void Delete()
            {
                // A new document has no plugin content, so only a stored one asks its plugin to
                // delete the content before the record is deleted and waited on.
                if (!_document.IsNew)
                    PhysicalDocument.GetDocument(_document.DocumentId).Delete(ServerReturnTypes);
                SafeBlockingTasks.SafeBlock(() => _document.DeleteAsync());
            }
        }
    }
}
