/*
 * Exposes the document services of the inner CRM agent under the Services84 types. Each method
 * makes exactly one call to InnerAgent, which comes from AgentBase and is typed by its generic
 * argument as ZenreTix.CRM.Services.IDocumentAgent. Services84 objects going in are turned into
 * inner types with a FromServices84 converter, and inner results coming back are turned into
 * Services84 types with the matching ToServices84 converter. Ints, strings, bools, DateTimes,
 * string arrays and Streams pass through untouched. The class has no fields or state of its own,
 * and it catches nothing, so any exception from the inner agent reaches the caller.
 */
using System.IO;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    /// <summary>
    /// The base type argument fixes which agent InnerAgent is, while the unqualified IDocumentAgent
    /// is the contract this class fulfils. Every method has to line up with both of them.
    /// </summary>
    public class DocumentAgent : AgentBase<ZenreTix.CRM.Services.IDocumentAgent>, IDocumentAgent
    {
        /// <summary>
        /// The inner agent builds the default entity, and it is converted on the way out. The
        /// result is already in the shape that SaveDocumentEntity and the stream methods below
        /// accept.
        /// </summary>
        public DocumentEntity CreateDefaultDocumentEntity()
        {
            return DocumentEntityConverter.ToServices84(InnerAgent.CreateDefaultDocumentEntity());
        }

        public DocumentEntity SaveDocumentEntity(DocumentEntity documentEntity)
        {
            // Conversion runs both ways here: the argument is converted in, saved, and the inner
            // result is converted back. The returned entity is built from what the inner agent
            // returned, not from the caller's object, so callers should carry on with the return
            // value.
            return DocumentEntityConverter.ToServices84(InnerAgent.SaveDocumentEntity(DocumentEntityConverter.FromServices84(documentEntity)));
        }

        /// <summary>
        /// Only an id crosses the boundary, so no converter is involved and nothing is returned.
        /// </summary>
        public void DeleteDocumentEntity(int documentEntityId)
        {
            InnerAgent.DeleteDocumentEntity(documentEntityId);
        }

        public SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            // Suggested entities use their own converter pair, kept separate from
            // DocumentEntityConverter.
            return SuggestedDocumentEntityConverter.ToServices84(InnerAgent.CreateDefaultSuggestedDocumentEntity());
        }

        public SuggestedDocumentEntity SaveSuggestedDocumentEntity(SuggestedDocumentEntity suggestedDocumentEntity)
        {
            // Follows the same in-save-out round trip as SaveDocumentEntity, but with
            // SuggestedDocumentEntityConverter on both sides.
            return SuggestedDocumentEntityConverter.ToServices84(InnerAgent.SaveSuggestedDocumentEntity(SuggestedDocumentEntityConverter.FromServices84(suggestedDocumentEntity)));
        }

        public TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            // This default parameter object is in the Services84 form that
            // SubstituteTemplateVariablesEx accepts, and that method converts it back.
            return TemplateVariablesParametersConverter.ToServices84(InnerAgent.CreateDefaultTemplateVariablesParameters());
        }

        public Document GetDocument(int documentId)
        {
            // This is the single-object overload of DocumentConverter.ToServices84. The same name
            // is used below on Document[] results, so both overloads must be kept.
            return DocumentConverter.ToServices84(InnerAgent.GetDocument(documentId));
        }

        public DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            return DocumentEntityConverter.ToServices84(InnerAgent.GetDocumentEntity(documentEntityId));
        }

        public Stream GetDocumentStreamFromEntity(DocumentEntity documentEntity)
        {
            // The entity is converted inward, but the Stream from the inner agent is returned as
            // is. This wrapper neither reads, wraps nor disposes it.
            return InnerAgent.GetDocumentStreamFromEntity(DocumentEntityConverter.FromServices84(documentEntity));
        }

        public DocumentEntity SetDocumentStream(DocumentEntity documentEntity, Stream stream, bool overwriteExistingData)
        {
            // The caller's stream and overwrite flag go through unchanged, and only the entity is
            // converted, both in and out.
            return DocumentEntityConverter.ToServices84(InnerAgent.SetDocumentStream(DocumentEntityConverter.FromServices84(documentEntity), stream, overwriteExistingData));
        }

        public Stream CreateDocumentStream(DocumentEntity documentEntity, bool overwriteExistingData)
        {
            // Only the entity needs converting, and the returned Stream is the inner agent's own
            // object.
            return InnerAgent.CreateDocumentStream(DocumentEntityConverter.FromServices84(documentEntity), overwriteExistingData);
        }

        public Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            // Every argument is a primitive or string, so the call is a straight pass-through.
            return InnerAgent.GetTemplateStream(templateName, allowPersonal, uiCulture);
        }

        public Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            return InnerAgent.GetTemplateStreamFromId(templateId, uiCulture);
        }

        public Stream GetDocumentStream(int documentId)
        {
            return InnerAgent.GetDocumentStream(documentId);
        }

        public DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            // The same documentId and culture are forwarded unchanged, and only the resulting
            // entity is converted.
            return DocumentEntityConverter.ToServices84(InnerAgent.CreateNewPhysicalMailMergeDocumentFromTemplate(documentId, uiCulture));
        }

        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, 
            string[] customTags, string[] customValues, string uiCulture)
        {
            // The tag and value arrays are forwarded as two separate arrays. Their lengths are not
            // compared here, and neither is null-checked.
            return DocumentEntityConverter.ToServices84(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(contactId, personId, appointmentId, 
                documentId, saleId, selectionId, projectId, customTags, customValues, uiCulture));
        }

        public DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, 
            StringDictionary customTags, string uiCulture)
        {
            // This is the dictionary form of the method above. CustomConverters.FromServices84
            // turns the Services84 StringDictionary into the inner type before the call.
            return DocumentEntityConverter.ToServices84(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId,
                documentId, saleId, selectionId, projectId, CustomConverters.FromServices84(customTags), uiCulture));
        }

        public string SubstituteTemplateVariables(string source, GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId,
            int saleId, int selectionId, int projectId, string cultureName)
        {
            // Only generatorEncoding needs a converter. The seven ids are forwarded by position in
            // the order contact, person, appointment, document, sale, selection, project, so any
            // change to the signature must keep that order on both sides.
            return InnerAgent.SubstituteTemplateVariables(source, GeneratorEncodingConverter.FromServices84(generatorEncoding), contactId, personId, appointmentId, documentId,
                saleId, selectionId, projectId, cultureName);
        }

        public string SubstituteTemplateVariablesWithCustomTags(string source, GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, 
            int appointmentId, int documentId,
            int saleId, int selectionId, int projectId, string cultureName)
        {
            // The custom tag arrays sit between the encoding and the ids, both here and in the
            // inner call. The ids keep the same positional order as in
            // SubstituteTemplateVariables.
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags(source, GeneratorEncodingConverter.FromServices84(generatorEncoding), customTags, customValues, contactId, personId, appointmentId, documentId,
                saleId, selectionId, projectId, cultureName);
        }

        public string SubstituteTemplateVariablesWithCustomTags2(string source, GeneratorEncoding generatorEncoding, StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId,
            int saleId, int selectionId, int projectId, string cultureName)
        {
            // The StringDictionary variant of the method above, with
            // CustomConverters.FromServices84 applied to the tags.
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags2(source, GeneratorEncodingConverter.FromServices84(generatorEncoding), CustomConverters.FromServices84(customTags), contactId, personId, appointmentId, documentId,
                saleId, selectionId, projectId, cultureName);
        }

        public string CreateTempFile(string filename, Stream dataStream)
        {
            // Filename and data stream are forwarded unchanged, and the string returned is exactly
            // what the inner agent produced.
            return InnerAgent.CreateTempFile(filename, dataStream);
        }

        public Stream GetTempFile(string filename)
        {
            // The stream is handed back without wrapping, the same way as the other stream getters
            // here.
            return InnerAgent.GetTempFile(filename);
        }

        public void DeleteTempFile(string filename)
        {
            InnerAgent.DeleteTempFile(filename);
        }

        public void SetTemplateStream(string filename, bool personal, Stream stream)
        {
            // Forwards the filename, the personal flag and the caller's stream without reading or
            // disposing the stream.
            InnerAgent.SetTemplateStream(filename, personal, stream);
        }

        public DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            // This is the variant without custom tags and otherwise matches the WithCustomTags
            // methods. It uses the same id order and converts only the returned entity.
            return DocumentEntityConverter.ToServices84(InnerAgent.CreateNewPhysicalDocumentFromTemplate(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture));
        }

        public Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            // The merge-document methods return a Stream rather than a string. The tag arrays are
            // forwarded unchecked, and associateId goes in second.
            return InnerAgent.SubstituteMergeDocumentTemplateVariables(documentId, associateId, customTags, customValues);
        }

        public Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, StringDictionary customTags)
        {
            // Differs from the array form only in converting the StringDictionary through
            // CustomConverters.FromServices84.
            return InnerAgent.SubstituteMergeDocumentTemplateVariables2(documentId, associateId, CustomConverters.FromServices84(customTags));
        }

        public string SubstituteTemplateVariablesEx(TemplateVariablesParameters parameters)
        {
            // All the substitution inputs travel in one parameter object.
            // TemplateVariablesParametersConverter.FromServices84 converts it, and the string
            // result is returned unchanged.
            return InnerAgent.SubstituteTemplateVariablesEx(TemplateVariablesParametersConverter.FromServices84(parameters));
        }

        public void VerifyGetDocumentStream(int documentId)
        {
            // Nothing is returned, so the only result a caller can observe is whether the inner
            // call throws.
            InnerAgent.VerifyGetDocumentStream(documentId);
        }

        public Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId,
            string[] customTags, string[] customValues)
        {
            // The id order here differs from SubstituteTemplateVariables: project and selection
            // come before appointment, document and sale. It is forwarded by position, so the
            // order must match the inner signature exactly.
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags, customValues);
        }

        public Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId,
            StringDictionary customTags)
        {
            // This is the dictionary form of the Ex merge method. It keeps the same id order and
            // converts only the tag dictionary.
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx2(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, CustomConverters.FromServices84(customTags));
        }

        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            // The versionId string and the writeableUrl flag are passed through, and the URL
            // string comes back unconverted.
            return InnerAgent.GetDocumentUrl(documentId, versionId, writeableUrl);
        }

        public ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            // ReturnInfoConverter.ToServices84 converts the inner ReturnInfo. The allowed return
            // types array is forwarded unchanged.
            return ReturnInfoConverter.ToServices84(InnerAgent.DeletePhysicalDocument(documentId, allowedReturnType));
        }

        public string RenameDocument(int documentId, string newFilename)
        {
            // Returns the inner agent's string as is, and no conversion is involved.
            return InnerAgent.RenameDocument(documentId, newFilename);
        }

        public CheckoutInfo GetCheckoutState(int documentId)
        {
            // CheckoutInfo has its own converter, separate from the ReturnInfo ones used by the
            // checkout actions below.
            return CheckoutInfoConverter.ToServices84(InnerAgent.GetCheckoutState(documentId));
        }

        public ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            // Check-out, check-in and undo all report through ReturnInfoConverter.ToServices84, so
            // one converter governs the result shape of all three.
            return ReturnInfoConverter.ToServices84(InnerAgent.CheckoutDocument(documentId, allowedReturnTypes));
        }

        public ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            // versionDescription and versionExtraFields pass straight through, in the same order
            // as the inner signature.
            return ReturnInfoConverter.ToServices84(InnerAgent.CheckinDocument(documentId, allowedReturnTypes, versionDescription, versionExtraFields));
        }

        public ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return ReturnInfoConverter.ToServices84(InnerAgent.UndoCheckoutDocument(documentId, allowedReturnTypes));
        }

        public VersionInfo[] GetVersionList(int documentId)
        {
            // The whole VersionInfo array goes to the converter in one call rather than element by
            // element here.
            return VersionInfoConverter.ToServices84(InnerAgent.GetVersionList(documentId));
        }

        public StringDictionary GetPluginList()
        {
            // Uses the outbound direction of CustomConverters, which is the reverse of the
            // FromServices84 calls used for custom tags above.
            return CustomConverters.ToServices84(InnerAgent.GetPluginList());
        }

        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            // The plugin capabilities come back as a dictionary and are converted just as
            // GetPluginList converts its result.
            return CustomConverters.ToServices84(InnerAgent.GetPluginCapabilities(pluginId));
        }

        public StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            // The names in requestedProperties are forwarded unchanged, and the property
            // dictionary is converted on the way out.
            return CustomConverters.ToServices84(InnerAgent.GetDocumentProperties(documentId, requestedProperties));
        }

        public CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            // The CommandInfo array is converted as a whole by CommandInfoConverter.
            return CommandInfoConverter.ToServices84(InnerAgent.GetDocumentCommands(documentId, allowedReturnTypes));
        }

        public ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            // The command string and additionalData array go through unchanged. Only the
            // ReturnInfo result is converted.
            return ReturnInfoConverter.ToServices84(InnerAgent.ExecuteDocumentCommand(documentId, versionId, allowedReturnTypes, command, additionalData));
        }

        public DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            // Only the suggestion id goes in, and the entity comes back in the same converted form
            // as CreateDefaultDocumentEntity.
            return DocumentEntityConverter.ToServices84(InnerAgent.CreateDefaultDocumentEntityFromSuggestion(suggestedDocumentId));
        }

        public TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            // Content stream and languageCode go in raw, and TemplateInfoConverter converts the
            // result.
            return TemplateInfoConverter.ToServices84(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }

        public DocumentEntity SetDocumentStreamFromId(int documentId, Stream stream)
        {
            // Unlike SetDocumentStream, this takes an id instead of an entity and has no overwrite
            // flag. The returned entity is still converted.
            return DocumentEntityConverter.ToServices84(InnerAgent.SetDocumentStreamFromId(documentId, stream));
        }

        public Document[] GetDocumentList(int[] documentIds)
        {
            // This is the array overload of DocumentConverter.ToServices84. The id array is
            // forwarded as given, without any filtering.
            return DocumentConverter.ToServices84(InnerAgent.GetDocumentList(documentIds));
        }

        public Document[] GetAppointmentDocuments(int appointmentId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetAppointmentDocuments(appointmentId));
        }

        public Document[] GetSaleDocuments(int saleId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetSaleDocuments(saleId));
        }

        public Document[] GetPersonDocuments(int personId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPersonDocuments(personId));
        }

        public Document GetPublishedDocument(int documentId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPublishedDocument(documentId));
        }

        public Document[] GetPublishedDocuments(int[] documentIds)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPublishedDocuments(documentIds));
        }

        public Document[] GetMyPublishedDocuments()
        {
            // There are no arguments, so which documents come back is decided entirely by the
            // inner agent.
            return DocumentConverter.ToServices84(InnerAgent.GetMyPublishedDocuments());
        }

        public Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // startTime, endTime and count are forwarded untouched, and this wrapper does no
            // time-zone or range handling.
            return DocumentConverter.ToServices84(InnerAgent.GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        public Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // Takes an array of template ids, while the next method takes a single id. Both map to
            // inner methods of the same name.
            return DocumentConverter.ToServices84(InnerAgent.GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, documentTemplateIds));
        }

        public Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetContactDocumentsByTemplateType(contactId, startTime, endTime, count, documentTemplateId));
        }

        public Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            // Heading-based queries forward templateHeadingId in the last position, where the
            // template-type queries put their template ids.
            return DocumentConverter.ToServices84(InnerAgent.GetContactDocumentsByTemplateHeading(contactId, startTime, endTime, count, templateHeadingId));
        }

        public Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // This is the plain date-range query without any template filter.
            return DocumentConverter.ToServices84(InnerAgent.GetContactDocuments(contactId, startTime, endTime, count));
        }

        public Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPublishedPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        public Document[] GetPublishedProjectDocuments(int projectId)
        {
            // Takes only a project id, with no date range or count.
            return DocumentConverter.ToServices84(InnerAgent.GetPublishedProjectDocuments(projectId));
        }

        public Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // The project-member queries key on personId and otherwise mirror the contact queries.
            // Arguments are listed one per line and forwarded in signature order.
            return DocumentConverter.ToServices84(InnerAgent.GetProjectMemberDocumentsByTemplateTypes(
                personId,
                startTime,
                endTime,
                count,
                documentTemplateIds));
        }

        public Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetProjectMemberDocumentsByTemplateType(
                personId,
                startTime,
                endTime,
                count,
                documentTemplateId));
        }

        public Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetProjectMemberDocumentsByTemplateHeading(
                personId,
                startTime,
                endTime,
                count,
                templateHeadingId));
        }

        public Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetProjectMemberDocuments(
                personId,
                startTime,
                endTime,
                count));
        }

        public Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // The project queries have the same shape as the project-member queries, but they key
            // on projectId.
            return DocumentConverter.ToServices84(InnerAgent.GetProjectDocumentsByTemplateTypes(
                projectId,
                startTime,
                endTime,
                count,
                documentTemplateIds));
        }

        public Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetProjectDocumentsByTemplateType(
                projectId,
                startTime,
                endTime,
                count,
                documentTemplateId));
        }

        public Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetProjectDocumentsByTemplateHeading(
                projectId,
                startTime,
                endTime,
                count,
                templateHeadingId));
        }

        public Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetProjectDocuments(
                projectId,
                startTime,
                endTime,
                count));
        }

        public Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // The person queries add includeProjectDocuments as the second argument, which is
            // passed through before the date range.
            return DocumentConverter.ToServices84(InnerAgent.GetPersonDocumentsByTemplateTypes(
                personId,
                includeProjectDocuments,
                startTime,
                endTime,
                count,
                documentTemplateIds));
        }

        public Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPersonDocumentsByTemplateType(
                personId,
                includeProjectDocuments,
                startTime,
                endTime,
                count,
                documentTemplateId));
        }

        public Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPersonDocumentsByTemplateHeading(
                personId,
                includeProjectDocuments,
                startTime,
                endTime,
                count,
                templateHeadingId));
        }

        public Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices84(InnerAgent.GetPersonDocumentsByDate(
                personId,
                includeProjectDocuments,
                startTime,
                endTime,
                count));
        }

        public Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            // Takes a heading id alone and returns the converted document array.
            return DocumentConverter.ToServices84(InnerAgent.GetDocumentsByTemplateHeading(
                templateHeadingId));
        }

        public SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            // Mirrors GetDocumentEntity, with SuggestedDocumentEntityConverter on the result.
            return SuggestedDocumentEntityConverter.ToServices84(InnerAgent.GetSuggestedDocumentEntity(suggestedDocumentEntityId));
        }
    }
}
