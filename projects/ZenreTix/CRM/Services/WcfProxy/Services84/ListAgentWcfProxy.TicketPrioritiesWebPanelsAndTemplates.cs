/*
 * Implements the task, ticket priority, web panel, external app and document template calls of the
 * list agent against a remote list service. Each method passes two anonymous delegates to the
 * inherited Execute helper: the first fills the request object it is handed from the method's
 * parameters, and the second receives a service channel plus that filled request and invokes the
 * matching operation. The Response of the returned message is then turned into this layer's types
 * by a converter from the Services84 converter namespace, returned as is when it is already a
 * string or string array, or dropped by the void methods. Argument types that differ between the
 * layers, such as Navigation, DocumentTemplateEntity and Stream, are converted on the way out, so
 * callers work only with this layer's entities.
 */
using System.ServiceModel;
using System.IO;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Util;
using Services84Wcf = ZenreTix.Services84.Wcf;
using Services84 = ZenreTix.Services84;
using Services84Converters = ZenreTix.Services84.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    public partial class ListAgentWcfProxy : SoWcfClient<Services84Wcf.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Fetches every task list item, with deleted ones only if includeDeleted is true, and maps
        /// the service's reply to TaskListItem objects through TaskListItemConverter.
        /// </summary>
        public TaskListItem[] GetAllTasks(bool includeDeleted)
        {
            return Services84Converters.TaskListItemConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetAllTasksRequest request)
                {
                    // The flag travels unchanged in the request; filtering of deleted tasks is
                    // left to the service side.
                    request.IncludeDeleted = includeDeleted;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetAllTasksRequest request)
                {
                    return service.GetAllTasks(request);
                }).Response);
        }

        /// <summary>
        /// Reads one ticket priority by its id and converts the service's priority object into this
        /// layer's TicketPriority.
        /// </summary>
        public TicketPriority GetTicketPriority(int ticketPriorityId)
        {
            return Services84Converters.TicketPriorityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetTicketPriorityRequest request)
                {
                    request.TicketPriorityId = ticketPriorityId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetTicketPriorityRequest request)
                {
                    return service.GetTicketPriority(request);
                }).Response);
        }

        /// <summary>
        /// Reads several priorities in one round trip; the id array is placed in the request
        /// without copying, checking or removing duplicates, and the converter's array overload
        /// maps the result.
        /// </summary>
        public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
        {
            return Services84Converters.TicketPriorityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetTicketPriorityListRequest request)
                {
                    request.TicketPriorityIds = ticketPriorityIds;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetTicketPriorityListRequest request)
                {
                    return service.GetTicketPriorityList(request);
                }).Response);
        }
        /// <summary>
        /// Reads all ticket priorities; the request needs no fields, so the fill delegate is empty
        /// but still has to be supplied because Execute takes both delegates.
        /// </summary>
        public TicketPriority[] GetTicketPriorities()
        {
            return Services84Converters.TicketPriorityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetTicketPrioritiesRequest request)
                {

                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetTicketPrioritiesRequest request)
                {
                    return service.GetTicketPriorities(request);
                }).Response);
        }
        /// <summary>
        /// Reads one web panel by id and maps it with WebPanelEntityConverter, the same converter
        /// the panel list methods below use.
        /// </summary>
        public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
        {
            return Services84Converters.WebPanelEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetWebPanelEntityRequest request)
                {
                    request.WebPanelEntityId = webPanelEntityId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetWebPanelEntityRequest request)
                {
                    return service.GetWebPanelEntity(request);
                }).Response);
        }

        /// <summary>
        /// Asks the service to build a navigation URL for the given visibility target and window
        /// name, and returns the string response without conversion.
        /// </summary>
        public string GenerateNavigationUrl(Navigation visibleIn, string windowName)
        {
            return Execute(
                delegate(Services84Wcf.WcfListService.GenerateNavigationUrlRequest request)
                {
                    // Navigation is this layer's type, so it is mapped to the service's enum or
                    // type first, while windowName is sent unchanged.
                    request.VisibleIn = Services84Converters.NavigationConverter.ToServices84(visibleIn);
                    request.WindowName = windowName;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GenerateNavigationUrlRequest request)
                {
                    return service.GenerateNavigationUrl(request);
                }).Response;
        }

        /// <summary>
        /// Lists web panels; no request fields are set, and the array response goes through the
        /// converter's array overload.
        /// </summary>
        public WebPanelEntity[] GetWebPanelList()
        {
            return Services84Converters.WebPanelEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetWebPanelListRequest request)
                {
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetWebPanelListRequest request)
                {
                    return service.GetWebPanelList(request);
                }).Response);
        }
        /// <summary>
        /// Deletes the web panel with this id; the returned message is discarded, so failures can
        /// reach the caller only through what Execute itself raises.
        /// </summary>
        public void DeleteWebPanel(int id)
        {
            Execute(
                delegate(Services84Wcf.WcfListService.DeleteWebPanelRequest request)
                {
                    request.Id = id;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.DeleteWebPanelRequest request)
                {
                    return service.DeleteWebPanel(request);
                });
        }
        /// <summary>
        /// Lists the app web panels, mapping them to WebPanelEntity like GetWebPanelList does,
        /// though it calls a different service operation.
        /// </summary>
        public WebPanelEntity[] GetAppWebPanels()
        {
            return Services84Converters.WebPanelEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetAppWebPanelsRequest request)
                {
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetAppWebPanelsRequest request)
                {
                    return service.GetAppWebPanels(request);
                }).Response);
        }
        /// <summary>
        /// Deletes the app web panels in one call with an empty request; as with DeleteWebPanel,
        /// nothing from the response is used.
        /// </summary>
        public void DeleteAppWebPanels()
        {
            Execute(
                delegate(Services84Wcf.WcfListService.DeleteAppWebPanelsRequest request)
                {
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.DeleteAppWebPanelsRequest request)
                {
                    return service.DeleteAppWebPanels(request);
                });
        }        
        /// <summary>
        /// Looks a web panel up by its ProgId string instead of its numeric id; the string is sent
        /// exactly as given.
        /// </summary>
        public WebPanelEntity GetWebPanelByProgId(string progId)
        {
            return Services84Converters.WebPanelEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetWebPanelByProgIdRequest request)
                {
                    request.ProgId = progId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetWebPanelByProgIdRequest request)
                {
                    return service.GetWebPanelByProgId(request);
                }).Response);
        }
        /// <summary>
        /// Reads one external app entity by id and maps it through ExtAppEntityConverter.
        /// </summary>
        public ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            return Services84Converters.ExtAppEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetExtAppEntityRequest request)
                {
                    request.ExtAppEntityId = extAppEntityId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetExtAppEntityRequest request)
                {
                    return service.GetExtAppEntity(request);
                }).Response);
        }
        /// <summary>
        /// Reads one document template entity by id; the same converter serves the template setters
        /// below, which map in both directions.
        /// </summary>
        public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
        {
            return Services84Converters.DocumentTemplateEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateEntityRequest request)
                {
                    request.DocumentTemplateEntityId = documentTemplateEntityId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateEntityRequest request)
                {
                    return service.GetDocumentTemplateEntity(request);
                }).Response);
        }
        /// <summary>
        /// Uploads template content for one language and plugin and returns the template entity as
        /// the service sends it back, converted to this layer's type.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, Stream stream, string languageCode, int pluginId)
        {
            return Services84Converters.DocumentTemplateEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.SetDocumentTemplateStreamRequest request)
                {
                    // The caller's entity is converted to the service's form before sending; the
                    // caller's object is not updated, so the returned entity is the one to use
                    // afterward.
                    request.DocumentTemplateEntity = Services84Converters.DocumentTemplateEntityConverter.ToServices84(documentTemplateEntity);
                    // The content stream is passed through TypeConversion.ConvertToBase64String so
                    // it can travel as a request field; GetDocumentTemplateStreamFromId reverses
                    // this with ConvertToStream.
                    request.Stream = TypeConversion.ConvertToBase64String(stream);
                    request.LanguageCode = languageCode;
                    request.PluginId = pluginId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.SetDocumentTemplateStreamRequest request)
                {
                    return service.SetDocumentTemplateStream(request);
                }).Response);
        }

        /// <summary>
        /// Returns, unconverted, the strings the service gives for where this template is used in
        /// sales stages.
        /// </summary>
        public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
        {
            return Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request)
                {
                    return service.GetDocumentTemplateUsedInSalesStage(request);
                }).Response;
        }

        /// <summary>
        /// Same pattern as the sales stage query, but for project stages, using a separate service
        /// operation.
        /// </summary>
        public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
        {
            return Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request)
                {
                    return service.GetDocumentTemplateUsedInProjectStage(request);
                }).Response;
        }

        /// <summary>
        /// Gets a URL for the template in the given language; writableUrl is forwarded to the
        /// service, which decides what kind of link to return.
        /// </summary>
        public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
        {
            return Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateUrlRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.WritableUrl = writableUrl;
                    request.LanguageCode = languageCode;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateUrlRequest request)
                {
                    return service.GetDocumentTemplateUrl(request);
                }).Response;
        }

        /// <summary>
        /// Reads chosen properties of a template; the names array is sent as given, and the reply
        /// is turned into a StringDictionary by CustomConverters.
        /// </summary>
        public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            return Services84Converters.CustomConverters.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.RequestedProperties = requestedProperties;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request)
                {
                    return service.GetDocumentTemplateProperties(request);
                }).Response);
        }

        /// <summary>
        /// Lists the language codes the service reports for this template, returned as the raw
        /// string array.
        /// </summary>
        public string[] GetDocumentTemplateLanguages(int documentTemplateId)
        {
            return Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request)
                {
                    return service.GetDocumentTemplateLanguages(request);
                }).Response;
        }

        /// <summary>
        /// Asks the service to create a default language version of the template for languageCode;
        /// the reply is not used.
        /// </summary>
        public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            Execute(
                delegate(Services84Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request)
                {
                    return service.CreateDefaultDocumentTemplateLanguage(request);
                });
        }

        /// <summary>
        /// Removes one language version of the template; like the create call, it sends the id and
        /// code and ignores the reply.
        /// </summary>
        public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
        {
            Execute(
                delegate(Services84Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request)
                {
                    return service.DeleteDocumentTemplateLanguage(request);
                });
        }

        /// <summary>
        /// Returns the template's file extension string exactly as the service reports it.
        /// </summary>
        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            return Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateExtensionRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateExtensionRequest request)
                {
                    return service.GetDocumentTemplateExtension(request);
                }).Response;
        }

        /// <summary>
        /// Creates or updates a template from an existing source template; the entity is converted
        /// out, sent with the source id, and the service's resulting entity is converted back.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            return Services84Converters.DocumentTemplateEntityConverter.FromServices84(Execute(
                delegate(Services84Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request)
                {
                    request.SourceDocumentTemplateId = sourceDocumentTemplateId;
                    request.DocumentTemplateEntity = Services84Converters.DocumentTemplateEntityConverter.ToServices84(documentTemplateEntity);
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request)
                {
                    return service.SetDocumentTemplateFromDocumentTemplate(request);
                }).Response);
        }

        /// <summary>
        /// Downloads the template content for one language; the response field is turned back into
        /// a Stream by TypeConversion.ConvertToStream, the reverse of the conversion used in
        /// SetDocumentTemplateStream.
        /// </summary>
        public Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            return TypeConversion.ConvertToStream(Execute(
                delegate(Services84Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request)
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                delegate(Services84Wcf.IWcfListService service, Services84Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request)
                {
                    return service.GetDocumentTemplateStreamFromId(request);
                }).Response);
        }
    }



}
