/*
 * Declares the SOAP request messages for quote-connection and quote-line operations, one class per
 * wrapper element. Each class is a WCF message contract: its attribute names the XML wrapper
 * element and namespace, and its `MessageBodyMember` fields become that element's children in the
 * order given by `Order`. Every class derives from `SoWcfAuthenticatedRequest`. Each one hands the
 * credentials and time zone headers to that base constructor and keeps only its own body fields.
 * Each class repeats the same constructor pattern: an empty one, a headers-only one that leaves
 * body fields at their defaults, and one that also fills every body field.
 */
using ZenreTix.Services84.Wcf.WcfQuoteService;
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable CS1591

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    #region Request and Response wrapper classes for WCF

    #region GetAllPriceListsByCurrencyId

    /// <summary>
    /// With IsWrapped = true, the body fields are enclosed in one element named by WrapperName in
    /// WrapperNamespace. Renaming the wrapper, or changing its namespace, changes the XML the other
    /// side must match.
    /// </summary>
    [MessageContract(WrapperName = "GetAllPriceListsByCurrencyId",
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllPriceListsByCurrencyIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes element position inside the wrapper: QuoteConnectionId (Order 0) is written
        /// before CurrencyId (Order 1). Reordering these values changes the body layout on the
        /// wire. The member Namespace qualifies the element in the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Second child of the wrapper; as an int it is sent as 0 when never assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int CurrencyId;

        /// <summary>
        /// Lets the message be created empty and filled field by field afterwards, with both body
        /// ints left at 0.
        /// </summary>
        public GetAllPriceListsByCurrencyIdRequest()
        { }

        /// <summary>
        /// Passes only the headers to the base class; QuoteConnectionId and CurrencyId stay 0
        /// unless set later, so a send without setting them carries zeros.
        /// </summary>
        public GetAllPriceListsByCurrencyIdRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Example: (credentials, timeZone, 5, 3) gives QuoteConnectionId 5 and CurrencyId 3,
        /// serialized inside the wrapper in that order. Argument order follows the Order values, so
        /// swapping the two int arguments would silently swap the ids, since both are int.
        /// </summary>
        public GetAllPriceListsByCurrencyIdRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId,
                int currencyId)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
            CurrencyId = currencyId;
        }
    }

    #endregion

    #region GetConnectorCapabilityNames

    /// <summary>
    /// Single-field request: the wrapper carries only the connection id, plus whatever the base
    /// class contributes.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectorCapabilityNames", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectorCapabilityNamesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member, so its Order of 0 makes it the first and sole child element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public GetConnectorCapabilityNamesRequest()
        { }

        public GetConnectorCapabilityNamesRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Sets the one body field; the other two constructors leave it at 0.
        /// </summary>
        public GetConnectorCapabilityNamesRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    #endregion

    #region GetConnectorCapabilities

    /// <summary>
    /// Same shape as the capability-names request, with one int connection id, but serialized under
    /// a different wrapper name, so the two cannot be swapped on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectorCapabilities", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectorCapabilitiesRequest : SoWcfAuthenticatedRequest
    { 
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public GetConnectorCapabilitiesRequest()
        { }

        public GetConnectorCapabilitiesRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetConnectorCapabilitiesRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    #endregion

    #region CanConnectorProvideCapability

    /// <summary>
    /// Pairs a connection id with a capability name string; the two travel together as ordered
    /// children of one wrapper.
    /// </summary>
    [MessageContract(WrapperName = "CanConnectorProvideCapability", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CanConnectorProvideCapabilityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Reference-typed body member: stays null when built through the empty or headers-only
        /// constructor, and whatever value it holds is what gets serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string CapabilityName;

        public CanConnectorProvideCapabilityRequest()
        { }

        public CanConnectorProvideCapabilityRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Arguments follow the Order values: id first, then name.
        /// </summary>
        public CanConnectorProvideCapabilityRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId,
                string capabilityName)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
            CapabilityName = capabilityName;
        }
    }

    #endregion

    #region GetConnectionStartupErrors

    /// <summary>
    /// Declares no body members, so the wrapper element is written with no child elements and the
    /// request holds only what the base class carries.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionStartupErrors", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectionStartupErrorsRequest : SoWcfAuthenticatedRequest
    {
        public GetConnectionStartupErrorsRequest()
        { }

        /// <summary>
        /// Only the headers reach the base constructor; there is no body field to fill, so this
        /// class has no third constructor.
        /// </summary>
        public GetConnectionStartupErrorsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    #endregion

    #region GetConnectionStartupResponse

    /// <summary>
    /// Despite "Response" in its name, this is a request type: the wrapper element is
    /// GetConnectionStartupResponse and its body is a single connection id.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionStartupResponse", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectionStartupResponseRequest : SoWcfAuthenticatedRequest
    { 
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public GetConnectionStartupResponseRequest()
        { }

        public GetConnectionStartupResponseRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetConnectionStartupResponseRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    #endregion

    #region GetConnectionConfigFields

    /// <summary>
    /// Reads configuration by connection id; its counterpart that writes configuration is the next
    /// class, which adds a dictionary body field.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionConfigFields", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public GetConnectionConfigFieldsRequest()
        { }

        public GetConnectionConfigFieldsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetConnectionConfigFieldsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    #endregion

    #region SaveConnectionConfigFields

    /// <summary>
    /// Carries both the target connection id and the configuration values to save, ordered id then
    /// dictionary.
    /// </summary>
    [MessageContract(WrapperName = "SaveConnectionConfigFields", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
    { 
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Second child of the wrapper; its XML form comes from the StringDictionary type's own
        /// serialization. It is null when not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public StringDictionary ConnectionConfigFields;

        public SaveConnectionConfigFieldsRequest()
        { }

        public SaveConnectionConfigFieldsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Stores the passed dictionary reference in the field as is; this constructor makes no
        /// check on null or empty input.
        /// </summary>
        public SaveConnectionConfigFieldsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteConnectionId,
                StringDictionary connectionConfigFields)
            : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
            ConnectionConfigFields = connectionConfigFields;
        }
    }

    #endregion

    #region CreateQuoteLine

    /// <summary>
    /// Keyed by QuoteAlternativeId rather than a connection id, and identifies the product by a
    /// string key.
    /// </summary>
    [MessageContract(WrapperName = "CreateQuoteLine", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateQuoteLineRequest : SoWcfAuthenticatedRequest
    { 
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// Sent as the second child element; null when constructed without it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string ERPProductKey;

        public CreateQuoteLineRequest()
        { }

        public CreateQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public CreateQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteAlternativeId,
                string eRPProductKey)
            : base(soCredentials, timeZone)
        {
            QuoteAlternativeId = quoteAlternativeId;
            ERPProductKey = eRPProductKey;
        }
    }

    #endregion

    #region CreateQuoteLineFromProduct

    /// <summary>
    /// Same wrapper layout as the create-by-key request, but the second member is a whole Product
    /// object instead of a string key.
    /// </summary>
    [MessageContract(WrapperName = "CreateQuoteLineFromProduct", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateQuoteLineFromProductRequest : SoWcfAuthenticatedRequest
    { 
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// Field and type share the name Product. The Product value is serialized as a nested
        /// element at position 1 of the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public Product Product;

        public CreateQuoteLineFromProductRequest()
        { }

        public CreateQuoteLineFromProductRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public CreateQuoteLineFromProductRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteAlternativeId,
                Product product)
            : base(soCredentials, timeZone)
        {
            QuoteAlternativeId = quoteAlternativeId;
            Product = product;
        }
    }

    #endregion

    #region SaveQuoteLine

    /// <summary>
    /// Sends a complete QuoteLine object as the only body member.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteLine", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuoteLineRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single body child of type QuoteLine; its contents are serialized by that type's own
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLine QuoteLine;

        public SaveQuoteLineRequest()
        { }

        public SaveQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public SaveQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                QuoteLine quoteLine)
            : base(soCredentials, timeZone)
        {
            QuoteLine = quoteLine;
        }
    }

    #endregion

    #region GetQuoteLine

    /// <summary>
    /// Looks up one line by QuoteLineId; GetQuoteLines below instead takes QuoteAlternativeId.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLine", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteLineRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteLineId;

        public GetQuoteLineRequest()
        { }

        public GetQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteLineId)
            : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
        }
    }

    #endregion

    #region GetQuoteLines

    /// <summary>
    /// Body is just the alternative id; an unset value is sent as 0.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLines", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteLinesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteAlternativeId;

        public GetQuoteLinesRequest()
        { }

        public GetQuoteLinesRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetQuoteLinesRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteAlternativeId)
            : base(soCredentials, timeZone)
        {
            QuoteAlternativeId = quoteAlternativeId;
        }
    }

    #endregion

    #region DeleteQuoteLine

    /// <summary>
    /// Same single-int body as the get-one-line request, under the DeleteQuoteLine wrapper, so only
    /// the wrapper name tells the two apart.
    /// </summary>
    [MessageContract(WrapperName = "DeleteQuoteLine", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteQuoteLineRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteLineId;

        public DeleteQuoteLineRequest()
        { }

        public DeleteQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public DeleteQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteLineId)
            : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
        }
    }

    #endregion

    #region RecalculateQuoteLine

    /// <summary>
    /// Carries the line plus a list of changed field names, serialized in that order.
    /// </summary>
    [MessageContract(WrapperName = "RecalculateQuoteLine", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RecalculateQuoteLineRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLine QuoteLine;

        /// <summary>
        /// Serialized as an array element holding one string per entry; null when not assigned, and
        /// an empty array gives an element with no items.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string[] ChangedFields;

        public RecalculateQuoteLineRequest()
        { }

        public RecalculateQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public RecalculateQuoteLineRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                QuoteLine quoteLine,
                string[] changedFields)
            : base(soCredentials, timeZone)
        {
            QuoteLine = quoteLine;
            ChangedFields = changedFields;
        }
    }

    #endregion

    #region GetQuoteLineImage

    /// <summary>
    /// Addresses one image slot of a line with two ints, QuoteLineId then Rank.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLineImage", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteLineImageRequest : SoWcfAuthenticatedRequest
    { 
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteLineId;

        /// <summary>
        /// Second int after QuoteLineId; both are ints, so passing them to the constructor in the
        /// wrong order compiles without error.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int Rank;

        public GetQuoteLineImageRequest()
        { }

        public GetQuoteLineImageRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetQuoteLineImageRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteLineId,
                int rank)
            : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
            Rank = rank;
        }
    }

    #endregion

    #region SaveQuoteLineImage

    /// <summary>
    /// Three ordered body children: line id, image bytes, rank. The constructor parameters follow
    /// the same order.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteLineImage", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuoteLineImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteLineId;

        /// <summary>
        /// A byte array body member is written as base64 text inside its element; null when not
        /// set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public byte[] Image;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 2)]
        public int Rank;

        public SaveQuoteLineImageRequest()
        { }

        public SaveQuoteLineImageRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Example: (credentials, timeZone, 7, bytes, 2) gives QuoteLineId 7, Image bytes and Rank
        /// 2, written to the wire in Order 0, 1, 2.
        /// </summary>
        public SaveQuoteLineImageRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteLineId,
                byte[] image,
                int rank)
            : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
            Image = image;
            Rank = rank;
        }
    }

    #endregion

    #region GetExtraInfo

    /// <summary>
    /// Only body member is a string, so this request is the one in the file whose sole input is
    /// text rather than an id.
    /// </summary>
    [MessageContract(WrapperName = "GetExtraInfo", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetExtraInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as-is as the only child element; the message does not interpret its content.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string QuoteLineExtraData;

        public GetExtraInfoRequest()
        { }

        public GetExtraInfoRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetExtraInfoRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                string quoteLineExtraData)
            : base(soCredentials, timeZone)
        {
            QuoteLineExtraData = quoteLineExtraData;
        }
    }

    #endregion

    #region GetQuoteLineConfiguration

    /// <summary>
    /// Fetches by QuoteLineConfigurationId, a third kind of id next to the line and alternative ids
    /// used above.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLineConfiguration", 
                 WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteLineConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteLineConfigurationId;

        public GetQuoteLineConfigurationRequest()
        { }

        public GetQuoteLineConfigurationRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Fills the single body field; with the other constructors it stays 0 and is sent as such.
        /// </summary>
        public GetQuoteLineConfigurationRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int quoteLineConfigurationId)
            : base(soCredentials, timeZone)
        {
            QuoteLineConfigurationId = quoteLineConfigurationId;
        }
    }
    #endregion

    #endregion
}
