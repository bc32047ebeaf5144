/*
 * Defines the request messages for quote alternative, quote line, quote connection and price list
 * operations of a SOAP service. Each one is a WCF message contract whose wrapper element carries
 * the operation name, and all of them share one XML namespace. Every class derives from
 * SoWcfAuthenticatedRequest and passes a credentials header and a time-zone header to it through
 * its constructors, so the base type holds the authentication state common to all calls. Operation
 * arguments are public fields marked as body members and are written inside the wrapper in their
 * Order sequence. Each class offers up to three constructors: empty, headers only, and headers
 * plus every body field.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    //
    // GetQuoteAlternative
    //
    [MessageContract(WrapperName = "GetQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With IsWrapped set, this field becomes a child element of the GetQuoteAlternative
        /// wrapper. No Name is given, so the element takes the field's own name, and renaming the
        /// field changes the wire contract that both client and service must agree on.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// The empty constructor gives the message serializer an instance to fill when it reads a
        /// body. It passes nothing to the base type and leaves QuoteAlternativeId at 0.
        /// </summary>
        public GetQuoteAlternativeRequest()
        {
        }

        /// <summary>
        /// Sets only the base-type headers. QuoteAlternativeId stays 0, and that 0 is still sent,
        /// because an int member has no absent state to fall back on.
        /// </summary>
        public GetQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Hands the headers to the base constructor first, then stores the id, so a request built
        /// here has every part it carries already filled in.
        /// </summary>
        public GetQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteAlternativeId) : base(soCredentials, timeZone)
        {
            QuoteAlternativeId = quoteAlternativeId;
        }
    }

    //
    // RecalculateQuoteAlternative
    //
    [MessageContract(WrapperName = "RecalculateQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RecalculateQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element is named QuoteAlternative, not QuoteAlternativeId as in the neighbouring
        /// requests, even though it holds an int id. Keep this exact name when editing, because it
        /// is what goes on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteAlternative;

        public RecalculateQuoteAlternativeRequest()
        {
        }

        public RecalculateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RecalculateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteAlternative) : base(soCredentials, timeZone)
        {
            // The this qualifier changes nothing here; the parameter and the field differ in case,
            // so the assignment reads the same without it.
            this.QuoteAlternative = quoteAlternative;
        }
    }

    //
    // GetQuoteAlternatives
    //
    [MessageContract(WrapperName = "GetQuoteAlternatives", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteAlternativesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request names its target by a quote version id rather than an alternative id, so
        /// callers pass the version's id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteVersionId;

        public GetQuoteAlternativesRequest()
        {
        }

        public GetQuoteAlternativesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetQuoteAlternativesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone)
        {
            QuoteVersionId = quoteVersionId;
        }
    }

    //
    // MoveQuoteLine
    //
    [MessageContract(WrapperName = "MoveQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveQuoteLineRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts QuoteLineId first inside the MoveQuoteLine wrapper, ahead of Direction at
        /// Order 1. Changing either Order value reorders the body elements for both sides.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteLineId;

        /// <summary>
        /// A bool has no unset state. A request built with the headers-only constructor therefore
        /// sends Direction as false, not an empty element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool Direction;

        public MoveQuoteLineRequest()
        {
        }

        public MoveQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Takes the id first and then the flag, matching their Order values, and assigns both
        /// after the base type has received the headers.
        /// </summary>
        public MoveQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId, bool direction) : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
            Direction = direction;
        }
    }

    //
    // CreateQuoteAlternative
    //
    [MessageContract(WrapperName = "CreateQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three body members follow the order version id, name, description, given by Order 0,
        /// 1 and 2.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string QuoteAlternativeName;

        /// <summary>
        /// Both string members stay null unless the full constructor or a caller sets them. The
        /// shorter constructors leave them unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string QuoteAlternativeDescription;

        public CreateQuoteAlternativeRequest()
        {
        }

        public CreateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order mirrors the body Order. Since the two strings share a type, passing name
        /// and description the wrong way round still compiles and sends them swapped.
        /// </summary>
        public CreateQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription) : base(soCredentials, timeZone)
        {
            QuoteVersionId = quoteVersionId;
            QuoteAlternativeName = quoteAlternativeName;
            QuoteAlternativeDescription = quoteAlternativeDescription;
        }
    }

    //
    // CopyQuoteAlternative
    //
    [MessageContract(WrapperName = "CopyQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CopyQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CopyQuoteAlternative carries a version id at Order 0 and an alternative id at Order 1.
        /// Both are int, so a swap of these two values goes unnoticed by the compiler.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int QuoteAlternativeId;

        /// <summary>
        /// The name for the copy is the only string in this body. If not set, it stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string QuoteAlternativeName;

        public CopyQuoteAlternativeRequest()
        {
        }

        public CopyQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters run version id, alternative id, name, which is the same sequence as the body
        /// Order. Callers must keep the two ints apart by position alone.
        /// </summary>
        public CopyQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName) : base(soCredentials, timeZone)
        {
            QuoteVersionId = quoteVersionId;
            QuoteAlternativeId = quoteAlternativeId;
            QuoteAlternativeName = quoteAlternativeName;
        }
    }

    //
    // DeleteQuoteAlternative
    //
    [MessageContract(WrapperName = "DeleteQuoteAlternative", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteQuoteAlternativeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same body shape as GetQuoteAlternativeRequest. Only the wrapper name
        /// DeleteQuoteAlternative tells the service which operation to run, so using the wrong
        /// class sends the other call with the same id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteAlternativeId;

        public DeleteQuoteAlternativeRequest()
        {
        }

        public DeleteQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteQuoteAlternativeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteAlternativeId) : base(soCredentials, timeZone)
        {
            QuoteAlternativeId = quoteAlternativeId;
        }
    }

    //
    // HasConnections
    //
    [MessageContract(WrapperName = "HasConnections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasConnectionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// HasConnections declares no body members. Its wrapper element is empty, and the request
        /// carries only what the base type supplies from the headers.
        /// </summary>
        public HasConnectionsRequest()
        {
        }

        public HasConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    //
    // GetAllInstalledQuoteConnections
    //
    [MessageContract(WrapperName = "GetAllInstalledQuoteConnections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllInstalledQuoteConnectionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like HasConnectionsRequest, this request has an empty body. The two differ only in
        /// wrapper name, so the class chosen decides the operation.
        /// </summary>
        public GetAllInstalledQuoteConnectionsRequest()
        {
        }

        public GetAllInstalledQuoteConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    //
    // GetAllAvailableQuoteConnections
    //
    [MessageContract(WrapperName = "GetAllAvailableQuoteConnections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllAvailableQuoteConnectionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Another request with no body members. Nothing filters the call apart from the
        /// credentials and time zone passed to the base type.
        /// </summary>
        public GetAllAvailableQuoteConnectionsRequest()
        {
        }

        public GetAllAvailableQuoteConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    //
    // GetAllAvailableQuoteConnectionsWithPriceLists
    //
    [MessageContract(WrapperName = "GetAllAvailableQuoteConnectionsWithPriceLists", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllAvailableQuoteConnectionsWithPriceListsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The body is empty here as well. Its wrapper name alone separates it from
        /// GetAllAvailableQuoteConnectionsRequest, which has the same constructors and fields.
        /// </summary>
        public GetAllAvailableQuoteConnectionsWithPriceListsRequest()
        {
        }

        public GetAllAvailableQuoteConnectionsWithPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    //
    // CreateConnectionFromConnectorName
    //
    [MessageContract(WrapperName = "CreateConnectionFromConnectorName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateConnectionFromConnectorNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connector is chosen by a string name rather than an id. It is null when built with
        /// either of the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string ConnectorName;

        public CreateConnectionFromConnectorNameRequest()
        {
        }

        public CreateConnectionFromConnectorNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public CreateConnectionFromConnectorNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string connectorName) : base(soCredentials, timeZone)
        {
            ConnectorName = connectorName;
        }
    }

    //
    // GetConnection
    //
    [MessageContract(WrapperName = "GetConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection is addressed by its int id. The headers-only constructor leaves it at 0,
        /// and that 0 is sent as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public GetConnectionRequest()
        {
        }

        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    //
    // SaveConnection
    //
    [MessageContract(WrapperName = "SaveConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the other requests, this one carries a whole QuoteConnection object as its single
        /// body member. The elements inside it depend on how QuoteConnection itself serializes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteConnection Connection;

        public SaveConnectionRequest()
        {
        }

        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores whatever value the caller passes, without any check; a null connection is
        /// accepted here.
        /// </summary>
        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteConnection connection) : base(soCredentials, timeZone)
        {
            Connection = connection;
        }
    }

    //
    // DeleteConnection
    //
    [MessageContract(WrapperName = "DeleteConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteConnection and RestoreConnection share this exact body, one int id at Order 0.
        /// Only the wrapper names tell them apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public DeleteConnectionRequest()
        {
        }

        public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    //
    // RestoreConnection
    //
    [MessageContract(WrapperName = "RestoreConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RestoreConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same body as DeleteConnectionRequest. Building this class instead of that one sends the
        /// opposite operation for the same id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        public RestoreConnectionRequest()
        {
        }

        public RestoreConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RestoreConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
        }
    }

    //
    // GetConnectionsForAssociate
    //
    [MessageContract(WrapperName = "GetConnectionsForAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConnectionsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The filter is an associate id, not a connection id. It defaults to 0 when built without
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int AssociateId;

        public GetConnectionsForAssociateRequest()
        {
        }

        public GetConnectionsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetConnectionsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    //
    // GetActivePriceLists
    //
    [MessageContract(WrapperName = "GetActivePriceLists", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetActivePriceListsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The price list queries put the connection id first at Order 0, followed by the currency
        /// at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Currency travels as a string here. GetActivePriceListsByCurrencyIdRequest sends an int
        /// CurrencyId at the same position instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Currency;

        public GetActivePriceListsRequest()
        {
        }

        public GetActivePriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the connection id and currency in body order. The this qualifier on Currency has
        /// no effect, since the parameter name differs in case.
        /// </summary>
        public GetActivePriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string currency) : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
            this.Currency = currency;
        }
    }

    //
    // GetActivePriceListsByCurrencyId
    //
    [MessageContract(WrapperName = "GetActivePriceListsByCurrencyId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetActivePriceListsByCurrencyIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has the same connection id member as GetActivePriceListsRequest, under a
        /// different wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        /// <summary>
        /// The currency is given by an int id rather than a string, so the element here is
        /// CurrencyId, not Currency. It defaults to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int CurrencyId;

        public GetActivePriceListsByCurrencyIdRequest()
        {
        }

        public GetActivePriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetActivePriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, int currencyId) : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
            CurrencyId = currencyId;
        }
    }

    //
    // GetAllPriceLists
    //
    [MessageContract(WrapperName = "GetAllPriceLists", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllPriceListsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAllPriceLists uses the same body layout as GetActivePriceLists, a connection id and a
        /// string currency. The wrapper name is the only difference between them on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int QuoteConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Currency;

        public GetAllPriceListsRequest()
        {
        }

        public GetAllPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills both body members after the base type has received the headers. Currency stays
        /// null if the caller passes null.
        /// </summary>
        public GetAllPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string currency) : base(soCredentials, timeZone)
        {
            QuoteConnectionId = quoteConnectionId;
            this.Currency = currency;
        }
    }
}
