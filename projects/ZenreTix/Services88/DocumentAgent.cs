/*
 * Exposes a document service through the Services88 types by forwarding every public method to the
 * same-named method on the inherited InnerAgent. Plain values (ids, strings, flags, arrays, dates,
 * counts and streams) pass through unchanged. Where a Services88 type crosses the boundary, a
 * converter's FromServices88 maps the argument before the call and its ToServices88 maps the
 * result afterwards, so each call runs in the order convert-in, call, convert-out. The class keeps
 * no state and catches nothing, so whatever InnerAgent does or throws is what the caller gets,
 * apart from the type mapping.
 */
using System;
using ZenreTix.Contracts;
using ZenreTix.Services88.Converters;
using System.IO;


namespace ZenreTix.Services88 
{
    
    /// <summary>
    /// InnerAgent comes from AgentBase, closed over the CRM IDocumentAgent interface. Each
    /// forwarder here must mirror its inner signature exactly. Many of them take long runs of int
    /// ids, so swapping two arguments still compiles and silently sends the wrong id.
    /// </summary>
    public class DocumentAgent : AgentBase<ZenreTix.CRM.Services.IDocumentAgent>, IDocumentAgent 
    {
        /// <summary>
        /// Nothing is filled in locally: the defaults are whatever InnerAgent returns, mapped
        /// through DocumentEntityConverter.ToServices88.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity CreateDefaultDocumentEntity()
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.CreateDefaultDocumentEntity());
        }

        /// <summary>
        /// Round trip through one converter pair: the argument goes through FromServices88, is
        /// saved, and the saved result goes through ToServices88. The returned object is built from
        /// the inner result, not from the argument, so any values the save assigns appear only in
        /// the return value.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity SaveDocumentEntity(ZenreTix.Services88.DocumentEntity documentEntity)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.SaveDocumentEntity(ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(documentEntity)));
        }

        /// <summary>
        /// Only an int id crosses here, so no conversion runs. Failure is reported only by whatever
        /// InnerAgent throws, since the method returns nothing.
        /// </summary>
        public void DeleteDocumentEntity(int documentEntityId)
        {
            InnerAgent.DeleteDocumentEntity(documentEntityId);
        }

        /// <summary>
        /// Uses DocumentPreviewConverter, the same converter as the two preview lookups further
        /// down, so all three return the same mapped shape.
        /// </summary>
        public ZenreTix.Services88.DocumentPreview CreateDefaultDocumentPreview()
        {
            return ZenreTix.Services88.Converters.DocumentPreviewConverter.ToServices88(InnerAgent.CreateDefaultDocumentPreview());
        }

        /// <summary>
        /// Suggested entities have their own converter, SuggestedDocumentEntityConverter. Do not
        /// mix it with DocumentEntityConverter even though the types are related by name.
        /// </summary>
        public ZenreTix.Services88.SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            return ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.ToServices88(InnerAgent.CreateDefaultSuggestedDocumentEntity());
        }

        /// <summary>
        /// Same convert-in, save, convert-out order as SaveDocumentEntity, using the
        /// suggested-entity converter in both directions.
        /// </summary>
        public ZenreTix.Services88.SuggestedDocumentEntity SaveSuggestedDocumentEntity(ZenreTix.Services88.SuggestedDocumentEntity suggestedDocumentEntity)
        {
            return ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.ToServices88(InnerAgent.SaveSuggestedDocumentEntity(ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.FromServices88(suggestedDocumentEntity)));
        }

        /// <summary>
        /// Produces the parameter object that SubstituteTemplateVariablesEx accepts. Both methods
        /// use TemplateVariablesParametersConverter, so an object taken from here can be changed
        /// and passed there.
        /// </summary>
        public ZenreTix.Services88.TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            return ZenreTix.Services88.Converters.TemplateVariablesParametersConverter.ToServices88(InnerAgent.CreateDefaultTemplateVariablesParameters());
        }

        /// <summary>
        /// Returns the Document type through DocumentConverter. GetDocumentEntity below takes a
        /// similar id but returns a DocumentEntity through a different converter.
        /// </summary>
        public ZenreTix.Services88.Document GetDocument(int documentId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetDocument(documentId));
        }

        public ZenreTix.Services88.DocumentEntity GetDocumentEntity(int documentEntityId)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.GetDocumentEntity(documentEntityId));
        }

        /// <summary>
        /// The entity is converted on the way in, but the Stream comes back as the exact object
        /// InnerAgent produced. Nothing here reads, rewinds or wraps it, so its position and its
        /// disposal are as the inner agent left them.
        /// </summary>
        public System.IO.Stream GetDocumentStreamFromEntity(ZenreTix.Services88.DocumentEntity documentEntity)
        {
            return InnerAgent.GetDocumentStreamFromEntity(ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(documentEntity));
        }

        /// <summary>
        /// The incoming stream is handed on without seeking, so InnerAgent reads from wherever the
        /// caller left its position. The entity is converted both ways, and overwriteExistingData
        /// is forwarded unchanged.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity SetDocumentStream(ZenreTix.Services88.DocumentEntity documentEntity, System.IO.Stream stream, bool overwriteExistingData)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.SetDocumentStream(ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(documentEntity), stream, overwriteExistingData));
        }

        /// <summary>
        /// Only the entity is converted. The stream returned is passed back untouched, like the
        /// other Stream-returning forwarders.
        /// </summary>
        public System.IO.Stream CreateDocumentStream(ZenreTix.Services88.DocumentEntity documentEntity, bool overwriteExistingData)
        {
            return InnerAgent.CreateDocumentStream(ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(documentEntity), overwriteExistingData);
        }

        /// <summary>
        /// Takes a template by name. The plain and sanitized variants forward the same three
        /// arguments in the same order and differ only in which inner method they call.
        /// </summary>
        public System.IO.Stream GetTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            return InnerAgent.GetTemplateStream(templateName, allowPersonal, uiCulture);
        }

        public System.IO.Stream GetSanitizedTemplateStream(string templateName, bool allowPersonal, string uiCulture)
        {
            return InnerAgent.GetSanitizedTemplateStream(templateName, allowPersonal, uiCulture);
        }

        /// <summary>
        /// Id-based counterpart of the name lookups. There is no allowPersonal flag here, only the
        /// template id and culture.
        /// </summary>
        public System.IO.Stream GetTemplateStreamFromId(int templateId, string uiCulture)
        {
            return InnerAgent.GetTemplateStreamFromId(templateId, uiCulture);
        }

        public System.IO.Stream GetSanitizedTemplateStreamFromId(int templateId, string uiCulture)
        {
            return InnerAgent.GetSanitizedTemplateStreamFromId(templateId, uiCulture);
        }

        /// <summary>
        /// Plain and sanitized document streams are a pair, like the template streams above. Both
        /// pass the id straight through and return the inner stream as is.
        /// </summary>
        public System.IO.Stream GetDocumentStream(int documentId)
        {
            return InnerAgent.GetDocumentStream(documentId);
        }

        public System.IO.Stream GetSanitizedDocumentStream(int documentId)
        {
            return InnerAgent.GetSanitizedDocumentStream(documentId);
        }

        /// <summary>
        /// Despite the name, this returns a DocumentPreview built by DocumentPreviewConverter, not
        /// a Stream. For the preview pair the plain name maps to the inner sanitized-by-default
        /// call, and the explicit variant below is the unsanitized one; for the stream pairs above
        /// it is the other way round.
        /// </summary>
        public ZenreTix.Services88.DocumentPreview GetPreviewDocumentStream(int documentId)
        {
            return ZenreTix.Services88.Converters.DocumentPreviewConverter.ToServices88(InnerAgent.GetPreviewDocumentStream(documentId));
        }

        public ZenreTix.Services88.DocumentPreview GetUnsanitizedPreviewDocumentStream(int documentId)
        {
            return ZenreTix.Services88.Converters.DocumentPreviewConverter.ToServices88(InnerAgent.GetUnsanitizedPreviewDocumentStream(documentId));
        }

        /// <summary>
        /// Needs only the document id and culture. The resulting entity is mapped back through
        /// DocumentEntityConverter.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(int documentId, string uiCulture)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.CreateNewPhysicalMailMergeDocumentFromTemplate(documentId, uiCulture));
        }

        /// <summary>
        /// The seven int ids go in a fixed order: contact, person, appointment, document, sale,
        /// selection, project. customTags and customValues are forwarded as two separate arrays,
        /// and this layer does not check that their lengths match or pair them up.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string[] customTags, string[] customValues, string uiCulture)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags, customValues, uiCulture));
        }

        /// <summary>
        /// Same as the array form except that the tags arrive as one StringDictionary.
        /// CustomConverters.FromServices88 maps it before the call, so keys and values cannot drift
        /// apart in length here.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, ZenreTix.Services88.StringDictionary customTags, string uiCulture)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, ZenreTix.Services88.Converters.CustomConverters.FromServices88(customTags), uiCulture));
        }

        /// <summary>
        /// Only the encoding needs conversion, through GeneratorEncodingConverter. The substituted
        /// string comes back directly, and the culture parameter here is named cultureName rather
        /// than uiCulture.
        /// </summary>
        public string SubstituteTemplateVariables(string source, ZenreTix.Services88.GeneratorEncoding generatorEncoding, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return InnerAgent.SubstituteTemplateVariables(source, ZenreTix.Services88.Converters.GeneratorEncodingConverter.FromServices88(generatorEncoding), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }

        /// <summary>
        /// The tag arrays come before the ids here, whereas the
        /// CreateNewPhysicalDocumentFromTemplateWithCustomTags methods put them after. Keep each
        /// call's order matched to its own inner signature.
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags(string source, ZenreTix.Services88.GeneratorEncoding generatorEncoding, string[] customTags, string[] customValues, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags(source, ZenreTix.Services88.Converters.GeneratorEncodingConverter.FromServices88(generatorEncoding), customTags, customValues, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }

        /// <summary>
        /// Dictionary form of the previous method: the encoding and the tag dictionary are both
        /// converted first, then all the ids follow in the usual order.
        /// </summary>
        public string SubstituteTemplateVariablesWithCustomTags2(string source, ZenreTix.Services88.GeneratorEncoding generatorEncoding, ZenreTix.Services88.StringDictionary customTags, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string cultureName)
        {
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags2(source, ZenreTix.Services88.Converters.GeneratorEncodingConverter.FromServices88(generatorEncoding), ZenreTix.Services88.Converters.CustomConverters.FromServices88(customTags), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }

        /// <summary>
        /// The temp-file methods take only plain values, so they go straight through. The data
        /// stream is handed on unread, and the string returned is whatever InnerAgent produces.
        /// </summary>
        public string CreateTempFile(string filename, System.IO.Stream dataStream)
        {
            return InnerAgent.CreateTempFile(filename, dataStream);
        }

        public System.IO.Stream GetTempFile(string filename)
        {
            return InnerAgent.GetTempFile(filename);
        }

        public void DeleteTempFile(string filename)
        {
            InnerAgent.DeleteTempFile(filename);
        }

        /// <summary>
        /// The personal flag and the stream are forwarded unchanged, and nothing is returned.
        /// </summary>
        public void SetTemplateStream(string filename, bool personal, System.IO.Stream stream)
        {
            InnerAgent.SetTemplateStream(filename, personal, stream);
        }

        /// <summary>
        /// Uses the same id order as the custom-tag versions, minus the tags. The result is mapped
        /// through DocumentEntityConverter.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity CreateNewPhysicalDocumentFromTemplate(int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.CreateNewPhysicalDocumentFromTemplate(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture));
        }

        /// <summary>
        /// Takes a document id and an associate id, and returns the inner Stream without
        /// conversion. The tag arrays are forwarded as given.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables(int documentId, int associateId, string[] customTags, string[] customValues)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariables(documentId, associateId, customTags, customValues);
        }

        /// <summary>
        /// Same as above except that the tag dictionary is mapped by
        /// CustomConverters.FromServices88 before the call.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables2(int documentId, int associateId, ZenreTix.Services88.StringDictionary customTags)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariables2(documentId, associateId, ZenreTix.Services88.Converters.CustomConverters.FromServices88(customTags));
        }

        /// <summary>
        /// Takes all its inputs in one parameter object, so this is the only substitution call
        /// whose input needs a converter other than the encoding or tag mappings.
        /// </summary>
        public string SubstituteTemplateVariablesEx(ZenreTix.Services88.TemplateVariablesParameters parameters)
        {
            return InnerAgent.SubstituteTemplateVariablesEx(ZenreTix.Services88.Converters.TemplateVariablesParametersConverter.FromServices88(parameters));
        }

        /// <summary>
        /// Returns nothing, so a failed check can reach the caller only as an exception from
        /// InnerAgent, which nothing here catches.
        /// </summary>
        public void VerifyGetDocumentStream(int documentId)
        {
            InnerAgent.VerifyGetDocumentStream(documentId);
        }

        /// <summary>
        /// This id order differs from the other substitution calls. Here it is mergeDocument,
        /// contact, person, project, selection, appointment, document, sale; elsewhere it is
        /// contact, person, appointment, document, sale, selection, project. Project and selection
        /// move ahead of appointment.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags, customValues);
        }

        /// <summary>
        /// Same unusual id order as the array form, with the tags supplied as a StringDictionary
        /// converted first.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx2(int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, ZenreTix.Services88.StringDictionary customTags)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx2(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, ZenreTix.Services88.Converters.CustomConverters.FromServices88(customTags));
        }

        /// <summary>
        /// versionId is a string and writeableUrl a flag. Both are forwarded as given, and the URL
        /// string is returned unchanged.
        /// </summary>
        public string GetDocumentUrl(int documentId, string versionId, bool writeableUrl)
        {
            return InnerAgent.GetDocumentUrl(documentId, versionId, writeableUrl);
        }

        /// <summary>
        /// The parameter is named allowedReturnType but is a string array, forwarded like
        /// allowedReturnTypes in the checkout methods. The ReturnInfo result is mapped through
        /// ReturnInfoConverter.
        /// </summary>
        public ZenreTix.Services88.ReturnInfo DeletePhysicalDocument(int documentId, string[] allowedReturnType)
        {
            return ZenreTix.Services88.Converters.ReturnInfoConverter.ToServices88(InnerAgent.DeletePhysicalDocument(documentId, allowedReturnType));
        }

        public string RenameDocument(int documentId, string newFilename)
        {
            return InnerAgent.RenameDocument(documentId, newFilename);
        }

        /// <summary>
        /// Only the result needs mapping, through CheckoutInfoConverter.
        /// </summary>
        public ZenreTix.Services88.CheckoutInfo GetCheckoutState(int documentId)
        {
            return ZenreTix.Services88.Converters.CheckoutInfoConverter.ToServices88(InnerAgent.GetCheckoutState(documentId));
        }

        /// <summary>
        /// The checkout, checkin and undo-checkout calls share one shape: the id and allowed return
        /// types go through, and a ReturnInfo is mapped back.
        /// </summary>
        public ZenreTix.Services88.ReturnInfo CheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return ZenreTix.Services88.Converters.ReturnInfoConverter.ToServices88(InnerAgent.CheckoutDocument(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// Checkin also forwards versionDescription and the versionExtraFields array unchanged.
        /// </summary>
        public ZenreTix.Services88.ReturnInfo CheckinDocument(int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            return ZenreTix.Services88.Converters.ReturnInfoConverter.ToServices88(InnerAgent.CheckinDocument(documentId, allowedReturnTypes, versionDescription, versionExtraFields));
        }

        public ZenreTix.Services88.ReturnInfo UndoCheckoutDocument(int documentId, string[] allowedReturnTypes)
        {
            return ZenreTix.Services88.Converters.ReturnInfoConverter.ToServices88(InnerAgent.UndoCheckoutDocument(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// Uses the array overload of VersionInfoConverter.ToServices88, so the whole list is
        /// mapped in one call.
        /// </summary>
        public ZenreTix.Services88.VersionInfo[] GetVersionList(int documentId)
        {
            return ZenreTix.Services88.Converters.VersionInfoConverter.ToServices88(InnerAgent.GetVersionList(documentId));
        }

        /// <summary>
        /// CustomConverters maps dictionaries in both directions: FromServices88 for tag arguments
        /// and ToServices88 for dictionary results like this one.
        /// </summary>
        public ZenreTix.Services88.StringDictionary GetPluginList()
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88(InnerAgent.GetPluginList());
        }

        public ZenreTix.Services88.StringDictionary GetPluginCapabilities(int pluginId)
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88(InnerAgent.GetPluginCapabilities(pluginId));
        }

        /// <summary>
        /// The names in requestedProperties are forwarded as given. The returned dictionary is
        /// mapped back through CustomConverters.
        /// </summary>
        public ZenreTix.Services88.StringDictionary GetDocumentProperties(int documentId, string[] requestedProperties)
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88(InnerAgent.GetDocumentProperties(documentId, requestedProperties));
        }

        /// <summary>
        /// Returns an array mapped by CommandInfoConverter. ExecuteDocumentCommand below takes a
        /// command string plus the same allowed return types.
        /// </summary>
        public ZenreTix.Services88.CommandInfo[] GetDocumentCommands(int documentId, string[] allowedReturnTypes)
        {
            return ZenreTix.Services88.Converters.CommandInfoConverter.ToServices88(InnerAgent.GetDocumentCommands(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// versionId, command and additionalData are all forwarded unchanged. Only the ReturnInfo
        /// result is converted.
        /// </summary>
        public ZenreTix.Services88.ReturnInfo ExecuteDocumentCommand(int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData)
        {
            return ZenreTix.Services88.Converters.ReturnInfoConverter.ToServices88(InnerAgent.ExecuteDocumentCommand(documentId, versionId, allowedReturnTypes, command, additionalData));
        }

        /// <summary>
        /// Builds a DocumentEntity from a suggestion id, returning the same type as
        /// CreateDefaultDocumentEntity.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity CreateDefaultDocumentEntityFromSuggestion(int suggestedDocumentId)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.CreateDefaultDocumentEntityFromSuggestion(suggestedDocumentId));
        }

        /// <summary>
        /// The content stream is forwarded unread along with the language code and plugin id. The
        /// TemplateInfo result is mapped by TemplateInfoConverter.
        /// </summary>
        public ZenreTix.Services88.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            return ZenreTix.Services88.Converters.TemplateInfoConverter.ToServices88(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }

        /// <summary>
        /// Unlike SetDocumentStream, this takes an id instead of an entity and has no overwrite
        /// flag. Only the returned entity is converted.
        /// </summary>
        public ZenreTix.Services88.DocumentEntity SetDocumentStreamFromId(int documentId, System.IO.Stream stream)
        {
            return ZenreTix.Services88.Converters.DocumentEntityConverter.ToServices88(InnerAgent.SetDocumentStreamFromId(documentId, stream));
        }

        /// <summary>
        /// All the inputs are strings and an int, and the int result is returned as is.
        /// </summary>
        public int SavePrivacyReport(string htmlReport, string title, int personId)
        {
            return InnerAgent.SavePrivacyReport(htmlReport, title, personId);
        }

        /// <summary>
        /// The entity goes in through DocumentEntityConverter, and the result comes back as a
        /// dictionary through CustomConverters. This is the only method that pairs those two
        /// converters.
        /// </summary>
        public ZenreTix.Services88.StringDictionary ValidateDocumentEntity(ZenreTix.Services88.DocumentEntity documentEntity)
        {
            return ZenreTix.Services88.Converters.CustomConverters.ToServices88(InnerAgent.ValidateDocumentEntity(ZenreTix.Services88.Converters.DocumentEntityConverter.FromServices88(documentEntity)));
        }

        /// <summary>
        /// Returns a long straight from InnerAgent. versionId is passed as a string, as in
        /// GetDocumentUrl.
        /// </summary>
        public long GetDocumentLength(int documentId, string versionId)
        {
            return InnerAgent.GetDocumentLength(documentId, versionId);
        }

        #region document view retrieval

        #region publisherview

        /// <summary>
        /// DocumentConverter.ToServices88 has an overload for arrays as well as one for single
        /// documents. Every list lookup in these regions uses the array overload.
        /// </summary>
        public ZenreTix.Services88.Document[] GetDocumentList(int[] documentIds)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetDocumentList(documentIds));
        }

        public ZenreTix.Services88.Document[] GetAppointmentDocuments(int appointmentId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetAppointmentDocuments(appointmentId));
        }

        public ZenreTix.Services88.Document[] GetSaleDocuments(int saleId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetSaleDocuments(saleId));
        }

        public ZenreTix.Services88.Document[] GetPersonDocuments(int personId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPersonDocuments(personId));
        }

        /// <summary>
        /// The single lookup uses the single-document overload. The id-array form below uses the
        /// array overload.
        /// </summary>
        public ZenreTix.Services88.Document GetPublishedDocument(int documentId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPublishedDocument(documentId));
        }

        public ZenreTix.Services88.Document[] GetPublishedDocuments(int[] documentIds)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPublishedDocuments(documentIds));
        }

        /// <summary>
        /// Takes no arguments, so the set returned depends entirely on InnerAgent.
        /// </summary>
        public ZenreTix.Services88.Document[] GetMyPublishedDocuments()
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetMyPublishedDocuments());
        }
        #endregion publisherview

        #region archiveview
        /// <summary>
        /// The DateTime bounds and count are forwarded without any change of kind, clamping or
        /// validation in this layer.
        /// </summary>
        public ZenreTix.Services88.Document[] GetPublishedDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// The ByTemplateTypes methods take an int array of template ids, the ByTemplateType
        /// methods a single id, and the ByTemplateHeading methods a heading id; otherwise the
        /// parameters match.
        /// </summary>
        public ZenreTix.Services88.Document[] GetContactDocumentsByTemplateTypes(int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services88.Document[] GetContactDocumentsByTemplateType(int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetContactDocumentsByTemplateType(contactId, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services88.Document[] GetContactDocumentsByTemplateHeading(int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetContactDocumentsByTemplateHeading(contactId, startTime, endTime, count, templateHeadingId));
        }

        /// <summary>
        /// Contact range lookup with no template filter, taking only the contact id, the two bounds
        /// and the count.
        /// </summary>
        public ZenreTix.Services88.Document[] GetContactDocuments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetContactDocuments(contactId, startTime, endTime, count));
        }

        /// <summary>
        /// Takes the same parameters as GetPublishedDocumentsByDate but calls a different inner
        /// method.
        /// </summary>
        public ZenreTix.Services88.Document[] GetPublishedPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPublishedPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Takes only a project id, with no date range or count.
        /// </summary>
        public ZenreTix.Services88.Document[] GetPublishedProjectDocuments(int projectId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPublishedProjectDocuments(projectId));
        }

        /// <summary>
        /// The project-member methods key on personId and, unlike the person methods below, have no
        /// includeProjectDocuments flag.
        /// </summary>
        public ZenreTix.Services88.Document[] GetProjectMemberDocumentsByTemplateTypes(int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services88.Document[] GetProjectMemberDocumentsByTemplateType(int personId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectMemberDocumentsByTemplateType(personId, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services88.Document[] GetProjectMemberDocumentsByTemplateHeading(int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectMemberDocumentsByTemplateHeading(personId, startTime, endTime, count, templateHeadingId));
        }

        public ZenreTix.Services88.Document[] GetProjectMemberDocuments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectMemberDocuments(personId, startTime, endTime, count));
        }

        /// <summary>
        /// The project methods mirror the contact ones, with projectId in the first position.
        /// </summary>
        public ZenreTix.Services88.Document[] GetProjectDocumentsByTemplateTypes(int projectId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services88.Document[] GetProjectDocumentsByTemplateType(int projectId, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectDocumentsByTemplateType(projectId, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services88.Document[] GetProjectDocumentsByTemplateHeading(int projectId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectDocumentsByTemplateHeading(projectId, startTime, endTime, count, templateHeadingId));
        }

        public ZenreTix.Services88.Document[] GetProjectDocuments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetProjectDocuments(projectId, startTime, endTime, count));
        }

        /// <summary>
        /// The person methods insert includeProjectDocuments between personId and the date range,
        /// so every later argument sits one position further along than in the contact methods.
        /// </summary>
        public ZenreTix.Services88.Document[] GetPersonDocumentsByTemplateTypes(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services88.Document[] GetPersonDocumentsByTemplateType(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int documentTemplateId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPersonDocumentsByTemplateType(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services88.Document[] GetPersonDocumentsByTemplateHeading(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPersonDocumentsByTemplateHeading(personId, includeProjectDocuments, startTime, endTime, count, templateHeadingId));
        }

        public ZenreTix.Services88.Document[] GetPersonDocumentsByDate(int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Takes only a heading id, with no date range or count.
        /// </summary>
        public ZenreTix.Services88.Document[] GetDocumentsByTemplateHeading(int templateHeadingId)
        {
            return ZenreTix.Services88.Converters.DocumentConverter.ToServices88(InnerAgent.GetDocumentsByTemplateHeading(templateHeadingId));
        }
        #endregion archiveview
        #endregion document view retrieval


        /// <summary>
        /// Uses SuggestedDocumentEntityConverter, matching CreateDefaultSuggestedDocumentEntity and
        /// SaveSuggestedDocumentEntity.
        /// </summary>
        public ZenreTix.Services88.SuggestedDocumentEntity GetSuggestedDocumentEntity(int suggestedDocumentEntityId)
        {
            return ZenreTix.Services88.Converters.SuggestedDocumentEntityConverter.ToServices88(InnerAgent.GetSuggestedDocumentEntity(suggestedDocumentEntityId));
        }
    }
}
