/*
 * Forwards lookup and list queries for currencies, customer languages, delivery and payment terms
 * and types, departments, document templates, headings, installed languages and links to a remote
 * list service contract, then maps each reply into the CRM's own types. Every method follows one
 * shape. It calls the inherited Execute with the request and response message types as generic
 * arguments, a lambda that copies the caller's arguments onto the request, and a lambda that
 * invokes the matching contract operation. It then passes the reply's Response member to a
 * per-type converter and returns the result of FromServices84 unchanged. The methods keep no state
 * of their own and need no call order between them.
 */
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// GetCurrencies takes no arguments, so its request-filling lambda is empty and the request
        /// is sent with whatever values its type starts with.
        /// </summary>
        public Currency[] GetCurrencies()
        {
            // The first lambda receives the request before the call and the second receives the
            // service channel plus that same request; neither lambda creates a request, so
            // Execute, not this method, builds the request object and makes the call.
            var wcfResponse = Execute<WcfListService.GetCurrenciesRequest, WcfListService.GetCurrenciesResponse>((request) => { }, (service, request) => service.GetCurrencies(request));
            // Only the Response member of the reply is converted, and any other members the reply
            // message carries are not read here.
            var response = CurrencyConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Unlike GetCurrencies, this returns entity objects through a separate converter. It
        /// copies includeDeleted onto the request untouched, and no filtering on that flag happens
        /// on this side.
        /// </summary>
        public CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
        {
            var wcfResponse = Execute<WcfListService.GetAllCurrenciesRequest, WcfListService.GetAllCurrenciesResponse>((request) => { request.IncludeDeleted = includeDeleted; }, (service, request) => service.GetAllCurrencies(request));
            var response = CurrencyEntityConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Single-item lookup that copies customerLanguageId to the request without any local range
        /// or existence check, so an unknown id gives back whatever the service and converter
        /// produce for it.
        /// </summary>
        public CustomerLanguage GetCustomerLanguage(int customerLanguageId)
        {
            var wcfResponse = Execute<WcfListService.GetCustomerLanguageRequest, WcfListService.GetCustomerLanguageResponse>((request) => { request.CustomerLanguageId = customerLanguageId; }, (service, request) => service.GetCustomerLanguage(request));
            var response = CustomerLanguageConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Batch form of GetCustomerLanguage: for ids {3, 7} the request carries
        /// CustomerLanguageIds = [3, 7] and the reply array is mapped by the same converter. No
        /// null or empty check is made on customerLanguageIds here.
        /// </summary>
        public CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
        {
            var wcfResponse = Execute<WcfListService.GetCustomerLanguageListRequest, WcfListService.GetCustomerLanguageListResponse>((request) => { request.CustomerLanguageIds = customerLanguageIds; }, (service, request) => service.GetCustomerLanguageList(request));
            // The same converter name serves both the single and the array form; because C# cannot
            // overload on return type alone, the overload is picked from the compile-time type of
            // wcfResponse.Response.
            var response = CustomerLanguageConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Asks for the whole customer language list, where GetCustomerLanguageList sends only the
        /// given ids.
        /// </summary>
        public CustomerLanguage[] GetCustomerLanguages()
        {
            var wcfResponse = Execute<WcfListService.GetCustomerLanguagesRequest, WcfListService.GetCustomerLanguagesResponse>((request) => { }, (service, request) => service.GetCustomerLanguages(request));
            var response = CustomerLanguageConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Delivery term by id; it pairs with GetDeliveryTerms below, and both go through
        /// DeliveryTermConverter, so single and list results are mapped the same way.
        /// </summary>
        public DeliveryTerm GetDeliveryTerm(int deliveryTermId)
        {
            var wcfResponse = Execute<WcfListService.GetDeliveryTermRequest, WcfListService.GetDeliveryTermResponse>((request) => { request.DeliveryTermId = deliveryTermId; }, (service, request) => service.GetDeliveryTerm(request));
            var response = DeliveryTermConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public DeliveryTerm[] GetDeliveryTerms()
        {
            var wcfResponse = Execute<WcfListService.GetDeliveryTermsRequest, WcfListService.GetDeliveryTermsResponse>((request) => { }, (service, request) => service.GetDeliveryTerms(request));
            var response = DeliveryTermConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Delivery types repeat the delivery term pair: one lookup that sets a single id field,
        /// and a parameterless list call with an empty request lambda.
        /// </summary>
        public DeliveryType GetDeliveryType(int deliveryTypeId)
        {
            var wcfResponse = Execute<WcfListService.GetDeliveryTypeRequest, WcfListService.GetDeliveryTypeResponse>((request) => { request.DeliveryTypeId = deliveryTypeId; }, (service, request) => service.GetDeliveryType(request));
            var response = DeliveryTypeConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public DeliveryType[] GetDeliveryTypes()
        {
            var wcfResponse = Execute<WcfListService.GetDeliveryTypesRequest, WcfListService.GetDeliveryTypesResponse>((request) => { }, (service, request) => service.GetDeliveryTypes(request));
            var response = DeliveryTypeConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Payment terms and payment types follow the same by-id and full-list pattern, each pair
        /// sharing one converter.
        /// </summary>
        public PaymentTerm GetPaymentTerm(int paymentTermId)
        {
            var wcfResponse = Execute<WcfListService.GetPaymentTermRequest, WcfListService.GetPaymentTermResponse>((request) => { request.PaymentTermId = paymentTermId; }, (service, request) => service.GetPaymentTerm(request));
            var response = PaymentTermConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public PaymentTerm[] GetPaymentTerms()
        {
            var wcfResponse = Execute<WcfListService.GetPaymentTermsRequest, WcfListService.GetPaymentTermsResponse>((request) => { }, (service, request) => service.GetPaymentTerms(request));
            var response = PaymentTermConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public PaymentType GetPaymentType(int paymentTypeId)
        {
            var wcfResponse = Execute<WcfListService.GetPaymentTypeRequest, WcfListService.GetPaymentTypeResponse>((request) => { request.PaymentTypeId = paymentTypeId; }, (service, request) => service.GetPaymentType(request));
            var response = PaymentTypeConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public PaymentType[] GetPaymentTypes()
        {
            var wcfResponse = Execute<WcfListService.GetPaymentTypesRequest, WcfListService.GetPaymentTypesResponse>((request) => { }, (service, request) => service.GetPaymentTypes(request));
            var response = PaymentTypeConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Departments come in three variants, by id, by an id array, and the full list, and all
        /// three convert through DepartmentConverter.
        /// </summary>
        public Department GetDepartment(int departmentId)
        {
            var wcfResponse = Execute<WcfListService.GetDepartmentRequest, WcfListService.GetDepartmentResponse>((request) => { request.DepartmentId = departmentId; }, (service, request) => service.GetDepartment(request));
            var response = DepartmentConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public Department[] GetDepartmentList(int[] departmentIds)
        {
            var wcfResponse = Execute<WcfListService.GetDepartmentListRequest, WcfListService.GetDepartmentListResponse>((request) => { request.DepartmentIds = departmentIds; }, (service, request) => service.GetDepartmentList(request));
            var response = DepartmentConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public Department[] GetDepartments()
        {
            var wcfResponse = Execute<WcfListService.GetDepartmentsRequest, WcfListService.GetDepartmentsResponse>((request) => { }, (service, request) => service.GetDepartments(request));
            var response = DepartmentConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Document templates have the same three variants as departments, plus
        /// GetAllDocumentTemplates further down, which returns the entity form.
        /// </summary>
        public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
        {
            var wcfResponse = Execute<WcfListService.GetDocumentTemplateRequest, WcfListService.GetDocumentTemplateResponse>((request) => { request.DocumentTemplateId = documentTemplateId; }, (service, request) => service.GetDocumentTemplate(request));
            var response = DocumentTemplateConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            var wcfResponse = Execute<WcfListService.GetDocumentTemplateListRequest, WcfListService.GetDocumentTemplateListResponse>((request) => { request.DocumentTemplateIds = documentTemplateIds; }, (service, request) => service.GetDocumentTemplateList(request));
            var response = DocumentTemplateConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public DocumentTemplate[] GetDocumentTemplates()
        {
            var wcfResponse = Execute<WcfListService.GetDocumentTemplatesRequest, WcfListService.GetDocumentTemplatesResponse>((request) => { }, (service, request) => service.GetDocumentTemplates(request));
            var response = DocumentTemplateConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Works like GetAllCurrencies: the result is entity-shaped via
        /// DocumentTemplateEntityConverter, and includeDeleted is forwarded as given.
        /// </summary>
        public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            var wcfResponse = Execute<WcfListService.GetAllDocumentTemplatesRequest, WcfListService.GetAllDocumentTemplatesResponse>((request) => { request.IncludeDeleted = includeDeleted; }, (service, request) => service.GetAllDocumentTemplates(request));
            var response = DocumentTemplateEntityConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Returns the entity form directly, since this class offers no non-entity heading type.
        /// </summary>
        public HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            var wcfResponse = Execute<WcfListService.GetHeadingEntityRequest, WcfListService.GetHeadingEntityResponse>((request) => { request.HeadingEntityId = headingEntityId; }, (service, request) => service.GetHeadingEntity(request));
            var response = HeadingEntityConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Despite its verb, this method has the same request and reply shape as the lookups. It
        /// sends udListDefinitionId and maps the returned HeadingEntity with the same converter as
        /// GetHeadingEntity; whether anything is stored is decided by the service operation, not
        /// here.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            var wcfResponse = Execute<WcfListService.CreateDefaultHeadingFromListDefinitionRequest, WcfListService.CreateDefaultHeadingFromListDefinitionResponse>((request) => { request.UdListDefinitionId = udListDefinitionId; }, (service, request) => service.CreateDefaultHeadingFromListDefinition(request));
            var response = HeadingEntityConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Language info comes by id or by an id array, and GetInstalledLanguages below reuses
        /// LanguageInfoConverter, so installed languages come back as the same LanguageInfo type.
        /// </summary>
        public LanguageInfo GetLanguageInfo(int languageInfoId)
        {
            var wcfResponse = Execute<WcfListService.GetLanguageInfoRequest, WcfListService.GetLanguageInfoResponse>((request) => { request.LanguageInfoId = languageInfoId; }, (service, request) => service.GetLanguageInfo(request));
            var response = LanguageInfoConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
        {
            var wcfResponse = Execute<WcfListService.GetLanguageInfoListRequest, WcfListService.GetLanguageInfoListResponse>((request) => { request.LanguageInfoIds = languageInfoIds; }, (service, request) => service.GetLanguageInfoList(request));
            var response = LanguageInfoConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public LanguageInfo[] GetInstalledLanguages()
        {
            var wcfResponse = Execute<WcfListService.GetInstalledLanguagesRequest, WcfListService.GetInstalledLanguagesResponse>((request) => { }, (service, request) => service.GetInstalledLanguages(request));
            var response = LanguageInfoConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        /// <summary>
        /// Link lookups close the class with the usual pair, one by id and one by an id array, both
        /// through LinkConverter.
        /// </summary>
        public Link GetLink(int linkId)
        {
            var wcfResponse = Execute<WcfListService.GetLinkRequest, WcfListService.GetLinkResponse>((request) => { request.LinkId = linkId; }, (service, request) => service.GetLink(request));
            var response = LinkConverter.FromServices84(wcfResponse.Response);
            return response;
        }
        public Link[] GetLinkList(int[] linkIds)
        {
            // For linkIds {12} the request carries a one-element LinkIds array and the result is
            // whatever Link array LinkConverter builds from the reply; this method does not
            // compare the returned length with the number of ids sent.
            var wcfResponse = Execute<WcfListService.GetLinkListRequest, WcfListService.GetLinkListResponse>((request) => { request.LinkIds = linkIds; }, (service, request) => service.GetLinkList(request));
            var response = LinkConverter.FromServices84(wcfResponse.Response);
            return response;
        }
    }
}
