/*
 * Declares the wrapped WCF message contracts for a quote service. Each operation has a request
 * class deriving from SoWcfAuthenticatedRequest and usually a response class deriving from
 * SoWcfResponse. A caller fills a request's public fields, and WCF writes them as elements in
 * ascending Order inside a wrapper element named by WrapperName, all in one shared namespace. The
 * service answers with a response whose single body member is always the field named Response. The
 * classes hold no logic, so the wire shape comes only from the attributes, field names and field
 * types. Fields a caller never sets keep their C# defaults (0, false, null or DateTime.MinValue)
 * and go out with those values.
 */
using System;
using System.Drawing;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleTypeQuoteAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddSaleTypeQuoteAttachmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First element inside the AddSaleTypeQuoteAttachment wrapper. The attribute gives no
        /// Name, so the element takes the field's name, and renaming the field renames the element
        /// that callers already send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SaleTypeId;

        /// <summary>
        /// Order 1 places this element after SaleTypeId. Both members are Int32, so swapping the
        /// two values at a call site still compiles; only the field names keep them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleTypeQuoteAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddSaleTypeQuoteAttachmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The whole result is one Int32 under the element name Response. If the service never
        /// assigns it, the reply still carries 0, because a value type cannot be absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ApproveQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of four members in the ApproveQuoteVersion wrapper. The element order on the
        /// wire is 0 through 3, whatever order the fields are assigned in code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1 is a free-text string. Left unset it stays null, and nothing in this class
        /// requires it to be filled when ApprovedByAssociateId is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String ApprovedByText;

        /// <summary>
        /// Order 2 is an Int32 sent next to ApprovedByText. Both always travel together, and an
        /// unset id is written as 0, not omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Int32 ApprovedByAssociateId;

        /// <summary>
        /// Last element of the approval request (Order 3). A string, null unless the caller assigns
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public String ApprovalText;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ApproveQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ApproveRejectResponse is also the result type of RejectQuoteVersionResponse, so a change
        /// to that type alters the replies of both operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ApproveRejectResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanConnectorProvideCapability", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanConnectorProvideCapabilityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the CanConnectorProvideCapability wrapper. The same QuoteConnectionId element
        /// name recurs in many requests below, each under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1 is a plain string with no length or format rule declared here. A null value is
        /// passed on as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String CapabilityName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanConnectorProvideCapabilityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanConnectorProvideCapabilityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Boolean. false is also the field's default, so a reply whose Response was never
        /// set reads exactly like a negative answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CopyQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of three members in the CopyQuoteAlternative wrapper. QuoteVersionId and
        /// QuoteAlternativeId are both Int32, so only their names and Order values tell them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1 follows QuoteVersionId. An unset value is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 QuoteAlternativeId;

        /// <summary>
        /// Order 2 is the only string in this request. It stays null unless the caller assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String QuoteAlternativeName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CopyQuoteAlternativeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteAlternative, the same type that CreateQuoteAlternativeResponse and
        /// GetQuoteAlternativeResponse return and that SaveQuoteAlternativeRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyZenreTixPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CopyZenreTixPriceListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of six members in the CopyZenreTixPriceList wrapper. This class declares no
        /// matching response type, so the shape of the reply is not defined here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 OriginalPriceListId;

        /// <summary>
        /// Order 1 is a string. Left unset it is sent as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String NewName;

        /// <summary>
        /// Order 2 is a DateTime. An unassigned value goes out as DateTime.MinValue, because a
        /// struct field cannot be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime ValidFrom;

        /// <summary>
        /// Order 3 is the second DateTime. Nothing here checks that it is later than ValidFrom; a
        /// caller can send any pair, including two MinValue defaults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public DateTime ValidTo;

        /// <summary>
        /// Order 4 is an Int32 currency id. An unset field is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public Int32 NewCurrencyId;

        /// <summary>
        /// Order 5, the last element. A Boolean whose default of false is sent when the caller does
        /// not assign it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public Boolean ConvertCurrency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteFromSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateAndSaveQuoteFromSaleRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the CreateAndSaveQuoteFromSale wrapper. It sits right before CopyToSaleId,
        /// which has the same type, so a reversed assignment compiles without warning.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 CopyFromSaleId;

        /// <summary>
        /// Order 1, the second sale id. Like CopyFromSaleId it is written as 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 CopyToSaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteFromSaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateAndSaveQuoteFromSaleResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is one QuoteEntity. CreateAndSaveQuoteResponse, GetQuoteEntityResponse and
        /// SaveQuoteEntityResponse use the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateAndSaveQuoteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of three members in the CreateAndSaveQuote wrapper. An Int32 that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SaleId;

        /// <summary>
        /// Order 1. The element is named ConnectionId, not QuoteConnectionId as in most other
        /// requests here, so clients must use this exact name for this operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 ConnectionId;

        /// <summary>
        /// Order 2, a string that stays null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String FirstAlternativeName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateAndSaveQuoteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a QuoteEntity, the same shape CreateAndSaveQuoteFromSaleResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateAndSaveQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the CreateAndSaveQuoteVersion wrapper. Anything else the request
        /// carries comes from the SoWcfAuthenticatedRequest base.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateAndSaveQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a single QuoteVersion, the same type that GetQuoteVersionResponse and
        /// SaveQuoteVersionResponse return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersion Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateConnectionFromConnectorName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateConnectionFromConnectorNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member: a connector name as a string. The same field name and type appear
        /// in GetConfigurationFieldsRequest and TestConnectionRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String ConnectorName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateConnectionFromConnectorNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateConnectionFromConnectorNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is one QuoteConnection, the type that GetConnectionResponse and
        /// SaveConnectionResponse also return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultPriceListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateOrUpdateQuoteVersionAttachments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateOrUpdateQuoteVersionAttachmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the CreateOrUpdateQuoteVersionAttachments wrapper. An Int32 that
        /// is written as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateOrUpdateQuoteVersionAttachmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateOrUpdateQuoteVersionAttachmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteVersionAttachment. Callers should handle both a null array and an empty
        /// one, since this declaration allows either.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionAttachment[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the CreateQuoteAlternative wrapper. An Int32 that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, the first of two strings. Each is null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String QuoteAlternativeName;

        /// <summary>
        /// Order 2 follows the name. A string with no length rule declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String QuoteAlternativeDescription;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateQuoteAlternativeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one QuoteAlternative, the same shape as the CopyQuoteAlternative reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineFromProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateQuoteLineFromProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the CreateQuoteLineFromProduct wrapper. It pairs with a full Product object,
        /// while CreateQuoteLineRequest pairs the same id with only a string key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;

        /// <summary>
        /// Order 1 carries a whole Product. The field shares its type's name, so the element is
        /// called Product, and every member of Product is serialized inside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Product Product;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineFromProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateQuoteLineFromProductResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is one QuoteLine, the same type that CreateQuoteLineResponse,
        /// GetQuoteLineResponse and SaveQuoteLineResponse return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateQuoteLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the CreateQuoteLine wrapper. An Int32 written as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;

        /// <summary>
        /// Order 1 is a string key rather than a Product object. This request differs from
        /// CreateQuoteLineFromProductRequest only in this member and the wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String ERPProductKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateQuoteLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the created QuoteLine in the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeleteConnection wrapper. The matching
        /// DeleteConnectionResponse declares no body member, so no result value comes back in the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePriceListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeletePriceList wrapper. An Int32 that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 PriceListId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeleteProduct wrapper. RemoveProductRequest has the same
        /// single ProductId field, so the two requests differ only by wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeleteQuoteAlternative wrapper. Its response class has no
        /// body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteQuoteAlternativeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteQuoteLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeleteQuoteLine wrapper. Its response likewise carries no
        /// body value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteQuoteLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteQuoteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeleteQuote wrapper. An unset id goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteQuoteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleTypeQuoteAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleTypeQuoteAttachmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the DeleteSaleTypeQuoteAttachment wrapper. The same field name
        /// is used by ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SaleTypeQuoteAttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleTypeQuoteAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteSaleTypeQuoteAttachmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of three members in the FindProduct wrapper. An Int32 that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;

        /// <summary>
        /// Order 1 is the free-text input string, sent as given and null if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String UserInput;

        /// <summary>
        /// Order 2 is a string key, unlike the Int32 PriceListId used by GetPriceListRequest and
        /// DeletePriceListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String PriceListKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindProductResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Product. It may be null or empty; each item is written as one element inside
        /// Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Product[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateQuoteDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GenerateQuoteDocumentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of six members in the GenerateQuoteDocuments wrapper. The ints and Booleans that
        /// follow are always written, even when the caller leaves them at their defaults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, an Int32 template id that is sent as 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 EmailBodyTemplateId;

        /// <summary>
        /// Order 2, a Boolean flag that defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Boolean AttachMainDocument;

        /// <summary>
        /// Order 3, a second template id as Int32. It sits between the two flags, so the Order
        /// values, not the type, fix its position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Int32 QuotedProductsTemplateId;

        /// <summary>
        /// Order 4, a Boolean flag that defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public Boolean IncludeAttachments;

        /// <summary>
        /// Order 5, the final element: a string subject that stays null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public String RawMailSubject;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateQuoteDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GenerateQuoteDocumentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is one QuotePublishDocuments object under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuotePublishDocuments Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivePriceListsByCurrencyIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetActivePriceListsByCurrencyId wrapper. An Int32 connection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1 selects the currency by Int32 id, while GetActivePriceListsRequest selects it by
        /// a string named Currency.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 CurrencyId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivePriceListsByCurrencyIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of PriceList, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivePriceListsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetActivePriceLists wrapper, the same first member as in the by-id
        /// variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1 is a string currency, not an id. A null value is passed through as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Currency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivePriceListsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of PriceList, the same result shape as the by-id variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteConnection. Its request class has no body members of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnectionsWithPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsWithPriceListsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnectionsWithPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsWithPriceListsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same QuoteConnection array shape as GetAllAvailableQuoteConnectionsResponse, under
        /// its own wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllInstalledQuoteConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllInstalledQuoteConnectionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllInstalledQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllInstalledQuoteConnectionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A QuoteConnection array again. Three operations share this result type, so changing
        /// QuoteConnection affects all of them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllPriceListsByCurrencyIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetAllPriceListsByCurrencyId wrapper. The member layout matches
        /// GetActivePriceListsByCurrencyIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1, an Int32 currency id that is sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 CurrencyId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllPriceListsByCurrencyIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a PriceList array, the same type as the active-list variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllPriceListsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetAllPriceLists wrapper, an Int32 connection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1 is a string currency, mirroring GetActivePriceListsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Currency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllPriceListsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A PriceList array that may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllQuoteLineConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllQuoteLineConfigurationsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAllQuoteLineConfigurationsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteLineConfiguration. Its request carries no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConfigurationFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetConfigurationFields wrapper, named ConnectionId like
        /// CreateAndSaveQuoteRequest. No response type is declared for this operation here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ConnectionId;

        /// <summary>
        /// Order 1, a string connector name sent next to the id. Both are always written, with 0
        /// and null as the unset values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String ConnectorName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionConfigFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetConnectionConfigFields wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionConfigFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A StringDictionary result. SaveConnectionConfigFieldsRequest sends the same type back,
        /// so a value read here can be edited and returned there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetConnection wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteConnection under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupErrors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionStartupErrorsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupErrorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionStartupErrorsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of PluginResponse. Its request has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PluginResponse[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionStartupResponseRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The wrapper element of this request is GetConnectionStartupResponse, so despite that
        /// word in the name this is the incoming message. Its reply is wrapped as
        /// GetConnectionStartupResponseResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupResponseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionStartupResponseResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single PluginResponse, while GetConnectionStartupErrorsResponse returns an array of
        /// the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionsForAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetConnectionsForAssociate wrapper. An Int32 that defaults
        /// to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionsForAssociateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteConnection, the same element type the other connection-listing replies
        /// use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectorCapabilitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetConnectorCapabilities wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectorCapabilitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A string array. It may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilityNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectorCapabilityNamesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetConnectorCapabilityNames wrapper. Its shape is identical
        /// to GetConnectorCapabilitiesRequest apart from the wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilityNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectorCapabilityNamesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Also a string array, the same result shape as GetConnectorCapabilitiesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtraInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetExtraInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member: a string passed as is. It is null if not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String QuoteLineExtraData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtraInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetExtraInfoResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of ProductExtraDataField, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ProductExtraDataField[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInUseQuoteLineConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetInUseQuoteLineConfigurationsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInUseQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetInUseQuoteLineConfigurationsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteLineConfiguration, the same type as the GetAllQuoteLineConfigurations
        /// reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOrderConfirmationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetOrderConfirmation wrapper. An Int32 that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, an Int32 template id that is written as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 ConfirmationTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderConfirmationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOrderConfirmationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a plain string, not a structured object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOrderStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetOrderState wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetOrderStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single PluginUrlResponse, the same type that PlaceOrderResponse and
        /// SendQuoteVersionResponse return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PluginUrlResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPriceListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetPriceList wrapper. No response type for this operation is
        /// declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 PriceListId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductFromDbId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductFromDbIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetProductFromDbId wrapper. It selects a product by an
        /// Int32, where GetProductRequest uses a connection id and a string key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductFromDbIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductFromDbIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Product under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Product Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of three members in the GetProductImage wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1, a string key that is null if unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String ERPProductKey;

        /// <summary>
        /// Order 2, an Int32 rank that defaults to 0. GetQuoteLineImageRequest and
        /// SaveQuoteLineImageRequest carry a Rank of the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Int32 Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetProduct wrapper. The pair of connection id and string key matches the
        /// first two members of GetProductImageRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1, a string key sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String ERPProductKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProductResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Product, the same type GetProductFromDbIdResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Product Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteAlternative wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteAlternativeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One QuoteAlternative under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternatives", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteAlternativesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteAlternatives wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternativesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteAlternativesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteAlternative, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteAlternative[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntityFromSaleId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteEntityFromSaleIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteEntityFromSaleId wrapper. An Int32 that defaults to
        /// 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntityFromSaleIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteEntityFromSaleIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A QuoteEntity. GetQuoteFromSaleIdResponse takes the same input but returns a Quote, so
        /// the two operations differ in result type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteEntity under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteFromSaleId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteFromSaleIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteFromSaleId wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteFromSaleIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteFromSaleIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a Quote, the same type GetQuoteResponse and SaveQuoteResponse carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Quote Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationFromFieldName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationFromFieldNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member: a string field name. A null value is passed through.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String FieldName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationFromFieldNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationFromFieldNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteLineConfiguration, the same type as the id-based lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteLineConfiguration wrapper, an Int32 id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteLineConfigurationId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteLineConfiguration under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetQuoteLineImage wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteLineId;

        /// <summary>
        /// Order 1 is an Int32 rank that defaults to 0, the same as the Rank in
        /// SaveQuoteLineImageRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A System.Drawing.Image (brought in by the using directive), so this message depends on
        /// that library's type being serializable by the configured serializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Image Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteLine wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteLine under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLines", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLinesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteLines wrapper, an Int32 that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLinesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteLinesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteLine, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member: a string, not an enum. Any value, including null, fits the
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String QuoteListType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteListItem.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuote wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Quote under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Quote Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteVersion wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteVersion under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersion Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowButtonStates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowButtonStatesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetQuoteVersionWorkflowButtonStates wrapper. Its two members match
        /// GetQuoteVersionWorkflowStateRequest exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, an Int32 that is sent as 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowButtonStatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowButtonStatesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns QuoteVersionWorkflowState, the same type as
        /// GetQuoteVersionWorkflowStateResponse, although the wrapper names differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionWorkflowState Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowImageState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowImageStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteVersionWorkflowImageState wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowImageStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowImageStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteVersionButtonState, not the QuoteVersionWorkflowState that the other
        /// workflow queries return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionButtonState Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the GetQuoteVersionWorkflowState wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, the second Int32 id. Both ids are always written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A QuoteVersionWorkflowState under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionWorkflowState Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowStatusInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowStatusInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteVersionWorkflowStatusInfo wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowStatusInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowStatusInfoResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single QuoteVersionStatusInformation object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionStatusInformation Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the GetQuoteVersions wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetQuoteVersionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteVersion, which may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersion[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasConnectionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasConnectionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a PluginResponse rather than a Boolean. Its request class declares no body
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IncludeQuoteVersionAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IncludeQuoteVersionAttachmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of three members in the IncludeQuoteVersionAttachment wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, an Int32 document id sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 DocumentId;

        /// <summary>
        /// Order 2 is an explicit Boolean. A caller that never assigns it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Boolean Include;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IncludeQuoteVersionAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IncludeQuoteVersionAttachmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result. A default false cannot be told apart from an assigned false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveQuoteLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the MoveQuoteLine wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteLineId;

        /// <summary>
        /// Order 1 is a Boolean named Direction. Its two values are the only choices, and an unset
        /// field sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Boolean Direction;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveQuoteLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class PlaceOrderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of five members in the PlaceOrder wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternativeId;

        /// <summary>
        /// Order 1, a Boolean flag that defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Boolean MarkSaleAsSold;

        /// <summary>
        /// Order 2 is a string, null unless the caller assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String PoNumber;

        /// <summary>
        /// Order 3, a second free-text string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public String OrderComment;

        /// <summary>
        /// Order 4 is a string culture, the same member name and position that
        /// SendQuoteVersionRequest uses for its last element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public String Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class PlaceOrderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A PluginUrlResponse under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PluginUrlResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RecalculateQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field is named QuoteAlternative but is an Int32, unlike SaveQuoteAlternativeRequest,
        /// where a member of the same name is a whole QuoteAlternative object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteAlternative;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RecalculateQuoteAlternativeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A QuoteAlternativeRecalculated object under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteAlternativeRecalculated Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RecalculateQuoteLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 carries a whole QuoteLine. The field shares its type's name, so the element is
        /// named QuoteLine.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine QuoteLine;

        /// <summary>
        /// Order 1 is a string array that may be null or empty. Nothing here checks that its
        /// entries match members of the QuoteLine.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String[] ChangedFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RecalculateQuoteLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteLine, the same type that was sent in.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RejectQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of four members. The layout mirrors ApproveQuoteVersionRequest, with Rejected
        /// and Rejection in place of Approved and Approval.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1, a free-text string that is null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String RejectedByText;

        /// <summary>
        /// Order 2, an Int32 that is sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Int32 RejectedByAssociateId;

        /// <summary>
        /// Order 3, the final string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public String RejectionText;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RejectQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same ApproveRejectResponse type that ApproveQuoteVersionResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ApproveRejectResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the RemoveProduct wrapper. Its response declares no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveProductResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RestoreConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the RestoreConnection wrapper. Its response is empty as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RestoreConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionConfigFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the SaveConnectionConfigFields wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteConnectionId;

        /// <summary>
        /// Order 1 is a StringDictionary, the same type GetConnectionConfigFieldsResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public StringDictionary ConnectionConfigFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionConfigFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is again a StringDictionary, so callers get a dictionary back rather than a
        /// status flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole QuoteConnection, under the element name Connection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection Connection;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteConnection, the same type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SavePriceListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole PriceList. No response type for this operation is declared
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PriceList PriceList;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProductRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole Product. No response type is declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Product Product;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteAlternativeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole QuoteAlternative. No response type is declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteAlternative QuoteAlternative;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole QuoteEntity under the element name QuoteEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteEntity QuoteEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteEntity, the same type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a single QuoteLineConfiguration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration QuoteLineConfiguration;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one QuoteLineConfiguration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of QuoteLineConfiguration. It may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration[] QuoteLineConfigurations;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array result of the same element type as the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLineConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of three members in the SaveQuoteLineImage wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteLineId;

        /// <summary>
        /// Order 1 is a System.Drawing.Image, the same type GetQuoteLineImageResponse returns. It
        /// is null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Image Image;

        /// <summary>
        /// Order 2, an Int32 rank that defaults to 0. It comes after the image, so the member order
        /// differs from GetQuoteLineImageRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Int32 Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole QuoteLine.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine QuoteLine;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteLineResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteLine under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole Quote under the element name Quote.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Quote Quote;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a Quote, the same type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Quote Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionNumber", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteVersionNumberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the SaveQuoteVersionNumber wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1 is a string, not a numeric type, so any text, including null, fits the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionNumberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteVersionNumberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result. The default of false is indistinguishable from an assigned false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, a whole QuoteVersion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersion QuoteVersion;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteVersion under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersion Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of five members in the SendQuoteVersion wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1 is a DateTime. An unassigned value is sent as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public DateTime ExpiryDate;

        /// <summary>
        /// Order 2, a second DateTime with the same MinValue default. No ordering against
        /// ExpiryDate is enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public DateTime FollowupDate;

        /// <summary>
        /// Order 3, a free-text string that is null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public String FollowupText;

        /// <summary>
        /// Order 4 is a string culture, in the same last position as PlaceOrderRequest's Culture.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public String Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A PluginUrlResponse, the type that PlaceOrderResponse also returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PluginUrlResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the TestConnection wrapper. It is a connector name, not a connection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String ConnectorName;

        /// <summary>
        /// Order 1 is a StringDictionary, the same type used for the config field messages. No
        /// response type is declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public StringDictionary ConnectionData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleProductInAssortment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleProductInAssortmentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the ToggleProductInAssortment wrapper. Its response has no body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleProductInAssortmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleProductInAssortmentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleQuoteVersionAttachmentIncluded", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleQuoteVersionAttachmentIncludedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the ToggleQuoteVersionAttachmentIncluded wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionAttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleQuoteVersionAttachmentIncludedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleQuoteVersionAttachmentIncludedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result. An unset value reads as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleSaleTypeQuoteAttachmentDefaultIncluded", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, named like the one in DeleteSaleTypeQuoteAttachmentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SaleTypeQuoteAttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result, with the same default-false caveat as the other toggle reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateQuoteVersionPrices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateQuoteVersionPricesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the UpdateQuoteVersionPrices wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateQuoteVersionPricesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateQuoteVersionPricesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A QuoteVersionValidated object, the same type ValidateQuoteVersionResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionValidated Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateQuoteVersionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 of the ValidateQuoteVersion wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 QuoteVersionId;

        /// <summary>
        /// Order 1 is a QuoteVersionButtonAction, the only member of that type in these contracts.
        /// An unassigned field is sent as that type's default value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public QuoteVersionButtonAction Action;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateQuoteVersionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteVersionValidated, shared with UpdateQuoteVersionPricesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public QuoteVersionValidated Response;
    }
}
