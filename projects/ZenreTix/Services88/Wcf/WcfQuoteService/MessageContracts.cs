/*
 * Defines the request messages a WCF quote service receives, one class per operation, each turning
 * a few ids, strings or objects into the body of a SOAP message. Every class carries a
 * MessageContract attribute with IsWrapped set, so its body members are written inside one wrapper
 * element named by WrapperName in the shared WrapperNamespace. All classes derive from
 * SoWcfAuthenticatedRequest and pass the credentials and time zone headers to its constructor,
 * while body fields are set either by the full constructor or afterwards by the caller. Wrapper
 * names, namespaces, member names and Order values together form the wire format that sender and
 * receiver must agree on.
 */
using System;
using System.ServiceModel;
using ZenreTix.Web.Services;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    /// <summary>
    /// Request for one product by connection and key; the GetProduct wrapper holds
    /// QuoteConnectionId first and ERPProductKey second, because Order 0 and 1 fix the element
    /// sequence in the body.
    /// </summary>
    [MessageContract(WrapperName = "GetProduct", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is given, so the body element takes the field name; renaming the field renames
        /// the XML element, and senders still using the old name no longer match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteConnectionId;
        /// <summary>
        /// A string member that is never assigned stays null, as after the parameterless
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.String ERPProductKey;

        /// <summary>
        /// Leaves every body field at its default (0 for Int32, null for String) and calls the base
        /// parameterless constructor, so a caller can build the message first and fill the fields
        /// later.
        /// </summary>
        public GetProductRequest()
            : base() {}

        /// <summary>
        /// Sets only the headers through the base constructor; QuoteConnectionId stays 0 and
        /// ERPProductKey stays null until assigned.
        /// </summary>
        public GetProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        /// <summary>
        /// Headers go to the base constructor, then each argument is copied into the body field of
        /// the same name, e.g. (creds, tz, 7, "A-1") yields QuoteConnectionId 7 and ERPProductKey
        /// "A-1".
        /// </summary>
        public GetProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteConnectionId, System.String eRPProductKey)
            : base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.ERPProductKey = eRPProductKey;
        }
    }

    /// <summary>
    /// Looks a product up by its ProductId instead of by connection and key; the single body member
    /// sits at Order 0 inside the GetProductFromDbId wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetProductFromDbId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductFromDbIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 ProductId;

        public GetProductFromDbIdRequest()
            : base() {}

        public GetProductFromDbIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public GetProductFromDbIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 productId)
            : base(soCredentials, timeZone)
        {
            this.ProductId = productId;
        }
    }

    /// <summary>
    /// Same body shape as GetProductFromDbIdRequest, one Int32 ProductId, but wrapped in
    /// RemoveProduct; the wrapper name is what tells the two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "RemoveProduct", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveProductRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 ProductId;

        public RemoveProductRequest()
            : base() {}

        public RemoveProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public RemoveProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 productId)
            : base(soCredentials, timeZone)
        {
            this.ProductId = productId;
        }
    }

    /// <summary>
    /// Carries only a ProductId in the ToggleProductInAssortment wrapper; the message holds no
    /// target state, just the id.
    /// </summary>
    [MessageContract(WrapperName = "ToggleProductInAssortment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleProductInAssortmentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 ProductId;

        public ToggleProductInAssortmentRequest()
            : base() {}

        public ToggleProductInAssortmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public ToggleProductInAssortmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 productId)
            : base(soCredentials, timeZone)
        {
            this.ProductId = productId;
        }
    }

    /// <summary>
    /// The only body member is a whole Quote object at Order 0, so its content is serialized by
    /// whatever contract the Quote type itself declares.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuote", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Quote Quote;

        /// <summary>
        /// Quote is a reference field, so after this constructor it is null until set.
        /// </summary>
        public SaveQuoteRequest()
            : base() {}

        public SaveQuoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        /// <summary>
        /// Assigns the given reference to the body field; the constructor does not clone it, so
        /// later changes to that object before sending show up in the message.
        /// </summary>
        public SaveQuoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Quote quote)
            : base(soCredentials, timeZone)
        {
            this.Quote = quote;
        }
    }

    /// <summary>
    /// Fetches by QuoteId; an unset id is sent as 0 because an Int32 field cannot be null.
    /// </summary>
    [MessageContract(WrapperName = "GetQuote", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteId;

        public GetQuoteRequest()
            : base() {}

        public GetQuoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public GetQuoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteId)
            : base(soCredentials, timeZone)
        {
            this.QuoteId = quoteId;
        }
    }

    /// <summary>
    /// Same single-Int32 pattern as GetQuoteRequest, but keyed by SaleId under the
    /// GetQuoteFromSaleId wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteFromSaleId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteFromSaleIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 SaleId;

        public GetQuoteFromSaleIdRequest()
            : base() {}

        public GetQuoteFromSaleIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public GetQuoteFromSaleIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 saleId)
            : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }

    /// <summary>
    /// Wraps one QuoteAlternativeId under the GetQuoteAlternative element.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteAlternativeId;

        public GetQuoteAlternativeRequest()
            : base() {}

        public GetQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public GetQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteAlternativeId)
            : base(soCredentials, timeZone)
        {
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    }

    /// <summary>
    /// One Int32 body member inside the RecalculateQuoteAlternative wrapper.
    /// </summary>
    [MessageContract(WrapperName = "RecalculateQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RecalculateQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named QuoteAlternative rather than QuoteAlternativeId as in the other messages; since
        /// the element name follows the field name, the XML element is QuoteAlternative and the
        /// sender must use exactly that name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteAlternative;

        public RecalculateQuoteAlternativeRequest()
            : base() {}

        public RecalculateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public RecalculateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteAlternative)
            : base(soCredentials, timeZone)
        {
            this.QuoteAlternative = quoteAlternative;
        }
    }

    /// <summary>
    /// Plural wrapper GetQuoteAlternatives, keyed by QuoteVersionId rather than by an alternative
    /// id.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteAlternatives", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteAlternativesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteVersionId;

        public GetQuoteAlternativesRequest()
            : base() {}

        public GetQuoteAlternativesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public GetQuoteAlternativesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteVersionId)
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    }

    /// <summary>
    /// Two body members: QuoteLineId at Order 0, then Direction at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "MoveQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class MoveQuoteLineRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteLineId;
        /// <summary>
        /// A Boolean defaults to false, so a message built with the parameterless or header-only
        /// constructor is sent with Direction false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Boolean Direction;

        public MoveQuoteLineRequest()
            : base() {}

        public MoveQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public MoveQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteLineId, System.Boolean direction)
            : base(soCredentials, timeZone)
        {
            this.QuoteLineId = quoteLineId;
            this.Direction = direction;
        }
    }

    /// <summary>
    /// Three ordered members: QuoteVersionId (0), then the name (1), then the description (2).
    /// </summary>
    [MessageContract(WrapperName = "CreateQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteVersionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.String QuoteAlternativeName;
        /// <summary>
        /// Left null by the two shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public System.String QuoteAlternativeDescription;

        public CreateQuoteAlternativeRequest()
            : base() {}

        public CreateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        /// <summary>
        /// Copies the arguments in the same order as the Order values, e.g. (creds, tz, 3, "Base",
        /// "Std") sets QuoteVersionId 3, QuoteAlternativeName "Base" and
        /// QuoteAlternativeDescription "Std".
        /// </summary>
        public CreateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteVersionId, System.String quoteAlternativeName, System.String quoteAlternativeDescription)
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeName = quoteAlternativeName;
            this.QuoteAlternativeDescription = quoteAlternativeDescription;
        }
    }

    /// <summary>
    /// Three members: QuoteVersionId, QuoteAlternativeId and QuoteAlternativeName at Orders 0, 1
    /// and 2.
    /// </summary>
    [MessageContract(WrapperName = "CopyQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CopyQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Both ids are Int32, so swapping quoteVersionId and quoteAlternativeId in the full
        /// constructor still compiles; the argument order must match the field order by hand.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteVersionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Int32 QuoteAlternativeId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public System.String QuoteAlternativeName;

        public CopyQuoteAlternativeRequest()
            : base() {}

        public CopyQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public CopyQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteVersionId, System.Int32 quoteAlternativeId, System.String quoteAlternativeName)
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeId = quoteAlternativeId;
            this.QuoteAlternativeName = quoteAlternativeName;
        }
    }

    /// <summary>
    /// One QuoteAlternativeId under DeleteQuoteAlternative; the same body shape as
    /// GetQuoteAlternativeRequest, told apart only by the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteAlternativeId;

        public DeleteQuoteAlternativeRequest()
            : base() {}

        public DeleteQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public DeleteQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteAlternativeId)
            : base(soCredentials, timeZone)
        {
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    }

    /// <summary>
    /// Has no body members, so the HasConnections wrapper element is sent empty, and there is no
    /// payload constructor because there is nothing to fill beyond the headers given to
    /// SoWcfAuthenticatedRequest.
    /// </summary>
    [MessageContract(WrapperName = "HasConnections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasConnectionsRequest : SoWcfAuthenticatedRequest
    {
        public HasConnectionsRequest()
            : base() {}

        public HasConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Same empty-body shape as HasConnectionsRequest, under the GetAllInstalledQuoteConnections
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetAllInstalledQuoteConnections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllInstalledQuoteConnectionsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllInstalledQuoteConnectionsRequest()
            : base() {}

        public GetAllInstalledQuoteConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Empty-body request; it differs from the previous class only in its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllAvailableQuoteConnections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllAvailableQuoteConnectionsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllAvailableQuoteConnectionsRequest()
            : base() {}

        public GetAllAvailableQuoteConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Also empty-body; the wrapper name GetAllAvailableQuoteConnectionsWithPriceLists is the only
    /// thing that separates it from GetAllAvailableQuoteConnectionsRequest on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetAllAvailableQuoteConnectionsWithPriceLists", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllAvailableQuoteConnectionsWithPriceListsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllAvailableQuoteConnectionsWithPriceListsRequest()
            : base() {}

        public GetAllAvailableQuoteConnectionsWithPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Carries one ConnectorName string at Order 0, which is null if never assigned.
    /// </summary>
    [MessageContract(WrapperName = "CreateConnectionFromConnectorName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateConnectionFromConnectorNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.String ConnectorName;

        public CreateConnectionFromConnectorNameRequest()
            : base() {}

        public CreateConnectionFromConnectorNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public CreateConnectionFromConnectorNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String connectorName)
            : base(soCredentials, timeZone)
        {
            this.ConnectorName = connectorName;
        }
    }

    /// <summary>
    /// The same QuoteConnectionId member as GetProductRequest, but alone, under the GetConnection
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 QuoteConnectionId;

        public GetConnectionRequest()
            : base() {}

        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 quoteConnectionId)
            : base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// Sends a whole QuoteConnection object, serialized according to that type's own contract.
    /// </summary>
    [MessageContract(WrapperName = "SaveConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null after the parameterless or header-only constructor until assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteConnection Connection;

        public SaveConnectionRequest()
            : base() {}

        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {}

        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteConnection connection)
            : base(soCredentials, timeZone)
        {
            this.Connection = connection;
        }
    }
}
