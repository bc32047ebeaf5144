/*
 * Maps list-agent calls for customer languages, delivery terms and types, departments, document
 * templates and plugins onto operations of the WCF list service. Every method passes Execute two
 * delegates: the first fills a generated request object from the method's arguments, and the
 * second invokes the matching service operation with that request. The Response member of the
 * result is then either handed to a converter's FromServices88, which turns the service-side type
 * into the local type, or returned unchanged where it is already a string or string array.
 * Document template content crosses the boundary as a string: outgoing streams go through
 * TypeConversion.ConvertToBase64String, and incoming content through
 * TypeConversion.ConvertToStream. This part of the class declares no fields, so these methods
 * share no state of their own.
 */
using WcfListService = ZenreTix.Services88.Wcf.WcfListService;
using System.IO;
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services88;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

// ReSharper disable InconsistentNaming

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        #region CustomerLanguage
        /// <summary>
        /// Sends the whole id array in a single request and converts the returned array in one
        /// step; what comes back for an empty or null id array is decided by the service and the
        /// converter.
        /// </summary>
        public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
        {
            return CustomerLanguageConverter.FromServices88(Execute<WcfListService.GetCustomerLanguageListRequest, WcfListService.GetCustomerLanguageListResponse>(
                request => request.CustomerLanguageIds = customerLanguageIds,
                (service, request) => service.GetCustomerLanguageList(request)).Response);
        }

        /// <summary>
        /// The request delegate is empty, so nothing is set on the request and the call carries no
        /// arguments; the full list from the service is converted and returned.
        /// </summary>
        public CustomerLanguage[] GetCustomerLanguages()
        {
            return CustomerLanguageConverter.FromServices88(Execute<WcfListService.GetCustomerLanguagesRequest, WcfListService.GetCustomerLanguagesResponse>(
                request => { },
                (service, request) => service.GetCustomerLanguages(request)).Response);
        }
        #endregion

        #region DeliveryTerm
        /// <summary>
        /// Single-item lookup by id: the converter's result is returned directly, so whatever the
        /// service sends for an unknown id passes straight through the converter to the caller.
        /// </summary>
        public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
        {
            return DeliveryTermConverter.FromServices88(Execute<WcfListService.GetDeliveryTermRequest, WcfListService.GetDeliveryTermResponse>(
                request => request.DeliveryTermId = deliveryTermId,
                (service, request) => service.GetDeliveryTerm(request)).Response);
        }

        /// <summary>
        /// Same pattern as GetCustomerLanguages: no request fields are set and the full list is
        /// converted.
        /// </summary>
        public DeliveryTerm[] GetDeliveryTerms()
        {
            return DeliveryTermConverter.FromServices88(Execute<WcfListService.GetDeliveryTermsRequest, WcfListService.GetDeliveryTermsResponse>(
                request => { },
                (service, request) => service.GetDeliveryTerms(request)).Response);
        }
        #endregion

        #region DeliveryType
        /// <summary>
        /// Same shape as the delivery term lookup, with its own request, response and converter
        /// types.
        /// </summary>
        public DeliveryType GetDeliveryType(int deliveryTypeId)
        {
            return DeliveryTypeConverter.FromServices88(Execute<WcfListService.GetDeliveryTypeRequest, WcfListService.GetDeliveryTypeResponse>(
                request => request.DeliveryTypeId = deliveryTypeId,
                (service, request) => service.GetDeliveryType(request)).Response);
        }

        /// <summary>
        /// Fetches every delivery type; the empty request delegate leaves all request fields at
        /// their defaults.
        /// </summary>
        public DeliveryType[] GetDeliveryTypes()
        {
            return DeliveryTypeConverter.FromServices88(Execute<WcfListService.GetDeliveryTypesRequest, WcfListService.GetDeliveryTypesResponse>(
                request => { },
                (service, request) => service.GetDeliveryTypes(request)).Response);
        }
        #endregion

        #region Department
        /// <summary>
        /// Department offers three reads: one id, an array of ids, or all; they differ only in how
        /// the request is filled and which operation is called.
        /// </summary>
        public Department GetDepartment(int departmentId)
        {
            return DepartmentConverter.FromServices88(Execute<WcfListService.GetDepartmentRequest, WcfListService.GetDepartmentResponse>(
                request => request.DepartmentId = departmentId,
                (service, request) => service.GetDepartment(request)).Response);
        }

        /// <summary>
        /// Like GetCustomerLanguageList, the id array goes over in one request rather than one call
        /// per id.
        /// </summary>
        public Department[] GetDepartmentList(int[] departmentIds)
        {
            return DepartmentConverter.FromServices88(Execute<WcfListService.GetDepartmentListRequest, WcfListService.GetDepartmentListResponse>(
                request => request.DepartmentIds = departmentIds,
                (service, request) => service.GetDepartmentList(request)).Response);
        }

        public Department[] GetDepartments()
        {
            return DepartmentConverter.FromServices88(Execute<WcfListService.GetDepartmentsRequest, WcfListService.GetDepartmentsResponse>(
                request => { },
                (service, request) => service.GetDepartments(request)).Response);
        }
        #endregion

        #region DocumentTemplate
        /// <summary>
        /// Returns the template itself; GetDocumentTemplateEntity below uses separate request,
        /// response and converter types for the entity record.
        /// </summary>
        public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
        {
            return DocumentTemplateConverter.FromServices88(Execute<WcfListService.GetDocumentTemplateRequest, WcfListService.GetDocumentTemplateResponse>(
                request => request.DocumentTemplateId = documentTemplateId,
                (service, request) => service.GetDocumentTemplate(request)).Response);
        }

        public DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
        {
            return DocumentTemplateEntityConverter.FromServices88(Execute<WcfListService.GetDocumentTemplateEntityRequest, WcfListService.GetDocumentTemplateEntityResponse>(
                request => request.DocumentTemplateEntityId = documentTemplateEntityId,
                (service, request) => service.GetDocumentTemplateEntity(request)).Response);
        }

        /// <summary>
        /// Converts the entity to its service form and encodes the stream before the call, then
        /// converts the entity in the response back; the returned entity comes from the service
        /// reply, not from the argument passed in.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateStream(DocumentTemplateEntity documentTemplateEntity, Stream stream, string languageCode, int pluginId)
        {
            return DocumentTemplateEntityConverter.FromServices88(Execute<WcfListService.SetDocumentTemplateStreamRequest, WcfListService.SetDocumentTemplateStreamResponse>(
                request =>
                {
                    request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices88(documentTemplateEntity);
                    // The request field receives the result of ConvertToBase64String, so the
                    // content travels as a string, and the stream is read here while the request
                    // is being filled.
                    request.Stream = TypeConversion.ConvertToBase64String(stream);
                    request.LanguageCode = languageCode;
                    request.PluginId = pluginId;
                },
                (service, request) => service.SetDocumentTemplateStream(request)).Response);
        }

        /// <summary>
        /// The service's string array is returned as is, with no converter applied.
        /// </summary>
        public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
        {
            return Execute<WcfListService.GetDocumentTemplateUsedInSalesStageRequest, WcfListService.GetDocumentTemplateUsedInSalesStageResponse>(
                request => request.DocumentTemplateId = documentTemplateId,
                (service, request) => service.GetDocumentTemplateUsedInSalesStage(request)).Response;
        }

        /// <summary>
        /// Mirrors GetDocumentTemplateUsedInSalesStage, calling the project stage operation
        /// instead.
        /// </summary>
        public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
        {
            return Execute<WcfListService.GetDocumentTemplateUsedInProjectStageRequest, WcfListService.GetDocumentTemplateUsedInProjectStageResponse>(
                request => request.DocumentTemplateId = documentTemplateId,
                (service, request) => service.GetDocumentTemplateUsedInProjectStage(request)).Response;
        }

        /// <summary>
        /// The id, the writable flag and the language code are copied into one request; the URL
        /// string in the reply is returned unchanged.
        /// </summary>
        public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
        {
            return Execute<WcfListService.GetDocumentTemplateUrlRequest, WcfListService.GetDocumentTemplateUrlResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.WritableUrl = writableUrl;
                    request.LanguageCode = languageCode;
                },
                (service, request) => service.GetDocumentTemplateUrl(request)).Response;
        }

        /// <summary>
        /// requestedProperties names the properties to fetch; CustomConverters.FromServices88 turns
        /// the response into a StringDictionary.
        /// </summary>
        public StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            return CustomConverters.FromServices88(Execute<WcfListService.GetDocumentTemplatePropertiesRequest, WcfListService.GetDocumentTemplatePropertiesResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.RequestedProperties = requestedProperties;
                },
                (service, request) => service.GetDocumentTemplateProperties(request)).Response);
        }

        /// <summary>
        /// Returns the template's language codes exactly as the service sends them.
        /// </summary>
        public string[] GetDocumentTemplateLanguages(int documentTemplateId)
        {
            return Execute<WcfListService.GetDocumentTemplateLanguagesRequest, WcfListService.GetDocumentTemplateLanguagesResponse>(
                request => request.DocumentTemplateId = documentTemplateId,
                (service, request) => service.GetDocumentTemplateLanguages(request)).Response;
        }

        /// <summary>
        /// Returns nothing: the result of Execute is ignored, so completion is signalled only by
        /// the call returning, and any failure surfaces however Execute reports it.
        /// </summary>
        public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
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
        /// Same request shape as CreateDefaultDocumentTemplateLanguage, and its result is likewise
        /// discarded.
        /// </summary>
        public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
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
        /// Returns the extension string from the reply without conversion.
        /// </summary>
        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            return Execute<WcfListService.GetDocumentTemplateExtensionRequest, WcfListService.GetDocumentTemplateExtensionResponse>(
                request => request.DocumentTemplateId = documentTemplateId,
                (service, request) => service.GetDocumentTemplateExtension(request)).Response;
        }

        /// <summary>
        /// The source template id and the converted target entity go in one request; the entity in
        /// the reply is converted back and returned.
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            return DocumentTemplateEntityConverter.FromServices88(Execute<WcfListService.SetDocumentTemplateFromDocumentTemplateRequest, WcfListService.SetDocumentTemplateFromDocumentTemplateResponse>(
                request =>
                {
                    request.SourceDocumentTemplateId = sourceDocumentTemplateId;
                    request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices88(documentTemplateEntity);
                },
                (service, request) => service.SetDocumentTemplateFromDocumentTemplate(request)
                ).Response);
        }

        /// <summary>
        /// The reply carries content that TypeConversion.ConvertToStream turns into a Stream,
        /// matching the string encoding used by the two methods that send template content.
        /// </summary>
        public Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            return TypeConversion.ConvertToStream(Execute<WcfListService.GetDocumentTemplateStreamFromIdRequest, WcfListService.GetDocumentTemplateStreamFromIdResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    request.LanguageCode = languageCode;
                },
                (service, request) => service.GetDocumentTemplateStreamFromId(request)).Response);
        }

        /// <summary>
        /// Unlike SetDocumentTemplateStream, this takes only a template id, sends the encoded
        /// content in request.Content, and returns a Documents.TemplateInfo rather than an entity.
        /// </summary>
        public Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            return TemplateInfoConverter.FromServices88(Execute<WcfListService.SaveDocumentTemplateStreamRequest, WcfListService.SaveDocumentTemplateStreamResponse>(
                request =>
                {
                    request.DocumentTemplateId = documentTemplateId;
                    // Encoded with the same helper as in SetDocumentTemplateStream, so the content
                    // again travels as a string.
                    request.Content = TypeConversion.ConvertToBase64String(content);
                    request.LanguageCode = languageCode;
                    request.PluginId = pluginId;
                },
                (service, request) => service.SaveDocumentTemplateStream(request)).Response);
        }
        #endregion

        #region Plugin
        /// <summary>
        /// No request fields are set; the plugin list arrives in the response and
        /// CustomConverters.FromServices88 turns it into a StringDictionary, the same converter
        /// used for template properties.
        /// </summary>
        public StringDictionary GetPluginList()
        {
            return CustomConverters.FromServices88(Execute<WcfListService.GetPluginListRequest, WcfListService.GetPluginListResponse>(
                request => { },
                (service, request) => service.GetPluginList(request)).Response);
        }
        #endregion
    }
}
