
/*
 * Defines the WCF message contracts for the quote service, mostly as request and response pairs.
 * Every request derives from SoWcfAuthenticatedRequest and every response from SoWcfResponse. Each
 * class is wrapped, so its body parts appear in Order sequence inside one element whose name comes
 * from WrapperName, not from the class name. Responses hold their result in a single body part
 * named Response at Order 0, while requests carry ids, keys, flags or whole objects. No
 * MessageBodyMember sets a Name, so field names are the element names, and renaming a field or
 * changing an Order value changes the wire format that both sides depend on.
 */
namespace ZenreTix.Services87.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ApproveQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First of four body parts in ApproveQuoteVersion. As an int it cannot be absent: a caller
        /// that leaves it unset sends 0 rather than omitting the element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Order 1 places this text between the version id and the associate id. Being a string it
        /// may be null or empty, and this contract rejects neither.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ApprovedByText;

        /// <summary>
        /// At Order 2 the wrapped body reads QuoteVersionId, ApprovedByText, ApprovedByAssociateId,
        /// ApprovalText in that sequence. This field is a plain int with default 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int ApprovedByAssociateId;

        /// <summary>
        /// Last body part of the approval request. RejectQuoteVersionRequest mirrors these four
        /// fields with the same types and Order values under RejectedBy and Rejection names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string ApprovalText;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ApproveQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Approval answers with an ApproveRejectResponse in this slot, the same type
        /// RejectQuoteVersionResponse returns, so code handling either outcome can share one result
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ApproveRejectResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanConnectorProvideCapability", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CanConnectorProvideCapabilityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the connection whose connector is asked about. The answer comes back as the
        /// single bool in CanConnectorProvideCapabilityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// The capability is passed as a free-form string at Order 1. Unlike an enum, the contract
        /// places no limit on which names a caller may send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string CapabilityName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanConnectorProvideCapabilityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CanConnectorProvideCapabilityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool body part, so the response cannot express a third state. A missing element leaves
        /// the field at false, the same value as a negative answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopyQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The copy request sends the version id and the alternative id at Orders 0 and 1, followed
        /// by the name for the copy at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// The alternative to copy, kept as a separate int from QuoteVersionId. The two ids travel
        /// independently, and this contract does not tie them together.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int QuoteAlternativeId;

        /// <summary>
        /// Name for the new alternative. A null string is serialized as null; nothing at this layer
        /// substitutes the source alternative's name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string QuoteAlternativeName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopyQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteAlternative, the same type that CreateQuoteAlternative,
        /// CreateDefaultQuoteAlternative and GetQuoteAlternative return, so callers handle the copy
        /// like any other alternative.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyZenreTixPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopyZenreTixPriceListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Price list to copy from, first of six body parts. If unset, the int default of 0 is what
        /// gets sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int OriginalPriceListId;

        /// <summary>
        /// Name of the new price list at Order 1. It is a reference type, so null can be sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string NewName;

        /// <summary>
        /// A value-type DateTime: if the caller never assigns it, it is sent as DateTime.MinValue
        /// rather than being omitted from the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime ValidFrom;

        /// <summary>
        /// Follows ValidFrom at Order 3. The contract does not check that ValidTo is later than
        /// ValidFrom, so a reversed range passes through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.DateTime ValidTo;

        /// <summary>
        /// The target currency is given as an int id here. GetActivePriceListsRequest and
        /// GetAllPriceListsRequest identify a currency by a Currency string instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int NewCurrencyId;

        /// <summary>
        /// Final body part at Order 5, defaulting to false. A caller that sets NewCurrencyId but
        /// not this flag sends ConvertCurrency as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public bool ConvertCurrency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyZenreTixPriceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopyZenreTixPriceListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a PriceList, the same type that GetPriceList returns and SavePriceList takes, so
        /// the copy has the same shape as any stored list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteFromSale", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndSaveQuoteFromSaleRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source sale id at Order 0. Both sale ids are ints, so accidentally swapping them still
        /// compiles and serializes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int CopyFromSaleId;

        /// <summary>
        /// Target sale id at Order 1. For example, CopyFromSaleId 10 and CopyToSaleId 20 appear in
        /// exactly that element order inside the CreateAndSaveQuoteFromSale wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int CopyToSaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteFromSaleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndSaveQuoteFromSaleResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Answers with a QuoteEntity, matching CreateAndSaveQuoteResponse and
        /// GetQuoteEntityResponse, rather than the Quote type that GetQuoteResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndSaveQuoteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sale for the new quote, first of three body parts. An unset value is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;

        /// <summary>
        /// Connection id at Order 1. Most other requests name this kind of id QuoteConnectionId,
        /// but here the element is ConnectionId, and that is the name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ConnectionId;

        /// <summary>
        /// Name for the first alternative, sent as a string that may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string FirstAlternativeName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndSaveQuoteResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same QuoteEntity type as CreateAndSaveQuoteFromSaleResponse, so both ways of
        /// creating a quote hand back the same shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndSaveQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The request's only input is an existing version id; no other data about the new version
        /// is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateAndSaveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateAndSaveQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteVersion, the same type that GetQuoteVersion returns and SaveQuoteVersion
        /// takes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteVersion Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateConnectionFromConnectorName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateConnectionFromConnectorNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connector is identified by name, not id. The same string field name, ConnectorName,
        /// appears in GetConfigurationFieldsRequest and TestConnectionRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ConnectorName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateConnectionFromConnectorNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateConnectionFromConnectorNameResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteConnection, the same type that SaveConnectionRequest carries in its
        /// Connection part and SaveConnectionResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultPriceListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPriceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultPriceListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PriceList result of CreateDefaultPriceList, whose request declares no body parts, so
        /// nothing about the list is supplied by the caller in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Product result of CreateDefaultProduct. The request has no body parts, so no connection,
        /// price list or key is passed with it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Product Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteAlternative. Unlike CreateQuoteAlternativeRequest, the request supplies
        /// neither a version id nor a name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version that receives the new alternative, at Order 0; an unset id is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// The name at Order 1 precedes the description at Order 2. Both are strings and may be
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string QuoteAlternativeName;

        /// <summary>
        /// Third and last body part. Exchanging the Order values of name and description would
        /// exchange their element positions on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string QuoteAlternativeDescription;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same QuoteAlternative result type as the copy and default-creation responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineFromProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateQuoteLineFromProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative that will hold the new line. It is paired with a full Product object rather
        /// than a product key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// A whole Product object at Order 1. CreateQuoteLineRequest, by contrast, identifies the
        /// product by an ERPProductKey string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Product Product;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineFromProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateQuoteLineFromProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteLine, the same type that CreateQuoteLine, GetQuoteLine and
        /// RecalculateQuoteLine return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateQuoteLineRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative id at Order 0, the same position it holds in
        /// CreateQuoteLineFromProductRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// The product is identified by an ERPProductKey string. The same key field appears in
        /// GetProductRequest and GetProductImageRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ERPProductKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateQuoteLineResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the QuoteLine built from the key, the same shape
        /// CreateQuoteLineFromProductResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the connection to delete. The matching response declares no body part, so no
        /// result value is returned beyond what SoWcfResponse holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeletePriceListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Price list to delete. As an int, an unset request sends 0 instead of omitting the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PriceListId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePriceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeletePriceListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Product id for DeleteProduct. RemoveProductRequest and ToggleProductInAssortmentRequest
        /// carry a field with the same name and type, distinguished on the wire only by the
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative to delete, a single int at Order 0 whose default is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteLineRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Deletes one line by id. DeleteQuoteLinesRequest sends several ids in one message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteLineResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLines", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteLinesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Array of line ids. It may be null or empty, and duplicate ids are sent as given because
        /// this contract does not remove them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] QuoteLineIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteLinesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteLinesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Quote id for DeleteQuote, the same kind of id that GetQuoteRequest,
        /// GetQuoteEntityRequest and GetQuoteVersionsRequest take.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteQuoteResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class FindProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative that gives context to the search, first of three body parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// Text typed by the user, sent as a string. This layer does no trimming or validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string UserInput;

        /// <summary>
        /// The price list is passed as a string key, unlike the int PriceListId used by
        /// GetPriceListRequest and DeletePriceListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string PriceListKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class FindProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Product; as a reference type it may arrive null or empty when nothing
        /// matches.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Product[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateQuoteDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GenerateQuoteDocumentsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version whose documents are generated, first of six body parts in
        /// GenerateQuoteDocuments.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Mail body template id at Order 1. It is an int whose default is 0 when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int EmailBodyTemplateId;

        /// <summary>
        /// Flag at Order 2 that defaults to false when the caller does not assign it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool AttachMainDocument;

        /// <summary>
        /// Template id for the quoted products at Order 3, placed between the two bool flags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int QuotedProductsTemplateId;

        /// <summary>
        /// Second flag, at Order 4, also false by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public bool IncludeAttachments;

        /// <summary>
        /// Subject text at Order 5, the final body part. It may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public string RawMailSubject;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateQuoteDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GenerateQuoteDocumentsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a single QuotePublishDocuments object holding the generation result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuotePublishDocuments Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActivePriceListsByCurrencyIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id at Order 0. This variant identifies the currency by int at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Int currency id. GetActivePriceListsRequest passes Currency as a string instead; both
        /// put QuoteConnectionId at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int CurrencyId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActivePriceListsByCurrencyIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array of PriceList, the same element type that the other active and all price list
        /// responses return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActivePriceListsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same connection id field, at the same position, as the by-id variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Currency as a string. The wrapper name GetActivePriceLists is what separates this
        /// message from GetActivePriceListsByCurrencyId on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Currency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActivePriceListsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PriceList array for the string-currency variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array of QuoteConnection. The request has no body parts, so nothing narrows the result
        /// from the caller's side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnectionsWithPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsWithPriceListsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAvailableQuoteConnectionsWithPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllAvailableQuoteConnectionsWithPriceListsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same QuoteConnection[] type as GetAllAvailableQuoteConnectionsResponse; only the
        /// wrapper name tells the two apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllInstalledQuoteConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllInstalledQuoteConnectionsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllInstalledQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllInstalledQuoteConnectionsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteConnection array for installed connections, again sharing its element type with the
        /// available-connection responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllPriceListsByCurrencyIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id at Order 0. The layout matches GetActivePriceListsByCurrencyIdRequest
        /// exactly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Int currency id at Order 1, defaulting to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int CurrencyId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllPriceListsByCurrencyIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PriceList array, the same type as the active by-id variant returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllPriceListsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id, in the same position as in the other price list requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Currency string at Order 1. It may be null, since it is a reference type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Currency;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllPriceListsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PriceList array for the string-currency form of the all-lists request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllQuoteLineConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllQuoteLineConfigurationsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAllQuoteLineConfigurationsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array of QuoteLineConfiguration. The request carries no parameters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConfigurationFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id at Order 0, named ConnectionId here rather than QuoteConnectionId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ConnectionId;

        /// <summary>
        /// Connector name at Order 1, so this request sends both an id and a name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ConnectorName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConfigurationFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a FieldMetadataDictionary, unlike GetConnectionConfigFieldsResponse, which
        /// returns a StringDictionary.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FieldMetadataDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionConfigFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection whose configuration fields are fetched, a single int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionConfigFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A StringDictionary, the same type that SaveConnectionConfigFieldsRequest sends in
        /// ConnectionConfigFields, so a fetched dictionary has the right type to send back in a
        /// save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single connection id for GetConnection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single QuoteConnection result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupErrors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionStartupErrorsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupErrorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionStartupErrorsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of PluginResponse. The per-connection startup call returns a single
        /// PluginResponse instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginResponse[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupResponseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionStartupResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The class is named GetConnectionStartupResponse but is wrapped as
        /// GetConnectionStartupResponseResponse, because the wire name comes from WrapperName. Its
        /// body is one PluginResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionStartupResponseRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The request class GetConnectionStartupResponseRequest is wrapped as
        /// GetConnectionStartupResponse, the same text as the response class name. Renaming either
        /// class leaves the wire names unchanged. The body is one connection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionsForAssociateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Associate id, a single int that defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionsForAssociateResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteConnection array for that associate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectorCapabilitiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id whose capabilities are listed as strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectorCapabilitiesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A string array of capabilities. CanConnectorProvideCapability, by contrast, checks one
        /// name and returns a bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilityNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectorCapabilityNamesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same single int input as GetConnectorCapabilitiesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectorCapabilityNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectorCapabilityNamesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Also a string array. The two capability messages share their shapes and differ on the
        /// wire only by wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtraInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetExtraInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Extra line data is passed as a single string; the response turns it into an array of
        /// ProductExtraDataField.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string QuoteLineExtraData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExtraInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetExtraInfoResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ProductExtraDataField array. It may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ProductExtraDataField[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInUseQuoteLineConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetInUseQuoteLineConfigurationsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInUseQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetInUseQuoteLineConfigurationsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteLineConfiguration array, the same element type as
        /// GetAllQuoteLineConfigurationsResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderConfirmation", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetOrderConfirmationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version id, first of two ints in GetOrderConfirmation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Template id at Order 1. Both parts are ints, so swapped values are not caught by the
        /// types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ConfirmationTemplateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetOrderStateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version id whose order state is requested.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOrderStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetOrderStateResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a PluginUrlResponse, the same type used by PlaceOrderResponse and
        /// SendQuoteVersionResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginUrlResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPriceListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Price list id, defaulting to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PriceListId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPriceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetPriceListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single PriceList result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductFromDbId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductFromDbIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The product is looked up by database id, as opposed to GetProductRequest, which uses a
        /// connection id plus an ERPProductKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductFromDbIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductFromDbIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single Product result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Product Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductImageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id, first of three body parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// ERPProductKey string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ERPProductKey;

        /// <summary>
        /// Rank at Order 2, an int defaulting to 0. GetQuoteLineImageRequest and
        /// SaveQuoteLineImageRequest also carry a Rank.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Product key string at Order 1; it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ERPProductKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single Product result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Product Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative id for GetQuoteAlternative.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single QuoteAlternative.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternatives", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteAlternativesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version whose alternatives are listed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteAlternativesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteAlternativesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteAlternative array, possibly empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntityFromSaleId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteEntityFromSaleIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sale id for the entity lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntityFromSaleIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteEntityFromSaleIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteEntity. GetQuoteFromSaleId, which takes the same SaleId input, returns a
        /// Quote instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Quote id used for the entity form of the quote.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteEntity result, the same type SaveQuoteEntityRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteFromSaleId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteFromSaleIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sale id, the same input as GetQuoteEntityFromSaleIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SaleId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteFromSaleIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteFromSaleIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the Quote type rather than a QuoteEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Quote Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationFromFieldName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationFromFieldNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Field name string that selects a configuration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string FieldName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationFromFieldNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationFromFieldNameResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single QuoteLineConfiguration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Configuration id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteLineConfigurationId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single configuration, the same type that SaveQuoteLineConfigurationRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineImageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Line id, first of two body parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteLineId;

        /// <summary>
        /// Rank sits at Order 1 here, whereas GetProductImageRequest and SaveQuoteLineImageRequest
        /// put Rank at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Line id for GetQuoteLine.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteLineId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLineResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single QuoteLine.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLines", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLinesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative whose lines are listed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLinesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteLinesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteLine array, possibly empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The list type is a string rather than an enum, so the contract accepts any text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string QuoteListType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteListItem array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Quote id for GetQuote.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Quote result, the same type SaveQuoteRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Quote Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version id for GetQuoteVersion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single QuoteVersion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteVersion Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteVersionsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Quote id whose versions are listed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetQuoteVersionsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteVersion array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteVersion[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class HasConnectionsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class HasConnectionsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a PluginResponse, the same type TestConnectionResponse and
        /// GetConnectionStartupResponse carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveQuoteLineRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Line id to move, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteLineId;

        /// <summary>
        /// Direction is a bool that defaults to false, so an unassigned request moves in whichever
        /// direction false selects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool Direction;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveQuoteLineResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class PlaceOrderRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Alternative id, first of five body parts in PlaceOrder.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// A bool defaulting to false when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool MarkSaleAsSold;

        /// <summary>
        /// Purchase order number string at Order 2; it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string PoNumber;

        /// <summary>
        /// Order comment string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string OrderComment;

        /// <summary>
        /// Culture string as the last part. SendQuoteVersionRequest also has Culture at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class PlaceOrderResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PluginUrlResponse result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginUrlResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RecalculateQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Although named QuoteAlternative, this body part is an int, and its element is named
        /// QuoteAlternative rather than the QuoteAlternativeId that other requests use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteAlternative;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RecalculateQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a QuoteAlternativeRecalculated.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternativeRecalculated Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RecalculateQuoteLineRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A whole QuoteLine object at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine QuoteLine;

        /// <summary>
        /// String array of changed field names. It may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string[] ChangedFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RecalculateQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RecalculateQuoteLineResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteLine result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RejectQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version id, first of four body parts in RejectQuoteVersion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Text at Order 1; it may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string RejectedByText;

        /// <summary>
        /// Associate id at Order 2, defaulting to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int RejectedByAssociateId;

        /// <summary>
        /// Rejection text, the final body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string RejectionText;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RejectQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RejectQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ApproveRejectResponse, shared with the approval response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ApproveRejectResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Product id for RemoveProduct.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RestoreConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id for RestoreConnection. The response declares no body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RestoreConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionConfigFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connection id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// StringDictionary at Order 1, the same type GetConnectionConfigFieldsResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public StringDictionary ConnectionConfigFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionConfigFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// StringDictionary result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A whole QuoteConnection object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection Connection;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteConnection result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePriceList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SavePriceListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PriceList object to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList PriceList;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePriceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SavePriceListResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PriceList result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PriceList Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProduct", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveProductRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Product object to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Product Product;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Product result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Product Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteAlternative", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteAlternativeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteAlternative object to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative QuoteAlternative;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteAlternativeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteAlternative result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteAlternative Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteEntity object to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteEntity QuoteEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteEntity result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single QuoteLineConfiguration object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration QuoteLineConfiguration;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single configuration result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Configuration array; it may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration[] QuoteLineConfigurations;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineConfigurationsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Configuration array result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLineConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineImageRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Line id, first of three body parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteLineId;

        /// <summary>
        /// A System.Drawing.Image object, whereas GetProductImageResponse returns a string, so
        /// image data is sent and received in different types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Drawing.Image Image;

        /// <summary>
        /// Rank at Order 2, defaulting to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int Rank;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLine", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single QuoteLine object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine QuoteLine;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLineResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteLine result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLines", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLinesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteLine array; it may be null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine[] QuoteLines;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteLinesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteLinesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteLine array result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteLine[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Quote object to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Quote Quote;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Quote result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Quote Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteVersion object to save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteVersion QuoteVersion;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteVersion result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteVersion Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version id, first of five body parts in SendQuoteVersion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// A value-type DateTime; if unset it is sent as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.DateTime ExpiryDate;

        /// <summary>
        /// Also a DateTime, defaulting to DateTime.MinValue. Nothing here orders it relative to
        /// ExpiryDate.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.DateTime FollowupDate;

        /// <summary>
        /// Follow-up text string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string FollowupText;

        /// <summary>
        /// Culture string at Order 4, the same position PlaceOrderRequest uses for its Culture.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string Culture;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PluginUrlResponse result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginUrlResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connector name at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ConnectorName;

        /// <summary>
        /// A StringDictionary at Order 1. No connection id is sent, so the test uses only the name
        /// and this data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public StringDictionary ConnectionData;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// PluginResponse result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleProductInAssortment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleProductInAssortmentRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Product id for ToggleProductInAssortment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ProductId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleProductInAssortmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleProductInAssortmentResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateQuoteVersion", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ValidateQuoteVersionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Version id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// A QuoteVersionButtonAction value at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public QuoteVersionButtonAction Action;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateQuoteVersionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ValidateQuoteVersionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// QuoteVersionValidated result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuoteVersionValidated Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetProductImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a string, whereas SaveQuoteLineImageRequest takes a System.Drawing.Image.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
    }
}
