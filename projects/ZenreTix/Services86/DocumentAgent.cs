/*
 * Exposes the Services86 document agent interface by forwarding each call to an inner agent
 * reached through InnerAgent, which this class does not declare itself. Each method is a single
 * expression that makes exactly one call to InnerAgent. Arguments of Services86 types are first
 * run through a matching converter's FromServices86, and results of those types through
 * ToServices86. Ids, strings, booleans, dates, string and int arrays and streams are handed on as
 * they come. The class declares no fields and catches nothing, so any exception from a converter
 * or the inner agent reaches the caller unchanged, and any order the calls must follow is set by
 * the inner agent.
 */
using ZenreTix.Services86.Converters;
using System;
using System.IO;

namespace ZenreTix.Services86
{
    /// <summary>
    /// Because the class names the Services86 IDocumentAgent as a base, each member added to that
    /// interface needs a forwarding method here unless AgentBase already supplies one.
    /// </summary>
    public class DocumentAgent : ZenreTix.Services86.AgentBase<ZenreTix.CRM.Services.IDocumentAgent>, ZenreTix.Services86.IDocumentAgent
    {
        public ZenreTix.Services86.DocumentEntity CreateDefaultDocumentEntity()
        {
            // There is no input to convert, so only the entity the inner agent builds is passed
            // through DocumentEntityConverter.ToServices86.
            return DocumentEntityConverter.ToServices86(InnerAgent.CreateDefaultDocumentEntity());
        }
        public ZenreTix.Services86.DocumentEntity SaveDocumentEntity(ZenreTix.Services86.DocumentEntity documentEntity)
        {
            // The argument is converted before the inner save, and the inner agent's return value
            // is converted again on the way back. The caller therefore receives what the inner
            // agent returned, not its own argument.
            return DocumentEntityConverter.ToServices86(InnerAgent.SaveDocumentEntity(DocumentEntityConverter.FromServices86(documentEntity)));
        }
        public void DeleteDocumentEntity(int documentEntityId)
        {
            // The id is a plain int and needs no converter, so it goes to the inner delete as
            // given.
            InnerAgent.DeleteDocumentEntity(documentEntityId);
        }
        public ZenreTix.Services86.SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            // This works like CreateDefaultDocumentEntity but uses
            // SuggestedDocumentEntityConverter, because the suggested entity is a separate type
            // with its own mapping.
            return SuggestedDocumentEntityConverter.ToServices86(InnerAgent.CreateDefaultSuggestedDocumentEntity());
        }
        public ZenreTix.Services86.SuggestedDocumentEntity SaveSuggestedDocumentEntity(ZenreTix.Services86.SuggestedDocumentEntity suggestedDocumentEntity)
        {
            // The suggested entity makes the same two-way trip as in SaveDocumentEntity: it is
            // converted in with FromServices86, and the inner save's result is converted out with
            // ToServices86.
            return SuggestedDocumentEntityConverter.ToServices86(InnerAgent.SaveSuggestedDocumentEntity(SuggestedDocumentEntityConverter.FromServices86(suggestedDocumentEntity)));
        }
        public ZenreTix.Services86.TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            // The default parameters object returned here is the type that
            // SubstituteTemplateVariablesEx converts back with
            // TemplateVariablesParametersConverter.FromServices86.
            return TemplateVariablesParametersConverter.ToServices86(InnerAgent.CreateDefaultTemplateVariablesParameters());
        }
        public ZenreTix.Services86.Document GetDocument(int documentId)
        {
            // The document id goes through unchanged, and only the inner Document result is mapped
            // with DocumentConverter.
            return DocumentConverter.ToServices86(InnerAgent.GetDocument(documentId));
        }
        public ZenreTix.Services86.DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            // This differs from GetDocument by returning the entity type, so it maps the result
            // with DocumentEntityConverter rather than DocumentConverter.
            return DocumentEntityConverter.ToServices86(InnerAgent.GetDocumentEntity(documentEntityId));
        }
        public System.IO.Stream GetDocumentStreamFromEntity(ZenreTix.Services86.DocumentEntity documentEntity)
        {
            // Only the entity argument is converted. The stream the inner agent returns is handed
            // back as is, and nothing here reads or disposes it.
            return InnerAgent.GetDocumentStreamFromEntity(DocumentEntityConverter.FromServices86(documentEntity));
        }
        public ZenreTix.Services86.DocumentEntity SetDocumentStream(ZenreTix.Services86.DocumentEntity documentEntity, System.IO.Stream stream, bool overwriteExistingData)
        {
            // The caller's stream and overwrite flag go to the inner agent untouched. This method
            // does not read, reposition or close the stream, and it converts the returned entity
            // back to the Services86 type.
            return DocumentEntityConverter.ToServices86(InnerAgent.SetDocumentStream(DocumentEntityConverter.FromServices86(documentEntity), stream, overwriteExistingData));
        }
        public System.IO.Stream CreateDocumentStream(ZenreTix.Services86.DocumentEntity documentEntity, bool overwriteExistingData)
        {
            // The entity is converted in, but the stream result needs no converter, so it is
            // returned exactly as the inner agent produced it.
            return InnerAgent.CreateDocumentStream(DocumentEntityConverter.FromServices86(documentEntity), overwriteExistingData);
        }
        public System.IO.Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            // The template name, personal flag and culture string are forwarded unparsed, so their
            // meaning and any checks on them are up to the inner agent.
            return InnerAgent.GetTemplateStream(templateName, allowPersonal, uiCulture);
        }
        public System.IO.Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            // This takes a template id instead of a name and has no personal flag. The culture
            // string is still forwarded as given.
            return InnerAgent.GetTemplateStreamFromId(templateId, uiCulture);
        }
        public System.IO.Stream GetDocumentStream(int documentId)
        {
            // The stream comes straight from the inner agent. VerifyGetDocumentStream further down
            // takes the same id and returns nothing.
            return InnerAgent.GetDocumentStream(documentId);
        }
        public ZenreTix.Services86.DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            // Only the returned entity is converted. The document id and culture string reach the
            // inner agent unchanged.
            return DocumentEntityConverter.ToServices86(InnerAgent.CreateNewPhysicalMailMergeDocumentFromTemplate(documentId, uiCulture));
        }
        public ZenreTix.Services86.DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            // All seven ids are ints and go on in the order they are received, so reordering a
            // parameter here would still compile but would send the wrong id. The tag and value
            // arrays are passed through as two separate arrays.
            return DocumentEntityConverter.ToServices86(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags, customValues, uiCulture));
        }
        public ZenreTix.Services86.DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, ZenreTix.Services86.StringDictionary customTags, string uiCulture)
        {
            // This is the dictionary form of the method above. The Services86 StringDictionary is
            // converted by CustomConverters.FromServices86 in place of the pair of arrays, while
            // the ids keep the same order.
            return DocumentEntityConverter.ToServices86(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, CustomConverters.FromServices86(customTags), uiCulture));
        }
        public string SubstituteTemplateVariables(string source, ZenreTix.Services86.GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // The Services86 encoding value is mapped by GeneratorEncodingConverter before the
            // call. The source text, ids and culture name are passed as they are, and the
            // substituted string is returned unchanged.
            return InnerAgent.SubstituteTemplateVariables(source, GeneratorEncodingConverter.FromServices86(generatorEncoding), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }
        public string SubstituteTemplateVariablesWithCustomTags(string source, ZenreTix.Services86.GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // The tag and value arrays sit between the encoding and the ids in both signatures,
            // and any rule about how the two array lengths relate is left to the inner agent.
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags(source, GeneratorEncodingConverter.FromServices86(generatorEncoding), customTags, customValues, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }
        public string SubstituteTemplateVariablesWithCustomTags2(string source, ZenreTix.Services86.GeneratorEncoding generatorEncoding, ZenreTix.Services86.StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            // The dictionary variant converts customTags with CustomConverters.FromServices86 and
            // otherwise matches SubstituteTemplateVariables in argument order.
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags2(source, GeneratorEncodingConverter.FromServices86(generatorEncoding), CustomConverters.FromServices86(customTags), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }
        public string CreateTempFile(string filename, System.IO.Stream dataStream)
        {
            // The filename and data stream are handed on untouched, and the string the inner agent
            // returns comes back without change.
            return InnerAgent.CreateTempFile(filename, dataStream);
        }
        public System.IO.Stream GetTempFile(string filename)
        {
            // This uses the same filename key as CreateTempFile and DeleteTempFile. The stream is
            // returned directly from the inner agent.
            return InnerAgent.GetTempFile(filename);
        }
        public void DeleteTempFile(string filename)
        {
            // There is no return value, so nothing signals the outcome here beyond an exception
            // from the inner call.
            InnerAgent.DeleteTempFile(filename);
        }
        public void SetTemplateStream(string filename, bool personal, System.IO.Stream stream)
        {
            // The personal flag and stream go to the inner agent unchanged, and nothing here
            // closes the stream afterwards.
            InnerAgent.SetTemplateStream(filename, personal, stream);
        }
        public ZenreTix.Services86.DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            // This matches CreateNewPhysicalDocumentFromTemplateWithCustomTags without the tag
            // arrays. The seven ids follow the same contact, person, appointment, document, sale,
            // selection, project order.
            return DocumentEntityConverter.ToServices86(InnerAgent.CreateNewPhysicalDocumentFromTemplate(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture));
        }
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            // The document id, associate id and both arrays are forwarded as they are, and the
            // resulting stream is returned without conversion.
            return InnerAgent.SubstituteMergeDocumentTemplateVariables(documentId, associateId, customTags, customValues);
        }
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, ZenreTix.Services86.StringDictionary customTags)
        {
            // Only the StringDictionary needs mapping, done by CustomConverters.FromServices86,
            // before the inner call.
            return InnerAgent.SubstituteMergeDocumentTemplateVariables2(documentId, associateId, CustomConverters.FromServices86(customTags));
        }
        public string SubstituteTemplateVariablesEx(ZenreTix.Services86.TemplateVariablesParameters parameters)
        {
            // The whole parameter object is converted in one step, so this takes one object in
            // place of the long list of ids the other substitution methods use.
            return InnerAgent.SubstituteTemplateVariablesEx(TemplateVariablesParametersConverter.FromServices86(parameters));
        }
        public void VerifyGetDocumentStream(int documentId)
        {
            // Nothing is returned or caught, so a result can reach the caller here only as an
            // exception propagated from the inner call.
            InnerAgent.VerifyGetDocumentStream(documentId);
        }
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            // The id order here differs from the other substitution methods: merge document,
            // contact, person, project, selection, appointment, document, sale. The ids are
            // forwarded in exactly this order, so both signatures must change together.
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags, customValues);
        }
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, ZenreTix.Services86.StringDictionary customTags)
        {
            // This keeps the Ex id order and replaces the two arrays with a StringDictionary
            // converted by CustomConverters.FromServices86.
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx2(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, CustomConverters.FromServices86(customTags));
        }
        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            // The version id is a string and writeableUrl a flag, and both are forwarded as given.
            // The returned URL string is not altered.
            return InnerAgent.GetDocumentUrl(documentId, versionId, writeableUrl);
        }
        public ZenreTix.Services86.ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            // The allowed types arrive as a string array and are forwarded unchanged, and the
            // inner result is mapped by ReturnInfoConverter.
            return ReturnInfoConverter.ToServices86(InnerAgent.DeletePhysicalDocument(documentId, allowedReturnType));
        }
        public string RenameDocument(int documentId, string newFilename)
        {
            // The new filename goes in as given, and the string the inner agent returns is passed
            // back unchanged.
            return InnerAgent.RenameDocument(documentId, newFilename);
        }
        public ZenreTix.Services86.CheckoutInfo GetCheckoutState(int documentId)
        {
            // The checkout state is mapped with CheckoutInfoConverter, while the id needs no
            // mapping.
            return CheckoutInfoConverter.ToServices86(InnerAgent.GetCheckoutState(documentId));
        }
        public ZenreTix.Services86.ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            // CheckoutDocument, CheckinDocument and UndoCheckoutDocument all return their result
            // through ReturnInfoConverter, and each forwards the allowed return types array
            // unchanged.
            return ReturnInfoConverter.ToServices86(InnerAgent.CheckoutDocument(documentId, allowedReturnTypes));
        }
        public ZenreTix.Services86.ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            // The version description and extra fields are forwarded as a plain string and a
            // string array, in the same position as in the inner signature.
            return ReturnInfoConverter.ToServices86(InnerAgent.CheckinDocument(documentId, allowedReturnTypes, versionDescription, versionExtraFields));
        }
        public ZenreTix.Services86.ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            // Apart from the inner method it calls, this mirrors CheckoutDocument.
            return ReturnInfoConverter.ToServices86(InnerAgent.UndoCheckoutDocument(documentId, allowedReturnTypes));
        }
        public ZenreTix.Services86.VersionInfo[] GetVersionList(int documentId)
        {
            // VersionInfoConverter.ToServices86 receives the whole array in a single call and
            // returns the Services86 array.
            return VersionInfoConverter.ToServices86(InnerAgent.GetVersionList(documentId));
        }
        public ZenreTix.Services86.StringDictionary GetPluginList()
        {
            // CustomConverters handles the opposite direction here: it maps the inner result into
            // the Services86 StringDictionary.
            return CustomConverters.ToServices86(InnerAgent.GetPluginList());
        }
        public ZenreTix.Services86.StringDictionary GetPluginCapabilities(int pluginId)
        {
            // The plugin id is forwarded unchanged, and the result uses the same dictionary
            // conversion as GetPluginList.
            return CustomConverters.ToServices86(InnerAgent.GetPluginCapabilities(pluginId));
        }
        public ZenreTix.Services86.StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            // The requested property names go through as a string array, and the answer comes back
            // as a converted StringDictionary.
            return CustomConverters.ToServices86(InnerAgent.GetDocumentProperties(documentId, requestedProperties));
        }
        public ZenreTix.Services86.CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            // The command list is converted as a whole by CommandInfoConverter.ToServices86.
            return CommandInfoConverter.ToServices86(InnerAgent.GetDocumentCommands(documentId, allowedReturnTypes));
        }
        public ZenreTix.Services86.ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            // The command string, version id and extra data array are forwarded unchanged, and
            // only the result needs ReturnInfoConverter.
            return ReturnInfoConverter.ToServices86(InnerAgent.ExecuteDocumentCommand(documentId, versionId, allowedReturnTypes, command, additionalData));
        }
        public ZenreTix.Services86.DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            // The suggestion id is passed through, and the entity the inner agent builds from it
            // is converted like the one from CreateDefaultDocumentEntity.
            return DocumentEntityConverter.ToServices86(InnerAgent.CreateDefaultDocumentEntityFromSuggestion(suggestedDocumentId));
        }
        public ZenreTix.Services86.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            // The template id, content stream, language code and plugin id reach the inner agent
            // unchanged, and the result is mapped by TemplateInfoConverter.
            return TemplateInfoConverter.ToServices86(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }
        public ZenreTix.Services86.DocumentEntity SetDocumentStreamFromId(int documentId, System.IO.Stream stream)
        {
            // This works like SetDocumentStream but takes a document id instead of an entity, so
            // there is no input conversion and no overwrite flag.
            return DocumentEntityConverter.ToServices86(InnerAgent.SetDocumentStreamFromId(documentId, stream));
        }
        public int SavePrivacyReport(string htmlReport, string title, int personId)
        {
            // The HTML text, title and person id are forwarded, and the int result is returned
            // directly.
            return InnerAgent.SavePrivacyReport(htmlReport, title, personId);
        }
        public ZenreTix.Services86.Document[] GetDocumentList(int[] documentIds)
        {
            // The id array is passed as is, and DocumentConverter.ToServices86 maps the returned
            // array in a single call.
            return DocumentConverter.ToServices86(InnerAgent.GetDocumentList(documentIds));
        }
        public ZenreTix.Services86.Document[] GetAppointmentDocuments(int appointmentId)
        {
            // The list methods that follow share one shape: the id goes in and the Document array
            // is mapped out by DocumentConverter.
            return DocumentConverter.ToServices86(InnerAgent.GetAppointmentDocuments(appointmentId));
        }
        public ZenreTix.Services86.Document[] GetSaleDocuments(int saleId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetSaleDocuments(saleId));
        }
        public ZenreTix.Services86.Document[] GetPersonDocuments(int personId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetPersonDocuments(personId));
        }
        public ZenreTix.Services86.Document GetPublishedDocument(int documentId)
        {
            // The single-document form maps one Document, while the plural forms below map arrays
            // through the same converter.
            return DocumentConverter.ToServices86(InnerAgent.GetPublishedDocument(documentId));
        }
        public ZenreTix.Services86.Document[] GetPublishedDocuments(int[] documentIds)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetPublishedDocuments(documentIds));
        }
        public ZenreTix.Services86.Document[] GetMyPublishedDocuments()
        {
            // There is no argument, so the inner agent alone decides whose published documents are
            // returned.
            return DocumentConverter.ToServices86(InnerAgent.GetMyPublishedDocuments());
        }
        public ZenreTix.Services86.Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // The dates and count are forwarded without being checked or adjusted, so the range
            // and limit rules are the inner agent's.
            return DocumentConverter.ToServices86(InnerAgent.GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }
        public ZenreTix.Services86.Document[] GetContactDocumentsByTemplateTypes(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // TemplateTypes takes an int array of template ids, while TemplateType takes one id
            // and TemplateHeading takes a heading id. Otherwise the three contact queries forward
            // the same arguments.
            return DocumentConverter.ToServices86(InnerAgent.GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, documentTemplateIds));
        }
        public ZenreTix.Services86.Document[] GetContactDocumentsByTemplateType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetContactDocumentsByTemplateType(contactId, startTime, endTime, count, documentTemplateId));
        }
        public ZenreTix.Services86.Document[] GetContactDocumentsByTemplateHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetContactDocumentsByTemplateHeading(contactId, startTime, endTime, count, templateHeadingId));
        }
        public ZenreTix.Services86.Document[] GetContactDocuments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // This is the contact query with no template filter, and it keeps the same date and
            // count arguments.
            return DocumentConverter.ToServices86(InnerAgent.GetContactDocuments(contactId, startTime, endTime, count));
        }
        public ZenreTix.Services86.Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // The includeProjectDocuments flag is forwarded untouched, together with the date
            // range and count.
            return DocumentConverter.ToServices86(InnerAgent.GetPublishedPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }
        public ZenreTix.Services86.Document[] GetPublishedProjectDocuments(int projectId)
        {
            // Only the project id is forwarded, with no date range or count.
            return DocumentConverter.ToServices86(InnerAgent.GetPublishedProjectDocuments(projectId));
        }
        public ZenreTix.Services86.Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // The project member queries key on a person id and follow the same Types, Type,
            // Heading and unfiltered pattern as the contact queries.
            return DocumentConverter.ToServices86(InnerAgent.GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, documentTemplateIds));
        }
        public ZenreTix.Services86.Document[] GetProjectMemberDocumentsByTemplateType(int personId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetProjectMemberDocumentsByTemplateType(personId, startTime, endTime, count, documentTemplateId));
        }
        public ZenreTix.Services86.Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetProjectMemberDocumentsByTemplateHeading(personId, startTime, endTime, count, templateHeadingId));
        }
        public ZenreTix.Services86.Document[] GetProjectMemberDocuments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetProjectMemberDocuments(personId, startTime, endTime, count));
        }
        public ZenreTix.Services86.Document[] GetProjectDocumentsByTemplateTypes(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // The project queries repeat the same four-way pattern, keyed on a project id.
            return DocumentConverter.ToServices86(InnerAgent.GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, documentTemplateIds));
        }
        public ZenreTix.Services86.Document[] GetProjectDocumentsByTemplateType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetProjectDocumentsByTemplateType(projectId, startTime, endTime, count, documentTemplateId));
        }
        public ZenreTix.Services86.Document[] GetProjectDocumentsByTemplateHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetProjectDocumentsByTemplateHeading(projectId, startTime, endTime, count, templateHeadingId));
        }
        public ZenreTix.Services86.Document[] GetProjectDocuments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetProjectDocuments(projectId, startTime, endTime, count));
        }
        public ZenreTix.Services86.Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int[] documentTemplateIds)
        {
            // The person queries add the includeProjectDocuments flag ahead of the date range, in
            // each of the four variants.
            return DocumentConverter.ToServices86(InnerAgent.GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateIds));
        }
        public ZenreTix.Services86.Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int documentTemplateId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetPersonDocumentsByTemplateType(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateId));
        }
        public ZenreTix.Services86.Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count, int templateHeadingId)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetPersonDocumentsByTemplateHeading(personId, includeProjectDocuments, startTime, endTime, count, templateHeadingId));
        }
        public ZenreTix.Services86.Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return DocumentConverter.ToServices86(InnerAgent.GetPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }
        public ZenreTix.Services86.Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            // Only the heading id is forwarded here, with no owner, dates or count.
            return DocumentConverter.ToServices86(InnerAgent.GetDocumentsByTemplateHeading(templateHeadingId));
        }
        public ZenreTix.Services86.SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            // The suggested entity is mapped with SuggestedDocumentEntityConverter, matching the
            // other suggested-entity methods.
            return SuggestedDocumentEntityConverter.ToServices86(InnerAgent.GetSuggestedDocumentEntity(suggestedDocumentEntityId));
        }
    }
}
