/*
 * Exposes the document operations of IDocumentAgent by passing each call, with its arguments
 * unchanged and in the same order, to the InnerAgent provided by AgentBase<IDocumentAgent>, and
 * returns that agent's result as is. No method here checks arguments, catches exceptions, caches
 * results or keeps state of its own, so null handling, validation and errors all come from the
 * inner agent. The calls fall into a few groups: building default objects, saving and deleting
 * entities, reading and writing document and template streams, substituting template variables,
 * checkout and versioning, plugin commands, and listing documents by person, contact, project or
 * template.
 */
using System;
using System.IO;
using ZenreTix.Services.Common;
using ZenreTix.CRM;
using ZenreTix.Services;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The class both implements IDocumentAgent and wraps one, so each interface member needs a
    /// forwarding method here; if one is missing, the build fails.
    /// </summary>
    public class DocumentAgent : AgentBase<IDocumentAgent>, IDocumentAgent
    {
		/// <summary>
		/// The default entity is built entirely by the inner agent and no field is set here, so
		/// changes to defaults belong in the inner implementation.
		/// </summary>
		public DocumentEntity CreateDefaultDocumentEntity()
		{
			return InnerAgent.CreateDefaultDocumentEntity();
		}
		/// <summary>
		/// Callers should keep the returned entity rather than rely on the argument, because this
		/// method itself writes nothing back into documentEntity.
		/// </summary>
		public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
		{
			return InnerAgent.SaveDocumentEntity(documentEntity);
		}
		/// <summary>
		/// Nothing is returned, so a failed delete can only show up as an exception thrown by the
		/// inner agent.
		/// </summary>
		public void DeleteDocumentEntity(Int32 documentEntityId)
		{
			InnerAgent.DeleteDocumentEntity(documentEntityId);
		}
		public DocumentPreview CreateDefaultDocumentPreview()
		{
			return InnerAgent.CreateDefaultDocumentPreview();
		}
		public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
		{
			return InnerAgent.CreateDefaultSuggestedDocumentEntity();
		}
		public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
		{
			return InnerAgent.SaveSuggestedDocumentEntity(suggestedDocumentEntity);
		}
		public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
		{
			return InnerAgent.CreateDefaultTemplateVariablesParameters();
		}
		/// <summary>
		/// A missing or zero id goes to the inner agent unchanged; this layer does not turn it into
		/// null or an error.
		/// </summary>
		public Document GetDocument(Int32 documentId)
		{
			return InnerAgent.GetDocument(documentId);
		}
		public DocumentEntity GetDocumentEntity(Int32 documentEntityId)
		{
			return InnerAgent.GetDocumentEntity(documentEntityId);
		}
		/// <summary>
		/// The returned stream is handed straight back; it is not read, rewound or disposed here,
		/// so the caller must handle its lifetime.
		/// </summary>
		public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
		{
			return InnerAgent.GetDocumentStreamFromEntity(documentEntity);
		}
		/// <summary>
		/// The stream argument is neither rewound nor closed here, so the inner agent reads from
		/// whatever position the caller left it at. overwriteExistingData is passed through as
		/// given.
		/// </summary>
		public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, Boolean overwriteExistingData)
		{
			return InnerAgent.SetDocumentStream(documentEntity, stream, overwriteExistingData);
		}
		/// <summary>
		/// Unlike SetDocumentStream, no stream is supplied; the inner agent provides one for the
		/// caller to use.
		/// </summary>
		public Stream CreateDocumentStream(DocumentEntity documentEntity, Boolean overwriteExistingData)
		{
			return InnerAgent.CreateDocumentStream(documentEntity, overwriteExistingData);
		}
		/// <summary>
		/// allowPersonal and uiCulture are forwarded as given, so a null or empty culture reaches
		/// the inner agent without a fallback.
		/// </summary>
		public Stream GetTemplateStream(String templateName, Boolean allowPersonal, String uiCulture)
		{
			return InnerAgent.GetTemplateStream(templateName, allowPersonal, uiCulture);
		}
		/// <summary>
		/// The sanitized and plain versions take the same arguments and differ only in which inner
		/// method they call, so the choice is made at the call site.
		/// </summary>
		public Stream GetSanitizedTemplateStream(String templateName, Boolean allowPersonal, String uiCulture)
		{
			return InnerAgent.GetSanitizedTemplateStream(templateName, allowPersonal, uiCulture);
		}
		/// <summary>
		/// Picks the template by numeric id instead of by name, and takes no allowPersonal flag.
		/// </summary>
		public Stream GetTemplateStreamFromId(Int32 templateId, String uiCulture)
		{
			return InnerAgent.GetTemplateStreamFromId(templateId, uiCulture);
		}
		public Stream GetSanitizedTemplateStreamFromId(Int32 templateId, String uiCulture)
		{
			return InnerAgent.GetSanitizedTemplateStreamFromId(templateId, uiCulture);
		}
		public Stream GetDocumentStream(Int32 documentId)
		{
			return InnerAgent.GetDocumentStream(documentId);
		}
		public Stream GetSanitizedDocumentStream(Int32 documentId)
		{
			return InnerAgent.GetSanitizedDocumentStream(documentId);
		}
		/// <summary>
		/// Despite the name, the result is a DocumentPreview object, not a Stream.
		/// </summary>
		public DocumentPreview GetPreviewDocumentStream(Int32 documentId)
		{
			return InnerAgent.GetPreviewDocumentStream(documentId);
		}
		public DocumentPreview GetUnsanitizedPreviewDocumentStream(Int32 documentId)
		{
			return InnerAgent.GetUnsanitizedPreviewDocumentStream(documentId);
		}
		public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(Int32 documentId, String uiCulture)
		{
			return InnerAgent.CreateNewPhysicalMailMergeDocumentFromTemplate(documentId, uiCulture);
		}
		/// <summary>
		/// customTags and customValues are two separate parallel arrays. This layer does not check
		/// that both are non-null or the same length before forwarding them.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, String[] customTags, String[] customValues, String uiCulture)
		{
			return InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags, customValues, uiCulture);
		}
		/// <summary>
		/// Same as the method above, except the tag/value pairs come in one StringDictionary
		/// instead of two arrays.
		/// </summary>
		public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, StringDictionary customTags, String uiCulture)
		{
			return InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags, uiCulture);
		}
		/// <summary>
		/// The ids go in the order contactId, personId, appointmentId, documentId, saleId,
		/// selectionId, projectId, and cultureName comes last. All ids are Int32, so swapping two
		/// of them still compiles.
		/// </summary>
		public String SubstituteTemplateVariables(String source, GeneratorEncoding generatorEncoding, Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, String cultureName)
		{
			return InnerAgent.SubstituteTemplateVariables(source, generatorEncoding, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
		}
		/// <summary>
		/// Here the custom tag arrays come before the id list rather than after it as in the
		/// CreateNewPhysical variants.
		/// </summary>
		public String SubstituteTemplateVariablesWithCustomTags(String source, GeneratorEncoding generatorEncoding, String[] customTags, String[] customValues, Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, String cultureName)
		{
			return InnerAgent.SubstituteTemplateVariablesWithCustomTags(source, generatorEncoding, customTags, customValues, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
		}
		public String SubstituteTemplateVariablesWithCustomTags2(String source, GeneratorEncoding generatorEncoding, StringDictionary customTags, Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, String cultureName)
		{
			return InnerAgent.SubstituteTemplateVariablesWithCustomTags2(source, generatorEncoding, customTags, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
		}
		/// <summary>
		/// The name returned by the inner agent is what GetTempFile and DeleteTempFile expect.
		/// dataStream is not rewound or closed here.
		/// </summary>
		public String CreateTempFile(String filename, Stream dataStream)
		{
			return InnerAgent.CreateTempFile(filename, dataStream);
		}
		public Stream GetTempFile(String filename)
		{
			return InnerAgent.GetTempFile(filename);
		}
		public void DeleteTempFile(String filename)
		{
			InnerAgent.DeleteTempFile(filename);
		}
		/// <summary>
		/// Has no return value. The personal flag and stream go straight through, and the stream is
		/// left open for the caller.
		/// </summary>
		public void SetTemplateStream(String filename, Boolean personal, Stream stream)
		{
			InnerAgent.SetTemplateStream(filename, personal, stream);
		}
		public DocumentEntity CreateNewPhysicalDocumentFromTemplate(Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, String uiCulture)
		{
			return InnerAgent.CreateNewPhysicalDocumentFromTemplate(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture);
		}
		/// <summary>
		/// Identifies the recipient by associateId instead of the contact/person id list the other
		/// substitution methods use.
		/// </summary>
		public Stream SubstituteMergeDocumentTemplateVariables(Int32 documentId, Int32 associateId, String[] customTags, String[] customValues)
		{
			return InnerAgent.SubstituteMergeDocumentTemplateVariables(documentId, associateId, customTags, customValues);
		}
		public Stream SubstituteMergeDocumentTemplateVariables2(Int32 documentId, Int32 associateId, StringDictionary customTags)
		{
			return InnerAgent.SubstituteMergeDocumentTemplateVariables2(documentId, associateId, customTags);
		}
		public String SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
		{
			return InnerAgent.SubstituteTemplateVariablesEx(parameters);
		}
		public void VerifyGetDocumentStream(Int32 documentId)
		{
			InnerAgent.VerifyGetDocumentStream(documentId);
		}
		/// <summary>
		/// The id order here is contactId, personId, projectId, selectionId, appointmentId,
		/// documentId, saleId, which differs from SubstituteTemplateVariables. For example, copying
		/// that method's order would put an appointment id into projectId without any compile
		/// error.
		/// </summary>
		public Stream SubstituteMergeDocumentTemplateVariablesEx(Int32 mergeDocumentId, Int32 contactId, Int32 personId, Int32 projectId, Int32 selectionId, Int32 appointmentId, Int32 documentId, Int32 saleId, String[] customTags, String[] customValues)
		{
			return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags, customValues);
		}
		public Stream SubstituteMergeDocumentTemplateVariablesEx2(Int32 mergeDocumentId, Int32 contactId, Int32 personId, Int32 projectId, Int32 selectionId, Int32 appointmentId, Int32 documentId, Int32 saleId, StringDictionary customTags)
		{
			return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx2(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags);
		}
		/// <summary>
		/// versionId is a String while documentId is Int32. writeableUrl is forwarded without any
		/// permission check here.
		/// </summary>
		public String GetDocumentUrl(Int32 documentId, String versionId, Boolean writeableUrl)
		{
			return InnerAgent.GetDocumentUrl(documentId, versionId, writeableUrl);
		}
		/// <summary>
		/// This parameter is named allowedReturnType in the singular, but it is the same String
		/// array that the other ReturnInfo methods take.
		/// </summary>
		public ReturnInfo DeletePhysicalDocument(Int32 documentId, String[] allowedReturnType)
		{
			return InnerAgent.DeletePhysicalDocument(documentId, allowedReturnType);
		}
		public String RenameDocument(Int32 documentId, String newFilename)
		{
			return InnerAgent.RenameDocument(documentId, newFilename);
		}
		/// <summary>
		/// Returns checkout information only. This class stores no checkout state between calls.
		/// </summary>
		public CheckoutInfo GetCheckoutState(Int32 documentId)
		{
			return InnerAgent.GetCheckoutState(documentId);
		}
		/// <summary>
		/// Any required order, such as checkout before checkin or undo, is left to the inner agent;
		/// nothing here tracks or enforces it.
		/// </summary>
		public ReturnInfo CheckoutDocument(Int32 documentId, String[] allowedReturnTypes)
		{
			return InnerAgent.CheckoutDocument(documentId, allowedReturnTypes);
		}
		/// <summary>
		/// versionDescription and versionExtraFields are passed unchanged and are only used if the
		/// inner agent uses them.
		/// </summary>
		public ReturnInfo CheckinDocument(Int32 documentId, String[] allowedReturnTypes, String versionDescription, String[] versionExtraFields)
		{
			return InnerAgent.CheckinDocument(documentId, allowedReturnTypes, versionDescription, versionExtraFields);
		}
		public ReturnInfo UndoCheckoutDocument(Int32 documentId, String[] allowedReturnTypes)
		{
			return InnerAgent.UndoCheckoutDocument(documentId, allowedReturnTypes);
		}
		/// <summary>
		/// The version list is returned as the inner agent builds it, with no sorting or filtering
		/// here.
		/// </summary>
		public VersionInfo[] GetVersionList(Int32 documentId)
		{
			return InnerAgent.GetVersionList(documentId);
		}
		public StringDictionary GetPluginList()
		{
			return InnerAgent.GetPluginList();
		}
		/// <summary>
		/// pluginId is forwarded as is. The capability names and values in the dictionary come
		/// entirely from the inner agent.
		/// </summary>
		public StringDictionary GetPluginCapabilities(Int32 pluginId)
		{
			return InnerAgent.GetPluginCapabilities(pluginId);
		}
		/// <summary>
		/// requestedProperties limits which properties are asked for, but this layer does not check
		/// the names.
		/// </summary>
		public StringDictionary GetDocumentProperties(Int32 documentId, String[] requestedProperties)
		{
			return InnerAgent.GetDocumentProperties(documentId, requestedProperties);
		}
		/// <summary>
		/// The commands listed here are the ones ExecuteDocumentCommand can be given.
		/// allowedReturnTypes goes to both methods in the same way.
		/// </summary>
		public CommandInfo[] GetDocumentCommands(Int32 documentId, String[] allowedReturnTypes)
		{
			return InnerAgent.GetDocumentCommands(documentId, allowedReturnTypes);
		}
		/// <summary>
		/// command and additionalData are raw strings that are not parsed or checked here, so a
		/// malformed command fails in the inner agent.
		/// </summary>
		public ReturnInfo ExecuteDocumentCommand(Int32 documentId, String versionId, String[] allowedReturnTypes, String command, String[] additionalData)
		{
			return InnerAgent.ExecuteDocumentCommand(documentId, versionId, allowedReturnTypes, command, additionalData);
		}
		public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(Int32 suggestedDocumentId)
		{
			return InnerAgent.CreateDefaultDocumentEntityFromSuggestion(suggestedDocumentId);
		}
		/// <summary>
		/// The inner agent returns TemplateInfo for the saved content. languageCode and pluginId
		/// are not checked here.
		/// </summary>
		public TemplateInfo SaveDocumentTemplateStream(Int32 documentTemplateId, Stream content, String languageCode, Int32 pluginId)
		{
			return InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId);
		}
		/// <summary>
		/// Takes a document id instead of an entity and does not overwrite the flag that
		/// SetDocumentStream accepts.
		/// </summary>
		public DocumentEntity SetDocumentStreamFromId(Int32 documentId, Stream stream)
		{
			return InnerAgent.SetDocumentStreamFromId(documentId, stream);
		}
		/// <summary>
		/// Returns the Int32 produced by the inner agent. htmlReport is not inspected or escaped
		/// here.
		/// </summary>
		public Int32 SavePrivacyReport(String htmlReport, String title, Int32 personId)
		{
			return InnerAgent.SavePrivacyReport(htmlReport, title, personId);
		}
		public StringDictionary ValidateDocumentEntity(DocumentEntity documentEntity)
		{
			return InnerAgent.ValidateDocumentEntity(documentEntity);
		}
		/// <summary>
		/// Returns an Int64, so large lengths are not cut down to Int32 in this layer.
		/// </summary>
		public Int64 GetDocumentLength(Int32 documentId, String versionId)
		{
			return InnerAgent.GetDocumentLength(documentId, versionId);
		}
		/// <summary>
		/// A null or empty id array goes to the inner agent unchanged, so its handling decides the
		/// result.
		/// </summary>
		public Document[] GetDocumentList(Int32[] documentIds)
		{
			return InnerAgent.GetDocumentList(documentIds);
		}
		public Document[] GetAppointmentDocuments(Int32 appointmentId)
		{
			return InnerAgent.GetAppointmentDocuments(appointmentId);
		}
		public Document[] GetSaleDocuments(Int32 saleId)
		{
			return InnerAgent.GetSaleDocuments(saleId);
		}
		public Document[] GetPersonDocuments(Int32 personId)
		{
			return InnerAgent.GetPersonDocuments(personId);
		}
		public Document GetPublishedDocument(Int32 documentId)
		{
			return InnerAgent.GetPublishedDocument(documentId);
		}
		public Document[] GetPublishedDocuments(Int32[] documentIds)
		{
			return InnerAgent.GetPublishedDocuments(documentIds);
		}
		public Document[] GetMyPublishedDocuments()
		{
			return InnerAgent.GetMyPublishedDocuments();
		}
		/// <summary>
		/// startTime, endTime and count are not checked here. A start after the end, or a zero or
		/// negative count, reaches the inner agent as is.
		/// </summary>
		public Document[] GetPublishedDocumentsByDate(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count)
		{
			return InnerAgent.GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count);
		}
		/// <summary>
		/// The Types, Type and Heading variants differ only in filter: an id array, a single
		/// template id, or a heading id.
		/// </summary>
		public Document[] GetContactDocumentsByTemplateTypes(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
		{
			return InnerAgent.GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, documentTemplateIds);
		}
		public Document[] GetContactDocumentsByTemplateType(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
		{
			return InnerAgent.GetContactDocumentsByTemplateType(contactId, startTime, endTime, count, documentTemplateId);
		}
		public Document[] GetContactDocumentsByTemplateHeading(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
		{
			return InnerAgent.GetContactDocumentsByTemplateHeading(contactId, startTime, endTime, count, templateHeadingId);
		}
		/// <summary>
		/// Same date range and count rules as the other date queries, with no template filter.
		/// </summary>
		public Document[] GetContactDocuments(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count)
		{
			return InnerAgent.GetContactDocuments(contactId, startTime, endTime, count);
		}
		public Document[] GetPublishedPersonDocumentsByDate(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count)
		{
			return InnerAgent.GetPublishedPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count);
		}
		public Document[] GetPublishedProjectDocuments(Int32 projectId)
		{
			return InnerAgent.GetPublishedProjectDocuments(projectId);
		}
		public Document[] GetProjectMemberDocumentsByTemplateTypes(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
		{
			return InnerAgent.GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, documentTemplateIds);
		}
		public Document[] GetProjectMemberDocumentsByTemplateType(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
		{
			return InnerAgent.GetProjectMemberDocumentsByTemplateType(personId, startTime, endTime, count, documentTemplateId);
		}
		public Document[] GetProjectMemberDocumentsByTemplateHeading(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
		{
			return InnerAgent.GetProjectMemberDocumentsByTemplateHeading(personId, startTime, endTime, count, templateHeadingId);
		}
		/// <summary>
		/// Project-member queries are keyed by personId, while the project queries below are keyed
		/// by projectId.
		/// </summary>
		public Document[] GetProjectMemberDocuments(Int32 personId, DateTime startTime, DateTime endTime, Int32 count)
		{
			return InnerAgent.GetProjectMemberDocuments(personId, startTime, endTime, count);
		}
		public Document[] GetProjectDocumentsByTemplateTypes(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
		{
			return InnerAgent.GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, documentTemplateIds);
		}
		public Document[] GetProjectDocumentsByTemplateType(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
		{
			return InnerAgent.GetProjectDocumentsByTemplateType(projectId, startTime, endTime, count, documentTemplateId);
		}
		public Document[] GetProjectDocumentsByTemplateHeading(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
		{
			return InnerAgent.GetProjectDocumentsByTemplateHeading(projectId, startTime, endTime, count, templateHeadingId);
		}
		public Document[] GetProjectDocuments(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count)
		{
			return InnerAgent.GetProjectDocuments(projectId, startTime, endTime, count);
		}
		/// <summary>
		/// includeProjectDocuments is passed as given. Only the inner agent decides what it adds to
		/// the result.
		/// </summary>
		public Document[] GetPersonDocumentsByTemplateTypes(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
		{
			return InnerAgent.GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateIds);
		}
		public Document[] GetPersonDocumentsByTemplateType(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
		{
			return InnerAgent.GetPersonDocumentsByTemplateType(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateId);
		}
		public Document[] GetPersonDocumentsByTemplateHeading(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
		{
			return InnerAgent.GetPersonDocumentsByTemplateHeading(personId, includeProjectDocuments, startTime, endTime, count, templateHeadingId);
		}
		public Document[] GetPersonDocumentsByDate(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count)
		{
			return InnerAgent.GetPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count);
		}
		/// <summary>
		/// Takes no date range or count limit, unlike the contact, person and project queries
		/// above.
		/// </summary>
		public Document[] GetDocumentsByTemplateHeading(Int32 templateHeadingId)
		{
			return InnerAgent.GetDocumentsByTemplateHeading(templateHeadingId);
		}
		/// <summary>
		/// Returns whatever entity the inner agent loads for the id, including how a missing id is
		/// handled.
		/// </summary>
		public SuggestedDocumentEntity GetSuggestedDocumentEntity(Int32 suggestedDocumentEntityId)
		{
			return InnerAgent.GetSuggestedDocumentEntity(suggestedDocumentEntityId);
		}
    }
}
