/*
 * Defines the SOAP message shapes for the list service's operations. Each class is a WCF message
 * contract whose body is wrapped in one element named by WrapperName, in a single shared
 * namespace, and whose public fields become child elements in the order given by their Order
 * values. Request classes derive from SoWcfAuthenticatedRequest and carry the operation's
 * arguments. Response classes derive from SoWcfResponse and carry exactly one body member named
 * Response, holding either a single item or an array. Request wrappers are named after the
 * operation without a Request suffix, while response wrappers keep the Response suffix; several
 * requests, such as GetAppWebPanels, GetMrMrses or GetWebPanelList, have no body fields of their
 * own. None of the classes holds logic: they only fix the wire format that senders and receivers
 * must agree on.
 */
using System.IO;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Security;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Globalization;
using ZenreTix.Preferences;
using ZenreTix.Reflection;
using ZenreTix.Security;
using ZenreTix.Services87;
using ZenreTix.Storage;
using ZenreTix.Text;
using ZenreTix.Util;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentTemplateLanguage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultDocumentTemplateLanguageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 puts DocumentTemplateId first inside the CreateDefaultDocumentTemplateLanguage
        /// element. No Name is set on the attribute, so the element takes the field's own name, and
        /// renaming this field changes what goes on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateId;

        /// <summary>
        /// Order=1 places LanguageCode after DocumentTemplateId. Swapping the two Order values
        /// would reverse the element order, and peers built against the current order would stop
        /// matching. An unassigned string field stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string LanguageCode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllHeadingsFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteAllHeadingsFromListDefinitionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id is the only body member here. A request with Id 5 becomes a
        /// DeleteAllHeadingsFromListDefinition element holding one Id child with value 5, and an
        /// unassigned int goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAllHeadingsFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteAllHeadingsFromNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request and DeleteAllHeadingsFromListDefinitionRequest both target headings. On the
        /// wire they differ only in wrapper name and in carrying a string Name instead of an int
        /// Id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAppWebPanels", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteAppWebPanelsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteWebPanel", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteWebPanelRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has the same single Id layout as
        /// DeleteAllHeadingsFromListDefinitionRequest. Only the DeleteWebPanel wrapper name tells
        /// the two messages apart; the Id element name alone identifies nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateNavigationUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GenerateNavigationUrlRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// VisibleIn is typed as Navigation, so the element content is whatever the serializer
        /// writes for that type. Changing Navigation's members therefore changes what this request
        /// carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Navigation VisibleIn;

        /// <summary>
        /// Order=1 keeps WindowName after VisibleIn: a filled request holds a VisibleIn element,
        /// then a WindowName element. A null WindowName is not rejected by anything in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string WindowName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllCurrenciesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllCurrenciesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Like every response here, the payload sits in one Response element at Order=0 inside the
        /// wrapper named by WrapperName. Here it is a CurrencyEntity array. The field has no
        /// initializer, so it is null until the sender assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CurrencyEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllDocumentTemplatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllDocumentTemplatesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries DocumentTemplateEntity[], whereas GetDocumentTemplatesResponse and
        /// GetDocumentTemplateListResponse carry DocumentTemplate[]. The two element types are
        /// declared separately, so code reading one cannot assume the other's shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplateEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllReasonStalledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllReasonStalledResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The field type is the same ReasonStalled[] as in GetReasonStalledListResponse, but the
        /// wrapper names differ. A reply built with one class is therefore not read as the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReasonStalled[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleTypeEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllSaleTypeEntitiesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries SaleTypeEntity[], while GetAllSaleTypeResponse and
        /// GetSaleTypeListResponse carry SaleType[]. Choose the class whose element type matches
        /// what the reader expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleTypeEntity[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSaleTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllSaleTypeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The SaleType[] payload is identical in type to GetSaleTypeListResponse; only the wrapper
        /// element name GetAllSaleTypeResponse separates them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllSelectionCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllSelectionCategoryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The SelectionCategory[] payload matches GetSelectionCategoryListResponse field for
        /// field. The enclosing element name is the only difference between the two on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SelectionCategory[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllTasksResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response uses TaskListItem[], unlike GetTasksResponse and GetTaskListResponse,
        /// which return Task[]. Code consuming this response must handle TaskListItem, not Task.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TaskListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllTicketPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllTicketPrioritiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As a bool, IncludeDeleted is sent as false when the caller never sets it. Apart from the
        /// wrapper name, it is the only thing separating this message from the field-less
        /// GetTicketPrioritiesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool IncludeDeleted;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAmountClassEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAmountClassEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response holds a single AmountClassEntity rather than an array. Because the field
        /// is a reference type, nothing in this class keeps it from being null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AmountClassEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppWebPanels", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAppWebPanelsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrenciesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCurrenciesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Here the payload is Currency[] under the GetCurrenciesResponse wrapper.
        /// GetCurrencyListResponse declares the same field type, while GetAllCurrenciesResponse
        /// uses CurrencyEntity[] instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Currency[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrencyListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCurrencyListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The field matches GetCurrenciesResponse exactly, so the GetCurrencyListResponse wrapper
        /// name is the only thing a reader can use to tell the two replies apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Currency[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerLanguageListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCustomerLanguageListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the array form of CustomerLanguage, with the same shape as
        /// GetCustomerLanguagesResponse. GetCustomerLanguageResponse is its single-item
        /// counterpart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CustomerLanguage[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerLanguageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCustomerLanguageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Response element holds one serialized CustomerLanguage rather than a sequence. A
        /// reader expecting an array here will not match.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CustomerLanguage Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerLanguagesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCustomerLanguagesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The CustomerLanguage[] field duplicates GetCustomerLanguageListResponse. The distinct
        /// wrapper names keep replies of the two classes from being read as one another.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CustomerLanguage[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryTermResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeliveryTermResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single DeliveryTerm; the array form lives in
        /// GetDeliveryTermsResponse under a different wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DeliveryTerm Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryTermsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeliveryTermsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// For a DeliveryTerm array, an empty array and a null reference are different values of
        /// this field. Senders should pick one deliberately when there are no terms.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DeliveryTerm[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeliveryTypeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single DeliveryType, mirroring GetDeliveryTermResponse's
        /// one-item layout with a different element type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DeliveryType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeliveryTypesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the DeliveryType array counterpart of GetDeliveryTypeResponse. Each entry
        /// becomes one serialized item inside the Response element, in array order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DeliveryType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDepartmentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDepartmentListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Department[] payload has the same type as GetDepartmentsResponse; the reader matches
        /// on the GetDepartmentListResponse wrapper, not on the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Department[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDepartmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDepartmentResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one Department. Like the other single-item responses, it has no
        /// count or list wrapper around the item.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Department Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDepartmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDepartmentsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The field duplicates GetDepartmentListResponse, so changing Department affects both
        /// replies at once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Department[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries one int id named DocumentTemplateEntityId. The element name follows
        /// the field name, so clients must send exactly that name, not DocumentTemplateId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateLanguages", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateLanguagesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentTemplateId is the only argument. The same field name and Order appear in the
        /// UsedInProjectStage and UsedInSalesStage requests, so the wrapper name alone decides
        /// which message this is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries DocumentTemplate[] like GetDocumentTemplatesResponse. The two
        /// differ only by wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplate[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateProperties", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplatePropertiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentTemplateId comes first at Order=0, ahead of the property list, so a reader
        /// consuming elements in order meets the id before any property names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateId;

        /// <summary>
        /// RequestedProperties follows the id at Order=1. Each string in the array is serialized in
        /// array order, so an array of two names yields two entries after DocumentTemplateId. An
        /// empty array carries no names at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] RequestedProperties;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single DocumentTemplate, the one-item counterpart of the
        /// DocumentTemplate array responses above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplate Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateTaskResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Task here resolves through this file's ZenreTix using directives. System.Threading.Tasks
        /// is not imported, so this field is not the .NET task type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Task Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateUrlRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 puts the template id ahead of the two options that follow, giving the element
        /// sequence DocumentTemplateId, WritableUrl, LanguageCode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateId;

        /// <summary>
        /// WritableUrl is a bool, so a request built without setting it asks with false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool WritableUrl;

        /// <summary>
        /// LanguageCode closes the body at Order=2. With id 7, WritableUrl true and a code set, the
        /// wrapper holds three children in the order 7, true, then the code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string LanguageCode;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateUsedInProjectStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateUsedInProjectStageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same single-id shape as GetDocumentTemplateLanguagesRequest. The
        /// GetDocumentTemplateUsedInProjectStage wrapper name is what selects this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateUsedInSalesStage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplateUsedInSalesStageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is identical in body to the ProjectStage request. Only the
        /// GetDocumentTemplateUsedInSalesStage wrapper differs, so the two must not share a
        /// WrapperName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplatesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries DocumentTemplate[], the same element type as
        /// GetDocumentTemplateListResponse but under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplate[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplatesTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentTemplatesTasksResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Task[] payload uses the ZenreTix Task type, matching
        /// GetDocumentTemplateTaskResponse's single-item form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Task[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetExtAppEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ExtAppEntityId is the sole argument, sent as 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ExtAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLocalizedTextByTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TextType leads the body at Order=0. Its content is whatever the serializer produces for
        /// LocalizedTextType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LocalizedTextType TextType;

        /// <summary>
        /// ResourceId comes second at Order=1, so the element sequence is TextType, ResourceId,
        /// LanguageId. For example, ResourceId 12 and LanguageId 3 appear in that order after
        /// TextType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ResourceId;

        /// <summary>
        /// LanguageId is last at Order=2. Both int fields default to 0 when the caller leaves them
        /// unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int LanguageId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLocalizedTextListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// LocalizedTextIds is sent exactly as given. This class neither removes duplicate ids nor
        /// checks for an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] LocalizedTextIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedText", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLocalizedTextRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request carries a single LocalizedTextId and is the one-item counterpart of
        /// GetLocalizedTextListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int LocalizedTextId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextsByLanguageId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLocalizedTextsByLanguageIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// LanguageId is the only argument here, and it uses the same element name as the
        /// LanguageId field of GetLocalizedTextByTypeRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int LanguageId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTextsByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLocalizedTextsByTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TextTypes takes several LocalizedTextType values in one request. The plural field name
        /// becomes the element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LocalizedTextType[] TextTypes;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalizedTexts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLocalizedTextsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMrMrsList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMrMrsListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MrMrsIds is an int array passed through unchanged. Its order and any repeats are kept as
        /// the sender supplied them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] MrMrsIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMrMrs", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMrMrsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single MrMrsId sits at Order=0. The array form is GetMrMrsListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int MrMrsId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMrMrses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMrMrsesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentTermResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPaymentTermResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one PaymentTerm in the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PaymentTerm Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentTermsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPaymentTermsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the PaymentTerm array form, under the GetPaymentTermsResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PaymentTerm[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPaymentTypeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one PaymentType, following the same single-item layout as
        /// GetPaymentTermResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PaymentType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPaymentTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPaymentTypesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the PaymentType array form. An empty array and null remain distinct values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PaymentType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositionList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPositionListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PositionIds lists the ids to fetch in one call. The singular GetPositionRequest takes
        /// one PositionId instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] PositionIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPosition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPositionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single PositionId is sent, as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PositionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPositions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPositionsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPrioritiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriorityList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPriorityListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PriorityIds is an int array. Its field name, and so its element name, differs from
        /// TicketPriorityIds in GetTicketPriorityListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] PriorityIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriority", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPriorityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single PriorityId is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PriorityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductCategory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductCategoryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProductCategoryId is the only argument, placed at Order=0 inside the GetProductCategory
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProductCategoryId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetReasonStalledListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries ReasonStalled[], identical in type to GetAllReasonStalledResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReasonStalled[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReasonStalledResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetReasonStalledResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single ReasonStalled in place of an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReasonStalled Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetResourceEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single ResourceEntity, with the reference-type field left null
        /// unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ResourceEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleStageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSaleStageEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single SaleStageEntity at Order=0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleStageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSaleTypeEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single SaleTypeEntity, the one-item form of
        /// GetAllSaleTypeEntitiesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleTypeEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSaleTypeListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The SaleType[] field matches GetAllSaleTypeResponse; only the wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleType[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaleTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSaleTypeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single SaleType, as opposed to the SaleTypeEntity in
        /// GetSaleTypeEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSelectionCategoryListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries SelectionCategory[] under GetSelectionCategoryListResponse, the
        /// same type as in GetAllSelectionCategoryResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SelectionCategory[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSelectionCategoryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns a single SelectionCategory.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SelectionCategory Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSourceListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Source[] field matches GetSourcesResponse exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Source[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSourceResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one Source in the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Source Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSourcesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSourcesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response has the same Source[] shape as GetSourceListResponse, kept apart on the
        /// wire by its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Source[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTaskListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response carries the ZenreTix Task[] type; compare GetAllTasksResponse, which
        /// carries TaskListItem[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Task[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTaskResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This response returns one Task, with the same field type as
        /// GetDocumentTemplateTaskResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Task Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTasksResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Task[] field duplicates GetTaskListResponse; changes to Task affect both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Task[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTicketPrioritiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorityList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTicketPriorityListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TicketPriorityIds is sent as given. The field name differs from PriorityIds, so the two
        /// list requests are not interchangeable even apart from their wrappers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] TicketPriorityIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriority", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTicketPriorityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single TicketPriorityId is the only argument, sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketPriorityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebPanelByProgId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetWebPanelByProgIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProgId is a string key rather than an int id, so a null or empty value is not blocked by
        /// this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ProgId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebPanelEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetWebPanelEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// WebPanelEntityId is the sole argument. It is named differently from the Id field in
        /// DeleteWebPanelRequest, so the element names differ too.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int WebPanelEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebPanelList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetWebPanelListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveHeadingFromListDefinitionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id comes first at Order=0, before the heading payload.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;

        /// <summary>
        /// Entity is a single HeadingEntity at Order=1. The plural
        /// SaveHeadingsFromListDefinitionRequest uses an element named Entities instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public HeadingEntity Entity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveHeadingFromNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name replaces the int Id of SaveHeadingFromListDefinitionRequest and sits at Order=0
        /// ahead of the heading.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;

        /// <summary>
        /// This is the same single HeadingEntity at Order=1 as in
        /// SaveHeadingFromListDefinitionRequest. Both requests share the Entity element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public HeadingEntity Entity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHeadingsFromListDefinition", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveHeadingsFromListDefinitionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id leads at Order=0, matching the element name and position used by
        /// SaveHeadingFromListDefinitionRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;

        /// <summary>
        /// Entities holds several HeadingEntity values at Order=1. An empty array carries no
        /// headings, and array order is preserved on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public HeadingEntity[] Entities;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetDocumentTemplateStreamRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The template entity comes first at Order=0. Its field name repeats its type name, and
        /// that name becomes the element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplateEntity DocumentTemplateEntity;

        /// <summary>
        /// Stream is declared with its full name System.IO.Stream and sits at Order=1, between the
        /// entity and LanguageCode. Whoever creates the stream also decides when it is disposed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.IO.Stream Stream;

        /// <summary>
        /// LanguageCode is at Order=2 here, the same position it holds in
        /// GetDocumentTemplateUrlRequest, but it follows different fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string LanguageCode;

        /// <summary>
        /// PluginId is the last body member at Order=3, sent as 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PluginId;
    }

}
