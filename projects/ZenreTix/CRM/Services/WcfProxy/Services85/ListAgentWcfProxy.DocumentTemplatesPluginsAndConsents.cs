/*
 * Implements the document template, plugin, relation definition, quick reply and consent members
 * of IListAgent as calls to a remote WCF list service. Each method calls the inherited Execute
 * with a request type and a response type. It passes one delegate that copies the method's
 * arguments into the request and a second that invokes the matching operation on the
 * IWcfListService channel. The reply's Response value is returned either unchanged or after a
 * converter maps it from the Services85 contract types into the CRM types callers use. The methods
 * here declare no shared fields, so each depends only on its arguments and the inherited client.
 */
using System;
using System.ServiceModel;

using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using Entities = ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;

using ZenreTix.CRM.Documents;
using TemplateInfo = ZenreTix.CRM.Documents.TemplateInfo;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// ListAgent WCF proxy class
    /// </summary>
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Sends only the template id and returns the reply's string array as received, with no
        /// conversion step.
        /// </summary>
        public string[] GetDocumentTemplateUsedInProjectStage(Int32 documentTemplateId)
        {
            WcfListService.GetDocumentTemplateUsedInProjectStageResponse returnValue = Execute<WcfListService.GetDocumentTemplateUsedInProjectStageRequest, WcfListService.GetDocumentTemplateUsedInProjectStageResponse>(
                    request => { request.DocumentTemplateId = documentTemplateId; },
                    (service, request) => service.GetDocumentTemplateUsedInProjectStage(request));
            return returnValue.Response;
        }

        /// <summary>
        /// All three arguments are copied into the request unchanged, so languageCode and
        /// writableUrl are interpreted only by the service. The URL string is handed back without
        /// conversion.
        /// </summary>
        public String GetDocumentTemplateUrl(Int32 documentTemplateId, Boolean writableUrl, String languageCode)
        {
            WcfListService.GetDocumentTemplateUrlResponse returnValue = Execute<WcfListService.GetDocumentTemplateUrlRequest, WcfListService.GetDocumentTemplateUrlResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                        request.WritableUrl = writableUrl;
                        request.LanguageCode = languageCode;
                    },
                    (service, request) => service.GetDocumentTemplateUrl(request));
            return returnValue.Response;
        }

        /// <summary>
        /// The requestedProperties array is placed in the request as given, so the service receives
        /// whatever names the caller lists.
        /// </summary>
        public StringDictionary GetDocumentTemplateProperties(Int32 documentTemplateId, String[] requestedProperties)
        {
            WcfListService.GetDocumentTemplatePropertiesResponse returnValue = Execute<WcfListService.GetDocumentTemplatePropertiesRequest, WcfListService.GetDocumentTemplatePropertiesResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                        request.RequestedProperties = requestedProperties;
                    },
                    (service, request) => service.GetDocumentTemplateProperties(request));
            // CustomConverters.FromServices85 turns the contract reply into the StringDictionary
            // type that IListAgent exposes.
            return CustomConverters.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Returns the reply's string array directly. These strings are the kind of value
        /// CreateDefaultDocumentTemplateLanguage and DeleteDocumentTemplateLanguage take as
        /// languageCode.
        /// </summary>
        public String[] GetDocumentTemplateLanguages(Int32 documentTemplateId)
        {
            WcfListService.GetDocumentTemplateLanguagesResponse returnValue = Execute<WcfListService.GetDocumentTemplateLanguagesRequest, WcfListService.GetDocumentTemplateLanguagesResponse>(
                    request => { request.DocumentTemplateId = documentTemplateId; },
                    (service, request) => service.GetDocumentTemplateLanguages(request));
            return returnValue.Response;
        }

        /// <summary>
        /// A response type is named for Execute but its result is discarded. Nothing from the reply
        /// reaches the caller.
        /// </summary>
        public void CreateDefaultDocumentTemplateLanguage(Int32 documentTemplateId, String languageCode)
        {
            Execute<WcfListService.CreateDefaultDocumentTemplateLanguageRequest, WcfListService.CreateDefaultDocumentTemplateLanguageResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                        request.LanguageCode = languageCode;
                    },
                    (service, request) => service.CreateDefaultDocumentTemplateLanguage(request));
        }

        /// <summary>
        /// Follows the same shape as CreateDefaultDocumentTemplateLanguage. The template id and
        /// language code pair identifies what the service removes, and the reply is ignored.
        /// </summary>
        public void DeleteDocumentTemplateLanguage(Int32 documentTemplateId, String languageCode)
        {
            Execute<WcfListService.DeleteDocumentTemplateLanguageRequest, WcfListService.DeleteDocumentTemplateLanguageResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                        request.LanguageCode = languageCode;
                    },
                    (service, request) => service.DeleteDocumentTemplateLanguage(request));
        }

        /// <summary>
        /// Sends only the template id and returns the reply's string as is.
        /// </summary>
        public String GetDocumentTemplateExtension(Int32 documentTemplateId)
        {
            WcfListService.GetDocumentTemplateExtensionResponse returnValue = Execute<WcfListService.GetDocumentTemplateExtensionRequest, WcfListService.GetDocumentTemplateExtensionResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                    },
                    (service, request) => service.GetDocumentTemplateExtension(request));
            return returnValue.Response;
        }

        /// <summary>
        /// The entity is converted to its Services85 form on the way out and the reply is converted
        /// back on return. Callers should therefore use the returned entity, which reflects the
        /// service's answer, rather than the argument they passed in.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(Int32 sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            WcfListService.SetDocumentTemplateFromDocumentTemplateResponse returnValue = Execute<WcfListService.SetDocumentTemplateFromDocumentTemplateRequest, WcfListService.SetDocumentTemplateFromDocumentTemplateResponse>(
                    request =>
                    {
                        request.SourceDocumentTemplateId = sourceDocumentTemplateId;
                        request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices85(documentTemplateEntity);
                    },
                    (service, request) => service.SetDocumentTemplateFromDocumentTemplate(request));
            return DocumentTemplateEntityConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Sends the template id and language code. The caller receives a Stream only after
        /// TypeConversion.ConvertToStream has processed the reply.
        /// </summary>
        public System.IO.Stream GetDocumentTemplateStreamFromId(Int32 documentTemplateId, String languageCode)
        {
            WcfListService.GetDocumentTemplateStreamFromIdResponse returnValue = Execute<WcfListService.GetDocumentTemplateStreamFromIdRequest, WcfListService.GetDocumentTemplateStreamFromIdResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                        request.LanguageCode = languageCode;
                    },
                    (service, request) => service.GetDocumentTemplateStreamFromId(request));
            return ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(returnValue.Response);
        }

        /// <summary>
        /// Uploads template content for one language together with a plugin id and returns a
        /// TemplateInfo built from the service's reply.
        /// </summary>
        public TemplateInfo SaveDocumentTemplateStream(Int32 documentTemplateId, System.IO.Stream content, String languageCode, Int32 pluginId)
        {
            WcfListService.SaveDocumentTemplateStreamResponse returnValue = Execute<WcfListService.SaveDocumentTemplateStreamRequest, WcfListService.SaveDocumentTemplateStreamResponse>(
                    request =>
                    {
                        request.DocumentTemplateId = documentTemplateId;
                        // The stream is converted to a string inside the request delegate, so it
                        // is read only when Execute runs this delegate, not when
                        // SaveDocumentTemplateStream is entered. Its position at that moment
                        // determines what is sent.
                        request.Content = TypeConversion.ConvertToBase64String(content);
                        request.LanguageCode = languageCode;
                        request.PluginId = pluginId;
                    },
                    (service, request) => service.SaveDocumentTemplateStream(request));
            return TemplateInfoConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// The request delegate is empty because this operation takes no arguments. Execute still
        /// requires a delegate in that position.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            WcfListService.GetPluginListResponse returnValue = Execute<WcfListService.GetPluginListRequest, WcfListService.GetPluginListResponse>(
                    request =>
                    {
                    },
                    (service, request) => service.GetPluginList(request));
            return CustomConverters.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Returns the capabilities of the plugin with the given id. Ids of this kind are also what
        /// SaveDocumentTemplateStream takes as pluginId.
        /// </summary>
        public StringDictionary GetPluginCapabilities(Int32 pluginId)
        {
            WcfListService.GetPluginCapabilitiesResponse returnValue = Execute<WcfListService.GetPluginCapabilitiesRequest, WcfListService.GetPluginCapabilitiesResponse>(
                    request =>
                    {
                        request.PluginId = pluginId;
                    },
                    (service, request) => service.GetPluginCapabilities(request));
            return CustomConverters.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Uses the same CustomConverters.FromServices85 name as the StringDictionary methods. C#
        /// selects the overload by the type of returnValue.Response, and here that overload yields
        /// an IntStringDictionary.
        /// </summary>
        public IntStringDictionary GetDocumentTypesForPlugin(Int32 pluginId)
        {
            WcfListService.GetDocumentTypesForPluginResponse returnValue = Execute<WcfListService.GetDocumentTypesForPluginRequest, WcfListService.GetDocumentTypesForPluginResponse>(
                    request =>
                    {
                        request.PluginId = pluginId;
                    },
                    (service, request) => service.GetDocumentTypesForPlugin(request));
            return CustomConverters.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Fetches one relation definition by id and maps the contract reply through
        /// RelationDefinitionEntityConverter.
        /// </summary>
        public RelationDefinitionEntity GetRelationDefinitionEntity(Int32 relationDefinitionEntityId)
        {
            WcfListService.GetRelationDefinitionEntityResponse returnValue = Execute<WcfListService.GetRelationDefinitionEntityRequest, WcfListService.GetRelationDefinitionEntityResponse>(
                    request => { request.RelationDefinitionEntityId = relationDefinitionEntityId; },
                    (service, request) => service.GetRelationDefinitionEntity(request));
            return RelationDefinitionEntityConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// The whole array is converted in one QuickReplyConverter.ToServices85 call and sent in a
        /// single request. The reply is not returned.
        /// </summary>
        public void SaveQuickReplies(QuickReply[] quickReplies)
        {
            Execute<WcfListService.SaveQuickRepliesRequest, WcfListService.SaveQuickRepliesResponse>(
                request => {request.QuickReplies = QuickReplyConverter.ToServices85(quickReplies);},
                (service, request) => service.SaveQuickReplies(request));
        }

        /// <summary>
        /// Takes no arguments. The reply array is mapped back through QuickReplyConverter, the same
        /// converter SaveQuickReplies uses in the other direction.
        /// </summary>
        public QuickReply[] GetQuickReplies()
        {
            WcfListService.GetQuickRepliesResponse returnValue = Execute<WcfListService.GetQuickRepliesRequest, WcfListService.GetQuickRepliesResponse>(
                request => { },
                (service, request) => service.GetQuickReplies(request));
            return QuickReplyConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Fetches a single consent purpose by id and returns it converted by
        /// ConsentPurposeConverter.
        /// </summary>
        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            WcfListService.GetConsentPurposeResponse returnValue = Execute<WcfListService.GetConsentPurposeRequest, WcfListService.GetConsentPurposeResponse>(
                    request => { request.ConsentPurposeId = consentPurposeId; },
                    (service, request) => service.GetConsentPurpose(request));
            return ConsentPurposeConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Converts the purpose for sending and returns the service's version of it. Callers should
        /// keep the returned object rather than the one passed in.
        /// </summary>
        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            WcfListService.SaveConsentPurposeResponse returnValue = Execute<WcfListService.SaveConsentPurposeRequest, WcfListService.SaveConsentPurposeResponse>(
                request =>
                {
                    request.ConsentPurpose = ConsentPurposeConverter.ToServices85(consentPurpose);
                },
                (service, request) => service.SaveConsentPurpose(request));
            return ConsentPurposeConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Sends only the boolean flag. The response is discarded, so a caller that needs the
        /// resulting value must read it back with GetEmarketingStrictMode.
        /// </summary>
        public void SetEmarketingStrictMode(bool enable)
        {
            Execute<WcfListService.SetEmarketingStrictModeRequest, WcfListService.SetEmarketingStrictModeResponse>(
                request =>
                {
                    request.Enable = enable;
                },
                (service, request) => service.SetEmarketingStrictMode(request));
        }

        /// <summary>
        /// Returns the reply's boolean directly, with no converter involved.
        /// </summary>
        public bool GetEmarketingStrictMode()
        {
            WcfListService.GetEmarketingStrictModeResponse returnValue = Execute<WcfListService.GetEmarketingStrictModeRequest, WcfListService.GetEmarketingStrictModeResponse>(
                request =>
                {
                },
                (service, request) => service.GetEmarketingStrictMode(request));
            return returnValue.Response;
        }

        /// <summary>
        /// The id array is sent as given, and the service decides which purposes come back. The
        /// reply goes through the array form of ConsentPurposeConverter.FromServices85.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            WcfListService.GetConsentPurposeListResponse returnValue = Execute<WcfListService.GetConsentPurposeListRequest, WcfListService.GetConsentPurposeListResponse>(
                request => { request.ConsentPurposeIds = consentPurposeIds; },
                (service, request) => service.GetConsentPurposeList(request));
            return ConsentPurposeConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Unlike GetConsentPurposeList, this sends no ids at all and returns whatever purpose list
        /// the service replies with.
        /// </summary>
        public ConsentPurpose[] GetConsentPurposes()
        {
            WcfListService.GetConsentPurposesResponse returnValue = Execute<WcfListService.GetConsentPurposesRequest, WcfListService.GetConsentPurposesResponse>(
                request => { },
                (service, request) => service.GetConsentPurposes(request));
            return ConsentPurposeConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Mirrors GetConsentPurpose for consent sources, using ConsentSourceConverter in place of
        /// ConsentPurposeConverter.
        /// </summary>
        public ConsentSource GetConsentSource(int consentSourceId)
        {
            WcfListService.GetConsentSourceResponse returnValue = Execute<WcfListService.GetConsentSourceRequest, WcfListService.GetConsentSourceResponse>(
                    request => { request.ConsentSourceId = consentSourceId; },
                    (service, request) => service.GetConsentSource(request));
            return ConsentSourceConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// As with SaveConsentPurpose, the returned source is the converted reply, not the
        /// argument.
        /// </summary>
        public ConsentSource SaveConsentSource(ConsentSource consentSource)
        {
            WcfListService.SaveConsentSourceResponse returnValue = Execute<WcfListService.SaveConsentSourceRequest, WcfListService.SaveConsentSourceResponse>(
                request =>
                {
                    request.ConsentSource = ConsentSourceConverter.ToServices85(consentSource);
                },
                (service, request) => service.SaveConsentSource(request));
            return ConsentSourceConverter.FromServices85(returnValue.Response);
        }

        /// <summary>
        /// Sends an empty request and returns the converted array of sources from the reply.
        /// </summary>
        public ConsentSource[] GetAllConsentSource()
        {
            WcfListService.GetAllConsentSourceResponse returnValue = Execute<WcfListService.GetAllConsentSourceRequest, WcfListService.GetAllConsentSourceResponse>(
                request => { },
                (service, request) => service.GetAllConsentSource(request));
            return ConsentSourceConverter.FromServices85(returnValue.Response);
        }
    }
}
