/*
 * Adapts the Services85 document interface onto an inner CRM document agent, which the AgentBase
 * base class exposes as InnerAgent. Every method forwards its call to InnerAgent. Entity,
 * parameter, encoding and StringDictionary arguments go through a converter's FromServices85 on
 * the way in. Results of those kinds come back through ToServices85, so callers only ever handle
 * Services85 types. Ids, flags, dates, strings, string arrays and streams cross unchanged. The
 * class holds no state of its own and adds no checks, so any rule about call order or bad input
 * belongs to the inner agent or the converters.
 */
using System;
using System.IO;

namespace ZenreTix.Services85
{
    /// <summary>
    /// The generic argument fixes InnerAgent to the CRM document agent interface, and the
    /// implemented interface is the Services85 contract; each member below bridges one call from
    /// the second to the first.
    /// </summary>
    public class DocumentAgent : ZenreTix.Services85.AgentBase<ZenreTix.CRM.Services.IDocumentAgent>, ZenreTix.Services85.IDocumentAgent
    {
        /// <summary>
        /// Only builds a default entity through the inner agent and converts it outward; nothing
        /// here stores it, and storing takes a separate SaveDocumentEntity call.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity CreateDefaultDocumentEntity()
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.CreateDefaultDocumentEntity());
        }

        /// <summary>
        /// Two conversions in one call: the argument is mapped to the inner entity type, saved by
        /// the inner agent, and the inner result is mapped back. What the caller receives is that
        /// converted result, not the argument itself.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity SaveDocumentEntity(ZenreTix.Services85.DocumentEntity documentEntity)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.SaveDocumentEntity(ZenreTix.Services85.Converters.DocumentEntityConverter.FromServices85(documentEntity)));
        }

        /// <summary>
        /// Only the id crosses to the inner agent and nothing is returned, so the caller learns of
        /// a failure only through an exception from the inner call.
        /// </summary>
        public void DeleteDocumentEntity(System.Int32 documentEntityId)
        {
            InnerAgent.DeleteDocumentEntity(documentEntityId);
        }

        /// <summary>
        /// Suggested-entity counterpart of CreateDefaultDocumentEntity, converted outward with
        /// SuggestedDocumentEntityConverter.
        /// </summary>
        public ZenreTix.Services85.SuggestedDocumentEntity CreateDefaultSuggestedDocumentEntity()
        {
            return ZenreTix.Services85.Converters.SuggestedDocumentEntityConverter.ToServices85(InnerAgent.CreateDefaultSuggestedDocumentEntity());
        }

        /// <summary>
        /// Same in-and-out conversion as SaveDocumentEntity, routed through
        /// SuggestedDocumentEntityConverter in both directions.
        /// </summary>
        public ZenreTix.Services85.SuggestedDocumentEntity SaveSuggestedDocumentEntity(ZenreTix.Services85.SuggestedDocumentEntity suggestedDocumentEntity)
        {
            return ZenreTix.Services85.Converters.SuggestedDocumentEntityConverter.ToServices85(InnerAgent.SaveSuggestedDocumentEntity(ZenreTix.Services85.Converters.SuggestedDocumentEntityConverter.FromServices85(suggestedDocumentEntity)));
        }

        /// <summary>
        /// Yields the Services85 parameter object that SubstituteTemplateVariablesEx below accepts
        /// and converts back with FromServices85.
        /// </summary>
        public ZenreTix.Services85.TemplateVariablesParameters CreateDefaultTemplateVariablesParameters()
        {
            return ZenreTix.Services85.Converters.TemplateVariablesParametersConverter.ToServices85(InnerAgent.CreateDefaultTemplateVariablesParameters());
        }

        /// <summary>
        /// The id is forwarded unchecked, so a zero or negative id reaches the inner agent exactly
        /// as given; only the returned record is converted.
        /// </summary>
        public ZenreTix.Services85.Document GetDocument(System.Int32 documentId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetDocument(documentId));
        }

        public ZenreTix.Services85.DocumentEntity GetDocumentEntity(System.Int32 documentEntityId)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.GetDocumentEntity(documentEntityId));
        }

        /// <summary>
        /// The entity is converted in, but the returned stream is the inner agent's own reference;
        /// this method neither wraps, reads nor disposes it.
        /// </summary>
        public System.IO.Stream GetDocumentStreamFromEntity(ZenreTix.Services85.DocumentEntity documentEntity)
        {
            return InnerAgent.GetDocumentStreamFromEntity(ZenreTix.Services85.Converters.DocumentEntityConverter.FromServices85(documentEntity));
        }
        /// <summary>
        /// The caller's stream goes to the inner agent untouched, together with the
        /// overwriteExistingData flag. This method neither rewinds, reads nor disposes it, so its
        /// position and lifetime stay with the caller. Only the entity is converted, in both
        /// directions.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity SetDocumentStream(ZenreTix.Services85.DocumentEntity documentEntity, System.IO.Stream stream, System.Boolean overwriteExistingData)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.SetDocumentStream(ZenreTix.Services85.Converters.DocumentEntityConverter.FromServices85(documentEntity), stream, overwriteExistingData));
        }
        /// <summary>
        /// Converts the entity in and returns the inner agent's stream as-is; overwriteExistingData
        /// is passed through without being interpreted here.
        /// </summary>
        public System.IO.Stream CreateDocumentStream(ZenreTix.Services85.DocumentEntity documentEntity, System.Boolean overwriteExistingData)
        {
            return InnerAgent.CreateDocumentStream(ZenreTix.Services85.Converters.DocumentEntityConverter.FromServices85(documentEntity), overwriteExistingData);
        }
        /// <summary>
        /// Pure pass-through: templateName, allowPersonal and uiCulture reach the inner agent
        /// unchanged, and a null or empty culture string is not replaced with anything here.
        /// </summary>
        public System.IO.Stream GetTemplateStream(System.String templateName, System.Boolean allowPersonal, System.String uiCulture)
        {
            return InnerAgent.GetTemplateStream(templateName, allowPersonal, uiCulture);
        }
        /// <summary>
        /// Id-based lookup of a template stream, forwarded as-is like GetTemplateStream above.
        /// </summary>
        public System.IO.Stream GetTemplateStreamFromId(System.Int32 templateId, System.String uiCulture)
        {
            return InnerAgent.GetTemplateStreamFromId(templateId, uiCulture);
        }
        /// <summary>
        /// The document's stream is returned directly from the inner agent, with no conversion
        /// step.
        /// </summary>
        public System.IO.Stream GetDocumentStream(System.Int32 documentId)
        {
            return InnerAgent.GetDocumentStream(documentId);
        }
        /// <summary>
        /// Takes a document id and a culture and converts only the resulting inner entity.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity CreateNewPhysicalMailMergeDocumentFromTemplate(System.Int32 documentId, System.String uiCulture)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.CreateNewPhysicalMailMergeDocumentFromTemplate(documentId, uiCulture));
        }
        /// <summary>
        /// customTags and customValues are separate arrays passed straight through. Nothing here
        /// checks that they have the same length or pairs them up, so how a mismatch is treated is
        /// left entirely to the inner agent.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags(System.Int32 contactId, System.Int32 personId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, System.Int32 selectionId, System.Int32 projectId, System.String[] customTags, System.String[] customValues, System.String uiCulture)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, customTags, customValues, uiCulture));
        }

        /// <summary>
        /// Dictionary variant of the method above: each tag name and its value travel together in
        /// one StringDictionary, converted by CustomConverters.FromServices85, so there are no two
        /// arrays that must stay aligned.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity CreateNewPhysicalDocumentFromTemplateWithCustomTags2(Int32 contactId, Int32 personId, Int32 appointmentId, Int32 documentId, Int32 saleId, Int32 selectionId, Int32 projectId, StringDictionary customTags, String uiCulture)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.CreateNewPhysicalDocumentFromTemplateWithCustomTags2(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, ZenreTix.Services85.Converters.CustomConverters.FromServices85(customTags), uiCulture));
        }

        /// <summary>
        /// Only the GeneratorEncoding value is converted, through GeneratorEncodingConverter; the
        /// source text and every id pass unchanged, and the substituted string comes back without
        /// conversion.
        /// </summary>
        public System.String SubstituteTemplateVariables(System.String source, ZenreTix.Services85.GeneratorEncoding generatorEncoding, System.Int32 contactId, System.Int32 personId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, System.Int32 selectionId, System.Int32 projectId, System.String cultureName)
        {
            return InnerAgent.SubstituteTemplateVariables(source, ZenreTix.Services85.Converters.GeneratorEncodingConverter.FromServices85(generatorEncoding), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }
        /// <summary>
        /// Same as SubstituteTemplateVariables plus the two parallel tag arrays, which sit between
        /// generatorEncoding and contactId in both the signature and the forwarded call.
        /// </summary>
        public System.String SubstituteTemplateVariablesWithCustomTags(System.String source, ZenreTix.Services85.GeneratorEncoding generatorEncoding, System.String[] customTags, System.String[] customValues, System.Int32 contactId, System.Int32 personId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, System.Int32 selectionId, System.Int32 projectId, System.String cultureName)
        {
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags(source, ZenreTix.Services85.Converters.GeneratorEncodingConverter.FromServices85(generatorEncoding), customTags, customValues, contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }
        /// <summary>
        /// Dictionary form of the previous method, converting customTags with
        /// CustomConverters.FromServices85 in addition to the encoding.
        /// </summary>
        public System.String SubstituteTemplateVariablesWithCustomTags2(System.String source, ZenreTix.Services85.GeneratorEncoding generatorEncoding, StringDictionary customTags, System.Int32 contactId, System.Int32 personId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, System.Int32 selectionId, System.Int32 projectId, System.String cultureName)
        {
            return InnerAgent.SubstituteTemplateVariablesWithCustomTags2(source, ZenreTix.Services85.Converters.GeneratorEncodingConverter.FromServices85(generatorEncoding), ZenreTix.Services85.Converters.CustomConverters.FromServices85(customTags), contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, cultureName);
        }
        /// <summary>
        /// Both the filename and dataStream are forwarded as-is, and the inner agent's string is
        /// returned unchanged; the stream is not disposed here.
        /// </summary>
        public System.String CreateTempFile(System.String filename, System.IO.Stream dataStream)
        {
            return InnerAgent.CreateTempFile(filename, dataStream);
        }

        /// <summary>
        /// Takes a filename, like CreateTempFile and DeleteTempFile, and forwards it unchanged; the
        /// returned stream is the inner agent's reference.
        /// </summary>
        public System.IO.Stream GetTempFile(System.String filename)
        {
            return InnerAgent.GetTempFile(filename);
        }

        public void DeleteTempFile(System.String filename)
        {
            InnerAgent.DeleteTempFile(filename);
        }

        /// <summary>
        /// No value comes back; the personal flag and the caller's stream go to the inner agent
        /// untouched, and the stream is left open.
        /// </summary>
        public void SetTemplateStream(System.String filename, System.Boolean personal, System.IO.Stream stream)
        {
            InnerAgent.SetTemplateStream(filename, personal, stream);
        }

        /// <summary>
        /// Tag-free form of CreateNewPhysicalDocumentFromTemplateWithCustomTags, with the same ids
        /// in the same order, minus the two tag arrays.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity CreateNewPhysicalDocumentFromTemplate(System.Int32 contactId, System.Int32 personId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, System.Int32 selectionId, System.Int32 projectId, System.String uiCulture)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.CreateNewPhysicalDocumentFromTemplate(contactId, personId, appointmentId, documentId, saleId, selectionId, projectId, uiCulture));
        }

        /// <summary>
        /// Returns the inner agent's stream directly; associateId and the parallel tag arrays are
        /// forwarded without any length or value check.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables(System.Int32 documentId, System.Int32 associateId, System.String[] customTags, System.String[] customValues)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariables(documentId, associateId, customTags, customValues);
        }

        /// <summary>
        /// Dictionary form of the previous method; only customTags is converted, through
        /// CustomConverters.FromServices85.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariables2(System.Int32 documentId, System.Int32 associateId, StringDictionary customTags)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariables2(documentId, associateId, ZenreTix.Services85.Converters.CustomConverters.FromServices85(customTags));
        }

        /// <summary>
        /// Single-object form of the substitution calls: all inputs ride inside the parameters
        /// object, converted with TemplateVariablesParametersConverter.FromServices85, and the
        /// string result is returned unchanged.
        /// </summary>
        public System.String SubstituteTemplateVariablesEx(ZenreTix.Services85.TemplateVariablesParameters parameters)
        {
            return InnerAgent.SubstituteTemplateVariablesEx(ZenreTix.Services85.Converters.TemplateVariablesParametersConverter.FromServices85(parameters));
        }

        /// <summary>
        /// No value is returned, so the only outcome that can reach the caller from this call is an
        /// exception raised by the inner agent.
        /// </summary>
        public void VerifyGetDocumentStream(Int32 documentId)
        {
            InnerAgent.VerifyGetDocumentStream(documentId);
        }

        /// <summary>
        /// The id order here differs from the other substitution methods. In those, appointmentId,
        /// documentId and saleId come before selectionId and projectId. Here projectId and
        /// selectionId come before appointmentId, documentId and saleId, and they are forwarded in
        /// that same order. Callers moving between the two families must reorder their arguments,
        /// because swapped ints still compile.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx(System.Int32 mergeDocumentId, System.Int32 contactId, System.Int32 personId, System.Int32 projectId, System.Int32 selectionId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, System.String[] customTags, System.String[] customValues)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, customTags, customValues);
        }

        /// <summary>
        /// Dictionary form of SubstituteMergeDocumentTemplateVariablesEx with the same id order;
        /// only customTags is converted.
        /// </summary>
        public System.IO.Stream SubstituteMergeDocumentTemplateVariablesEx2(System.Int32 mergeDocumentId, System.Int32 contactId, System.Int32 personId, System.Int32 projectId, System.Int32 selectionId, System.Int32 appointmentId, System.Int32 documentId, System.Int32 saleId, StringDictionary customTags)
        {
            return InnerAgent.SubstituteMergeDocumentTemplateVariablesEx2(mergeDocumentId, contactId, personId, projectId, selectionId, appointmentId, documentId, saleId, ZenreTix.Services85.Converters.CustomConverters.FromServices85(customTags));
        }

        /// <summary>
        /// versionId and writeableUrl are forwarded as given, and the inner URL string is returned
        /// unchanged.
        /// </summary>
        public System.String GetDocumentUrl(System.Int32 documentId, System.String versionId, System.Boolean writeableUrl)
        {
            return InnerAgent.GetDocumentUrl(documentId, versionId, writeableUrl);
        }

        /// <summary>
        /// The string array is forwarded as-is. The inner result is converted with
        /// ReturnInfoConverter, as in the checkout, checkin, undo and command methods below.
        /// </summary>
        public ZenreTix.Services85.ReturnInfo DeletePhysicalDocument(System.Int32 documentId, System.String[] allowedReturnType)
        {
            return ZenreTix.Services85.Converters.ReturnInfoConverter.ToServices85(InnerAgent.DeletePhysicalDocument(documentId, allowedReturnType));
        }

        /// <summary>
        /// newFilename passes through unchanged, and the inner agent's string result is returned
        /// without conversion.
        /// </summary>
        public System.String RenameDocument(System.Int32 documentId, System.String newFilename)
        {
            return InnerAgent.RenameDocument(documentId, newFilename);
        }

        /// <summary>
        /// Reads the checkout state without changing it, converting the inner result through
        /// CheckoutInfoConverter.
        /// </summary>
        public ZenreTix.Services85.CheckoutInfo GetCheckoutState(System.Int32 documentId)
        {
            return ZenreTix.Services85.Converters.CheckoutInfoConverter.ToServices85(InnerAgent.GetCheckoutState(documentId));
        }

        /// <summary>
        /// Checkout, checkin and undo each take the allowed return types array and convert the
        /// inner ReturnInfo outward. Checkin additionally forwards versionDescription and
        /// versionExtraFields unchanged.
        /// </summary>
        public ZenreTix.Services85.ReturnInfo CheckoutDocument(System.Int32 documentId, System.String[] allowedReturnTypes)
        {
            return ZenreTix.Services85.Converters.ReturnInfoConverter.ToServices85(InnerAgent.CheckoutDocument(documentId, allowedReturnTypes));
        }

        public ZenreTix.Services85.ReturnInfo CheckinDocument(System.Int32 documentId, System.String[] allowedReturnTypes, System.String versionDescription, System.String[] versionExtraFields)
        {
            return ZenreTix.Services85.Converters.ReturnInfoConverter.ToServices85(InnerAgent.CheckinDocument(documentId, allowedReturnTypes, versionDescription, versionExtraFields));
        }

        public ZenreTix.Services85.ReturnInfo UndoCheckoutDocument(System.Int32 documentId, System.String[] allowedReturnTypes)
        {
            return ZenreTix.Services85.Converters.ReturnInfoConverter.ToServices85(InnerAgent.UndoCheckoutDocument(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// VersionInfoConverter.ToServices85 receives the whole inner array, so converting each
        /// element happens inside the converter, not here.
        /// </summary>
        public ZenreTix.Services85.VersionInfo[] GetVersionList(System.Int32 documentId)
        {
            return ZenreTix.Services85.Converters.VersionInfoConverter.ToServices85(InnerAgent.GetVersionList(documentId));
        }

        /// <summary>
        /// Plugin data returns as a StringDictionary through CustomConverters.ToServices85, the
        /// outbound counterpart of the FromServices85 used for custom tags.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            return ZenreTix.Services85.Converters.CustomConverters.ToServices85(InnerAgent.GetPluginList());
        }

        public StringDictionary GetPluginCapabilities(System.Int32 pluginId)
        {
            return ZenreTix.Services85.Converters.CustomConverters.ToServices85(InnerAgent.GetPluginCapabilities(pluginId));
        }

        /// <summary>
        /// requestedProperties is forwarded unchanged; the properties that come back are converted
        /// into a StringDictionary.
        /// </summary>
        public StringDictionary GetDocumentProperties(System.Int32 documentId, System.String[] requestedProperties)
        {
            return ZenreTix.Services85.Converters.CustomConverters.ToServices85(InnerAgent.GetDocumentProperties(documentId, requestedProperties));
        }

        /// <summary>
        /// Each inner command description is converted through CommandInfoConverter's array form.
        /// </summary>
        public ZenreTix.Services85.CommandInfo[] GetDocumentCommands(System.Int32 documentId, System.String[] allowedReturnTypes)
        {
            return ZenreTix.Services85.Converters.CommandInfoConverter.ToServices85(InnerAgent.GetDocumentCommands(documentId, allowedReturnTypes));
        }

        /// <summary>
        /// versionId, command and additionalData are plain strings or string arrays forwarded
        /// as-is; only the ReturnInfo result is converted.
        /// </summary>
        public ZenreTix.Services85.ReturnInfo ExecuteDocumentCommand(System.Int32 documentId, System.String versionId, System.String[] allowedReturnTypes, System.String command, System.String[] additionalData)
        {
            return ZenreTix.Services85.Converters.ReturnInfoConverter.ToServices85(InnerAgent.ExecuteDocumentCommand(documentId, versionId, allowedReturnTypes, command, additionalData));
        }

        /// <summary>
        /// Builds a default entity from a suggestion id, converted outward like
        /// CreateDefaultDocumentEntity.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity CreateDefaultDocumentEntityFromSuggestion(System.Int32 suggestedDocumentId)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.CreateDefaultDocumentEntityFromSuggestion(suggestedDocumentId));
        }

        /// <summary>
        /// The content stream, language code and plugin id go through unchanged; the inner template
        /// info is converted with TemplateInfoConverter.
        /// </summary>
        public ZenreTix.Services85.TemplateInfo SaveDocumentTemplateStream(Int32 documentTemplateId, Stream content, String languageCode, Int32 pluginId)
        {
            return ZenreTix.Services85.Converters.TemplateInfoConverter.ToServices85(InnerAgent.SaveDocumentTemplateStream(documentTemplateId, content, languageCode, pluginId));
        }

        /// <summary>
        /// Id-based twin of SetDocumentStream: there is no entity conversion on the way in, only on
        /// the returned entity, and the stream is neither read nor disposed here.
        /// </summary>
        public ZenreTix.Services85.DocumentEntity SetDocumentStreamFromId(Int32 documentId, Stream stream)
        {
            return ZenreTix.Services85.Converters.DocumentEntityConverter.ToServices85(InnerAgent.SetDocumentStreamFromId(documentId, stream));
        }

        /// <summary>
        /// DocumentConverter.ToServices85 is called with a single document above and with an array
        /// here; every list method below relies on the array form.
        /// </summary>
        public ZenreTix.Services85.Document[] GetDocumentList(System.Int32[] documentIds)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetDocumentList(documentIds));
        }

        /// <summary>
        /// Each of these three queries forwards a single id and converts the returned array.
        /// </summary>
        public ZenreTix.Services85.Document[] GetAppointmentDocuments(Int32 appointmentId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetAppointmentDocuments(appointmentId));
        }

        public ZenreTix.Services85.Document[] GetSaleDocuments(Int32 saleId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetSaleDocuments(saleId));
        }

        public ZenreTix.Services85.Document[] GetPersonDocuments(Int32 personId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPersonDocuments(personId));
        }

        /// <summary>
        /// Single-document form of the published lookups; the array form follows.
        /// </summary>
        public ZenreTix.Services85.Document GetPublishedDocument(Int32 documentId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPublishedDocument(documentId));
        }

        public ZenreTix.Services85.Document[] GetPublishedDocuments(System.Int32[] documentIds)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPublishedDocuments(documentIds));
        }
        /// <summary>
        /// Takes no arguments, so which documents come back is decided entirely by the inner agent.
        /// </summary>
        public ZenreTix.Services85.Document[] GetMyPublishedDocuments()
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetMyPublishedDocuments());
        }
        /// <summary>
        /// No range or count check happens here, so an endTime before startTime or a count of zero
        /// reaches the inner agent exactly as given.
        /// </summary>
        public ZenreTix.Services85.Document[] GetPublishedDocumentsByDate(System.Int32 personId, System.Boolean includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPublishedDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// The contact queries differ only in their filter: an array of template ids, one template
        /// id, one template heading id, or none. Each filter is forwarded unchanged.
        /// </summary>
        public ZenreTix.Services85.Document[] GetContactDocumentsByTemplateTypes(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetContactDocumentsByTemplateTypes(contactId, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services85.Document[] GetContactDocumentsByTemplateType(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetContactDocumentsByTemplateType(contactId, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services85.Document[] GetContactDocumentsByTemplateHeading(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetContactDocumentsByTemplateHeading(contactId, startTime, endTime, count, templateHeadingId));
        }

        public ZenreTix.Services85.Document[] GetContactDocuments(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetContactDocuments(contactId, startTime, endTime, count));
        }

        /// <summary>
        /// Same signature as GetPublishedDocumentsByDate, but it calls a different inner method, so
        /// the two cannot be swapped.
        /// </summary>
        public ZenreTix.Services85.Document[] GetPublishedPersonDocumentsByDate(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPublishedPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Project-only lookup with no date range or count, converted like the other list results.
        /// </summary>
        public ZenreTix.Services85.Document[] GetPublishedProjectDocuments(Int32 projectId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPublishedProjectDocuments(projectId));
        }

        /// <summary>
        /// The project-member queries mirror the contact queries above, keyed by personId, with the
        /// same four filter variants.
        /// </summary>
        public ZenreTix.Services85.Document[] GetProjectMemberDocumentsByTemplateTypes(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectMemberDocumentsByTemplateTypes(personId, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services85.Document[] GetProjectMemberDocumentsByTemplateType(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectMemberDocumentsByTemplateType(personId, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services85.Document[] GetProjectMemberDocumentsByTemplateHeading(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectMemberDocumentsByTemplateHeading(personId, startTime, endTime, count, templateHeadingId));
        }
        
        public ZenreTix.Services85.Document[] GetProjectMemberDocuments(Int32 personId, DateTime startTime, DateTime endTime, Int32 count)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectMemberDocuments(personId, startTime, endTime, count));
        }

        /// <summary>
        /// The project queries repeat the same four filter variants keyed by projectId; dates and
        /// count pass through unchecked.
        /// </summary>
        public ZenreTix.Services85.Document[] GetProjectDocumentsByTemplateTypes(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] documentTemplateIds)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectDocumentsByTemplateTypes(projectId, startTime, endTime, count, documentTemplateIds));
        }
        
        public ZenreTix.Services85.Document[] GetProjectDocumentsByTemplateType(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectDocumentsByTemplateType(projectId, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services85.Document[] GetProjectDocumentsByTemplateHeading(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectDocumentsByTemplateHeading(projectId, startTime, endTime, count, templateHeadingId));
        }

        public ZenreTix.Services85.Document[] GetProjectDocuments(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetProjectDocuments(projectId, startTime, endTime, count));
        }

        /// <summary>
        /// The person queries add includeProjectDocuments before the dates and forward it
        /// unchanged.
        /// </summary>
        public ZenreTix.Services85.Document[] GetPersonDocumentsByTemplateTypes(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count, Int32[] documentTemplateIds)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPersonDocumentsByTemplateTypes(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateIds));
        }

        public ZenreTix.Services85.Document[] GetPersonDocumentsByTemplateType(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count, Int32 documentTemplateId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPersonDocumentsByTemplateType(personId, includeProjectDocuments, startTime, endTime, count, documentTemplateId));
        }

        public ZenreTix.Services85.Document[] GetPersonDocumentsByTemplateHeading(Int32 personId, Boolean includeProjectDocuments, DateTime startTime, DateTime endTime, Int32 count, Int32 templateHeadingId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPersonDocumentsByTemplateHeading(personId, includeProjectDocuments, startTime, endTime, count, templateHeadingId));
        }
        
        /// <summary>
        /// Date-only person query, forwarded like GetPublishedPersonDocumentsByDate, but to its own
        /// inner method.
        /// </summary>
        public ZenreTix.Services85.Document[] GetPersonDocumentsByDate(System.Int32 personId, System.Boolean includeProjectDocuments, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetPersonDocumentsByDate(personId, includeProjectDocuments, startTime, endTime, count));
        }

        /// <summary>
        /// Filters by template heading alone, with no owner, dates or count.
        /// </summary>
        public ZenreTix.Services85.Document[] GetDocumentsByTemplateHeading(Int32 templateHeadingId)
        {
            return ZenreTix.Services85.Converters.DocumentConverter.ToServices85(InnerAgent.GetDocumentsByTemplateHeading(templateHeadingId));
        }

        /// <summary>
        /// Looks up a suggested entity by id, the read counterpart of SaveSuggestedDocumentEntity
        /// above.
        /// </summary>
        public ZenreTix.Services85.SuggestedDocumentEntity GetSuggestedDocumentEntity(Int32 suggestedDocumentEntityId)
        {
            return ZenreTix.Services85.Converters.SuggestedDocumentEntityConverter.ToServices85(InnerAgent.GetSuggestedDocumentEntity(suggestedDocumentEntityId));
        }
    }
}
