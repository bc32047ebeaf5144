/*
 * Each method forwards one list-service operation over WCF using the same three steps. It calls
 * the inherited Execute with the operation's request and response types, fills the request through
 * the first lambda, and invokes the matching operation on the service through the second lambda.
 * It then returns the payload from result.Response, converted to local types where needed.
 * Entities, navigation values and string dictionaries pass through the Services86 converter
 * classes, while document content travels through TypeConversion, leaving as a base64 string and
 * coming back as a Stream. The methods keep no fields, so each call depends only on its arguments
 * and the inherited Execute.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.WcfProxy;
    using ZenreTix.Services86.Converters;
    using Svc = ZenreTix.Services86.Wcf;

    [AgentRemote(typeof(IListAgent), ServiceAgentVersion.Services86)]
    public partial class ListAgentWcfProxy : SoWcfClient<Svc.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Returns the ticket priorities reported by the service, with includeDeleted passed
        /// through unchanged to choose whether deleted rows are included.
        /// </summary>
        public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
        {
            // The two type arguments pin the request and response classes, so the first lambda can
            // set typed properties and the second can call the operation with that same request
            // object.
            var result = Execute<Svc.WcfListService.GetAllTicketPrioritiesRequest, Svc.WcfListService.GetAllTicketPrioritiesResponse>(
                request => { request.IncludeDeleted = includeDeleted; },
                (service, request) => service.GetAllTicketPriorities(request));
            // result.Response holds the service-side array, which the converter maps element by
            // element into local TicketPriorityEntity objects.
            return TicketPriorityEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Fetches a single web panel by its id; the id is sent as given, with no local check on
        /// its value.
        /// </summary>
        public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
        {
            var result = Execute<Svc.WcfListService.GetWebPanelEntityRequest, Svc.WcfListService.GetWebPanelEntityResponse>(
                request => { request.WebPanelEntityId = webPanelEntityId; },
                (service, request) => service.GetWebPanelEntity(request));
            return WebPanelEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Asks the service to build a navigation URL for the given visibility and window name, and
        /// returns the service's string as it arrives.
        /// </summary>
        public string GenerateNavigationUrl(ZenreTix.Data.Navigation visibleIn, string windowName)
        {
            var result = Execute<Svc.WcfListService.GenerateNavigationUrlRequest, Svc.WcfListService.GenerateNavigationUrlResponse>(
                request =>
                {
                    // The local Navigation value must be mapped to its Services86 counterpart,
                    // because the request property uses the service-side type.
                    request.VisibleIn = NavigationConverter.ToServices86(visibleIn);
                    request.WindowName = windowName;
                },
                (service, request) => service.GenerateNavigationUrl(request));
            return result.Response;
        }

        /// <summary>
        /// Lists all web panels, converting the returned array to local entities.
        /// </summary>
        public WebPanelEntity[] GetWebPanelList()
        {
            // The configure lambda is empty because this operation takes no arguments, but Execute
            // still expects the request setup to be supplied.
            var result = Execute<Svc.WcfListService.GetWebPanelListRequest, Svc.WcfListService.GetWebPanelListResponse>(
                request => { },
                (service, request) => service.GetWebPanelList(request));
            return WebPanelEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Deletes one web panel by id. The response is not read, so the method returns nothing
        /// whatever the service reports in it.
        /// </summary>
        public void DeleteWebPanel(int id)
        {
            Execute<Svc.WcfListService.DeleteWebPanelRequest, Svc.WcfListService.DeleteWebPanelResponse>(
                request => { request.Id = id; },
                (service, request) => service.DeleteWebPanel(request));
        }

        /// <summary>
        /// Returns the web panels in the app set, converted the same way as GetWebPanelList.
        /// </summary>
        public WebPanelEntity[] GetAppWebPanels()
        {
            var result = Execute<Svc.WcfListService.GetAppWebPanelsRequest, Svc.WcfListService.GetAppWebPanelsResponse>(
                request => { },
                (service, request) => service.GetAppWebPanels(request));
            return WebPanelEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Deletes the whole app web panel set in one call, with no id to narrow it down.
        /// </summary>
        public void DeleteAppWebPanels()
        {
            Execute<Svc.WcfListService.DeleteAppWebPanelsRequest, Svc.WcfListService.DeleteAppWebPanelsResponse>(
                request => { },
                (service, request) => service.DeleteAppWebPanels(request));
        }

        /// <summary>
        /// Looks up a web panel by its prog id string rather than by numeric id, and converts the
        /// single result.
        /// </summary>
        public WebPanelEntity GetWebPanelByProgId(string progId)
        {
            var result = Execute<Svc.WcfListService.GetWebPanelByProgIdRequest, Svc.WcfListService.GetWebPanelByProgIdResponse>(
                request => { request.ProgId = progId; },
                (service, request) => service.GetWebPanelByProgId(request));
            return WebPanelEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Fetches an external application entity by id and maps it to the local ExtAppEntity type.
        /// </summary>
        public ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            var result = Execute<Svc.WcfListService.GetExtAppEntityRequest, Svc.WcfListService.GetExtAppEntityResponse>(
                request => { request.ExtAppEntityId = extAppEntityId; },
                (service, request) => service.GetExtAppEntity(request));
            return ExtAppEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Fetches one document template entity by id and converts it for the caller.
        /// </summary>
        public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateEntityRequest, Svc.WcfListService.GetDocumentTemplateEntityResponse>(
                request => { request.DocumentTemplateEntityId = documentTemplateEntityId; },
                (service, request) => service.GetDocumentTemplateEntity(request));
            return DocumentTemplateEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Sends a template entity together with its content for one language and plugin, and
        /// returns the entity the service sends back, which the caller should use in place of the
        /// one it passed in.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
        {
            var result = Execute<Svc.WcfListService.SetDocumentTemplateStreamRequest, Svc.WcfListService.SetDocumentTemplateStreamResponse>(
                request =>
                {
                    // The caller's entity is converted into the service type; the returned value
                    // comes from the response, not from this request object.
                    request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices86(documentTemplateEntity);
                    // The stream is read and base64-encoded while the request is being built,
                    // inside Execute, because the request property holds a string rather than a
                    // stream.
                    request.Stream = ZenreTix.CRM.Services.Util.TypeConversion.ConvertToBase64String(stream);
                    request.LanguageCode = languageCode;
                    request.PluginId = pluginId;
                },
                (service, request) => service.SetDocumentTemplateStream(request));
            return DocumentTemplateEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Returns the sales stage names or labels that use this template, passed through as a
        /// plain string array with no conversion.
        /// </summary>
        public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateUsedInSalesStageRequest, Svc.WcfListService.GetDocumentTemplateUsedInSalesStageResponse>(
                request => { request.DocumentTemplateId = documentTemplateId; },
                (service, request) => service.GetDocumentTemplateUsedInSalesStage(request));
            return result.Response;
        }

        /// <summary>
        /// Same as the sales stage check but for project stages; the array is returned exactly as
        /// the service sent it.
        /// </summary>
        public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateUsedInProjectStageRequest, Svc.WcfListService.GetDocumentTemplateUsedInProjectStageResponse>(
                request => { request.DocumentTemplateId = documentTemplateId; },
                (service, request) => service.GetDocumentTemplateUsedInProjectStage(request));
            return result.Response;
        }

        /// <summary>
        /// Builds a URL for one language version of the template. writableUrl is forwarded so the
        /// service can decide whether the link allows editing.
        /// </summary>
        public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateUrlRequest, Svc.WcfListService.GetDocumentTemplateUrlResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.WritableUrl = writableUrl;
                    request.LanguageCode = languageCode;
                },
                (service, request) => service.GetDocumentTemplateUrl(request));
            return result.Response;
        }

        /// <summary>
        /// Only the property names listed in requestedProperties are sent; the service's answer is
        /// turned into a StringDictionary by CustomConverters.
        /// </summary>
        public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplatePropertiesRequest, Svc.WcfListService.GetDocumentTemplatePropertiesResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.RequestedProperties = requestedProperties;
                },
                (service, request) => service.GetDocumentTemplateProperties(request));
            return CustomConverters.FromServices86(result.Response);
        }

        /// <summary>
        /// Returns the language codes the template exists in, as sent by the service.
        /// </summary>
        public string[] GetDocumentTemplateLanguages(int documentTemplateId)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateLanguagesRequest, Svc.WcfListService.GetDocumentTemplateLanguagesResponse>(
                request => { request.DocumentTemplateId = documentTemplateId; },
                (service, request) => service.GetDocumentTemplateLanguages(request));
            return result.Response;
        }

        /// <summary>
        /// Asks the service to create the default content for one language of a template; nothing
        /// is returned.
        /// </summary>
        public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            Execute<Svc.WcfListService.CreateDefaultDocumentTemplateLanguageRequest, Svc.WcfListService.CreateDefaultDocumentTemplateLanguageResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                (service, request) => service.CreateDefaultDocumentTemplateLanguage(request));
        }

        /// <summary>
        /// Removes one language version of a template; the response is discarded.
        /// </summary>
        public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            Execute<Svc.WcfListService.DeleteDocumentTemplateLanguageRequest, Svc.WcfListService.DeleteDocumentTemplateLanguageResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                (service, request) => service.DeleteDocumentTemplateLanguage(request));
        }

        /// <summary>
        /// Returns the file extension the service reports for the template's document.
        /// </summary>
        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateExtensionRequest, Svc.WcfListService.GetDocumentTemplateExtensionResponse>(
                request => { request.DocumentTemplateId = documentTemplateId; },
                (service, request) => service.GetDocumentTemplateExtension(request));
            return result.Response;
        }

        /// <summary>
        /// Copies a template from sourceDocumentTemplateId into the given entity on the service
        /// side, and returns the resulting entity.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            var result = Execute<Svc.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest, Svc.WcfListService.SetDocumentTemplateFromDocumentTemplateResponse>(
                request =>
                {
                    request.SourceDocumentTemplateId = sourceDocumentTemplateId;
                    request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices86(documentTemplateEntity);
                },
                (service, request) => service.SetDocumentTemplateFromDocumentTemplate(request));
            return DocumentTemplateEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Downloads the content of one language version of a template.
        /// </summary>
        public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            var result = Execute<Svc.WcfListService.GetDocumentTemplateStreamFromIdRequest, Svc.WcfListService.GetDocumentTemplateStreamFromIdResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                (service, request) => service.GetDocumentTemplateStreamFromId(request));
            // The response payload is turned into a Stream by TypeConversion.ConvertToStream
            // before it reaches the caller.
            return ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(result.Response);
        }

        /// <summary>
        /// Unlike SetDocumentTemplateStream, this method addresses an existing template by id
        /// rather than passing a whole entity, and it returns TemplateInfo instead of an entity.
        /// </summary>
        public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            var result = Execute<Svc.WcfListService.SaveDocumentTemplateStreamRequest, Svc.WcfListService.SaveDocumentTemplateStreamResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    // Content is base64-encoded the same way as in SetDocumentTemplateStream, so
                    // the stream is consumed while the request is built.
                    request.Content = ZenreTix.CRM.Services.Util.TypeConversion.ConvertToBase64String(content);
                    request.LanguageCode = languageCode;
                    request.PluginId = pluginId;
                },
                (service, request) => service.SaveDocumentTemplateStream(request));
            return TemplateInfoConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Returns the available plugins as a StringDictionary, converted from the service's
        /// dictionary type.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            var result = Execute<Svc.WcfListService.GetPluginListRequest, Svc.WcfListService.GetPluginListResponse>(
                request => { },
                (service, request) => service.GetPluginList(request));
            return CustomConverters.FromServices86(result.Response);
        }

        /// <summary>
        /// Returns the capabilities of one plugin as key and value strings, converted by the same
        /// CustomConverters overload used for the plugin list.
        /// </summary>
        public StringDictionary GetPluginCapabilities(int pluginId)
        {
            var result = Execute<Svc.WcfListService.GetPluginCapabilitiesRequest, Svc.WcfListService.GetPluginCapabilitiesResponse>(
                request => { request.PluginId = pluginId; },
                (service, request) => service.GetPluginCapabilities(request));
            return CustomConverters.FromServices86(result.Response);
        }
    }
}
