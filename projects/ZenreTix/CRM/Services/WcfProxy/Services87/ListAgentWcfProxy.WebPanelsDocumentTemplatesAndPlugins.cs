/*
 * Client-side proxy methods that forward list-agent calls to a remote WCF list service. They cover
 * ticket priorities, web panels, external apps, document templates and plugins. Each method gives
 * the inherited Execute two lambdas: the first copies the method's arguments into a typed request
 * message, and the second calls the matching service operation with that request. The Response of
 * the returned message then goes through a Converters class to turn the Services87 wire types back
 * into local entity types. Binary template content travels as base64 text, converted by
 * TypeConversion in both directions. The methods keep no state of their own beyond the inherited
 * client.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using System.IO;

    
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.Util;

    using ZenreTix.CRM.Services;
    using ZenreTix.Data;
    using Converters = ZenreTix.Services87.Converters;
    using Wcf = ZenreTix.Services87.Wcf;

    public partial class ListAgentWcfProxy : SoWcfClient<Wcf.IWcfListService>, IListAgent
 {
  /// <summary>
  /// Passes the flag straight through, so whether deleted priorities appear in the result is
  /// decided by the service, not filtered here.
  /// </summary>
  public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
  {
   // The request type named in the first lambda's parameter fixes which request Execute supplies.
   // The converter then maps the returned wire array to TicketPriorityEntity values.
   return Converters.TicketPriorityEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetAllTicketPrioritiesRequest request) =>
   {
    request.IncludeDeleted = includeDeleted;
   }, (service, request) =>
   {
    return service.GetAllTicketPriorities(request);
   }).Response);
  }
  public WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
  {
   return Converters.WebPanelEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetWebPanelEntityRequest request) =>
   {
    request.WebPanelEntityId = webPanelEntityId;
   }, (service, request) =>
   {
    return service.GetWebPanelEntity(request);
   }).Response);
  }
  /// <summary>
  /// Returns the raw string Response without any converter, because only the Navigation argument
  /// needs mapping to its wire form.
  /// </summary>
  public string GenerateNavigationUrl(Navigation visibleIn, string windowName)
  {
   return Execute((Wcf.WcfListService.GenerateNavigationUrlRequest request) =>
   {
    // The enum or value is translated with NavigationConverter.ToServices87 before sending,
    // because the service contract uses its own Navigation type.
    request.VisibleIn = Converters.NavigationConverter.ToServices87(visibleIn);
    request.WindowName = windowName;
   }, (service, request) =>
   {
    return service.GenerateNavigationUrl(request);
   }).Response;
  }
  public WebPanelEntity[] GetWebPanelList()
  {
   // The fill lambda is empty because this operation takes no parameters, but a request message is
   // still passed to the service call.
   return Converters.WebPanelEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetWebPanelListRequest request) =>
   {
   }, (service, request) =>
   {
    return service.GetWebPanelList(request);
   }).Response);
  }
  public void DeleteWebPanel(int id)
  {
   // The response is discarded because the method returns void.
   Execute((Wcf.WcfListService.DeleteWebPanelRequest request) =>
   {
    request.Id = id;
   }, (service, request) =>
   {
    return service.DeleteWebPanel(request);
   });
  }
  public WebPanelEntity[] GetAppWebPanels()
  {
   return Converters.WebPanelEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetAppWebPanelsRequest request) =>
   {
   }, (service, request) =>
   {
    return service.GetAppWebPanels(request);
   }).Response);
  }
  public void DeleteAppWebPanels()
  {
   // Has no arguments to send, so the service alone decides which app web panels are removed.
   Execute((Wcf.WcfListService.DeleteAppWebPanelsRequest request) =>
   {
   }, (service, request) =>
   {
    return service.DeleteAppWebPanels(request);
   });
  }
  public WebPanelEntity GetWebPanelByProgId(string progId)
  {
   return Converters.WebPanelEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetWebPanelByProgIdRequest request) =>
   {
    request.ProgId = progId;
   }, (service, request) =>
   {
    return service.GetWebPanelByProgId(request);
   }).Response);
  }
  public ExtAppEntity GetExtAppEntity(int extAppEntityId)
  {
   return Converters.ExtAppEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetExtAppEntityRequest request) =>
   {
    request.ExtAppEntityId = extAppEntityId;
   }, (service, request) =>
   {
    return service.GetExtAppEntity(request);
   }).Response);
  }
  public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
  {
   return Converters.DocumentTemplateEntityConverter.FromServices87(Execute((Wcf.WcfListService.GetDocumentTemplateEntityRequest request) =>
   {
    request.DocumentTemplateEntityId = documentTemplateEntityId;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateEntity(request);
   }).Response);
  }
  /// <summary>
  /// Sends the entity and its content in one request and returns the service's converted copy of
  /// the entity. Callers should use the returned entity rather than the one they passed in.
  /// </summary>
  public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, Stream stream, string languageCode, int pluginId)
  {
   return Converters.DocumentTemplateEntityConverter.FromServices87(Execute((Wcf.WcfListService.SetDocumentTemplateStreamRequest request) =>
   {
    // The local entity is mapped to its wire type going out, and the reply is mapped back with
    // FromServices87, so both directions use the same converter.
    request.DocumentTemplateEntity = Converters.DocumentTemplateEntityConverter.ToServices87(documentTemplateEntity);
    // The stream is flattened into a base64 string, because the request carries the content as
    // text rather than as a stream.
    request.Stream = TypeConversion.ConvertToBase64String(stream);
    request.LanguageCode = languageCode;
    request.PluginId = pluginId;
   }, (service, request) =>
   {
    return service.SetDocumentTemplateStream(request);
   }).Response);
  }
  /// <summary>
  /// Returns the string array exactly as the service sends it, with no conversion applied.
  /// </summary>
  public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
  {
   return Execute((Wcf.WcfListService.GetDocumentTemplateUsedInSalesStageRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateUsedInSalesStage(request);
   }).Response;
  }
  public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
  {
   return Execute((Wcf.WcfListService.GetDocumentTemplateUsedInProjectStageRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateUsedInProjectStage(request);
   }).Response;
  }
  public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
  {
   return Execute((Wcf.WcfListService.GetDocumentTemplateUrlRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
    request.WritableUrl = writableUrl;
    request.LanguageCode = languageCode;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateUrl(request);
   }).Response;
  }
  /// <summary>
  /// RequestedProperties is sent as given, so the service determines which keys come back.
  /// CustomConverters then builds the local StringDictionary from the wire form.
  /// </summary>
  public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
  {
   return Converters.CustomConverters.FromServices87(Execute((Wcf.WcfListService.GetDocumentTemplatePropertiesRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
    request.RequestedProperties = requestedProperties;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateProperties(request);
   }).Response);
  }
  public string[] GetDocumentTemplateLanguages(int documentTemplateId)
  {
   return Execute((Wcf.WcfListService.GetDocumentTemplateLanguagesRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateLanguages(request);
   }).Response;
  }
  /// <summary>
  /// Both identifiers go in the same request and the reply is discarded, so this method reports
  /// nothing back to the caller.
  /// </summary>
  public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
  {
   Execute((Wcf.WcfListService.CreateDefaultDocumentTemplateLanguageRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
    request.LanguageCode = languageCode;
   }, (service, request) =>
   {
    return service.CreateDefaultDocumentTemplateLanguage(request);
   });
  }
  public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
  {
   Execute((Wcf.WcfListService.DeleteDocumentTemplateLanguageRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
    request.LanguageCode = languageCode;
   }, (service, request) =>
   {
    return service.DeleteDocumentTemplateLanguage(request);
   });
  }
  public string GetDocumentTemplateExtension(int documentTemplateId)
  {
   return Execute((Wcf.WcfListService.GetDocumentTemplateExtensionRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateExtension(request);
   }).Response;
  }
  /// <summary>
  /// Sends the source template id together with the target entity, so the service fills in the
  /// target from the source. The converted reply reflects the result on the service side.
  /// </summary>
  public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
  {
   return Converters.DocumentTemplateEntityConverter.FromServices87(Execute((Wcf.WcfListService.SetDocumentTemplateFromDocumentTemplateRequest request) =>
   {
    request.SourceDocumentTemplateId = sourceDocumentTemplateId;
    request.DocumentTemplateEntity = Converters.DocumentTemplateEntityConverter.ToServices87(documentTemplateEntity);
   }, (service, request) =>
   {
    return service.SetDocumentTemplateFromDocumentTemplate(request);
   }).Response);
  }
  public Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
  {
   // Reverses the base64 encoding used by the upload methods, turning the string Response back
   // into a Stream for the caller.
   return TypeConversion.ConvertToStream(Execute((Wcf.WcfListService.GetDocumentTemplateStreamFromIdRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
    request.LanguageCode = languageCode;
   }, (service, request) =>
   {
    return service.GetDocumentTemplateStreamFromId(request);
   }).Response);
  }
  public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
  {
   // The reply is mapped to the CRM.Documents TemplateInfo type rather than to a
   // DocumentTemplateEntity, unlike SetDocumentTemplateStream.
   return Converters.TemplateInfoConverter.FromServices87(Execute((Wcf.WcfListService.SaveDocumentTemplateStreamRequest request) =>
   {
    request.DocumentTemplateId = documentTemplateId;
    // The content stream is encoded in the same way as in SetDocumentTemplateStream before being
    // placed in the request.
    request.Content = TypeConversion.ConvertToBase64String(content);
    request.LanguageCode = languageCode;
    request.PluginId = pluginId;
   }, (service, request) =>
   {
    return service.SaveDocumentTemplateStream(request);
   }).Response);
  }
  public StringDictionary GetPluginList()
  {
   // Sends an empty request and converts the service's list into a StringDictionary.
   return Converters.CustomConverters.FromServices87(Execute((Wcf.WcfListService.GetPluginListRequest request) =>
   {
   }, (service, request) =>
   {
    return service.GetPluginList(request);
   }).Response);
  }
  public StringDictionary GetPluginCapabilities(int pluginId)
  {
   // The plugin id selects which capabilities the service reports. The result uses the same
   // StringDictionary conversion as GetPluginList.
   return Converters.CustomConverters.FromServices87(Execute((Wcf.WcfListService.GetPluginCapabilitiesRequest request) =>
   {
    request.PluginId = pluginId;
   }, (service, request) =>
   {
    return service.GetPluginCapabilities(request);
   }).Response);
  }
 }
}
