/*
 * Request messages for the connection and price-list operations of a quote service, with one class
 * per operation. Each class is a WCF message contract. It is wrapped in an XML element named after
 * its operation and derives from SoWcfAuthenticatedRequest, whose constructor receives the
 * credentials and time zone headers. Operation arguments are public fields marked as body members
 * and are written inside the wrapper in ascending Order. Each class has an empty constructor and
 * one that only passes the two headers to the base. Classes whose operation takes arguments add a
 * third constructor that also fills those fields.
 */
namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// IsWrapped=true puts any body members inside one element named by WrapperName in
    /// WrapperNamespace, so renaming the wrapper changes the message on the wire. This request has
    /// no body members, so only the inherited state and the empty wrapper element describe the
    /// call.
    /// </summary>
    [MessageContract(WrapperName="HasConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class HasConnectionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Builds the message with nothing set here, so any inherited header state keeps whatever
        /// defaults the base's parameterless constructor leaves.
        /// </summary>
        public HasConnectionsRequest()
        {
        }
        
        /// <summary>
        /// Hands both header objects to the base constructor unchanged; this class adds no fields
        /// of its own to set.
        /// </summary>
        public HasConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Same shape as the HasConnections request, with no body members. Only the wrapper name,
    /// GetAllInstalledQuoteConnections, tells this operation apart from its siblings.
    /// </summary>
    [MessageContract(WrapperName="GetAllInstalledQuoteConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllInstalledQuoteConnectionsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllInstalledQuoteConnectionsRequest()
        {
        }
        
        public GetAllInstalledQuoteConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Also has no body members; the wrapper name is the only difference from the
    /// installed-connections request above.
    /// </summary>
    [MessageContract(WrapperName="GetAllAvailableQuoteConnections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllAvailableQuoteConnectionsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllAvailableQuoteConnectionsRequest()
        {
        }
        
        public GetAllAvailableQuoteConnectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Has no body members; it differs from GetAllAvailableQuoteConnections only in the wrapper
    /// element name it sends.
    /// </summary>
    [MessageContract(WrapperName="GetAllAvailableQuoteConnectionsWithPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllAvailableQuoteConnectionsWithPriceListsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllAvailableQuoteConnectionsWithPriceListsRequest()
        {
        }
        
        public GetAllAvailableQuoteConnectionsWithPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// First request in the file that carries an argument: a single string body member inside the
    /// CreateConnectionFromConnectorName wrapper.
    /// </summary>
    [MessageContract(WrapperName="CreateConnectionFromConnectorName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateConnectionFromConnectorNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The body member namespace repeats the wrapper namespace, so the child element is
        /// qualified the same way as its wrapper. Order=0 makes it the first child, and here it is
        /// the only one.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ConnectorName;
        
        /// <summary>
        /// Leaves ConnectorName null, so a message sent from this state carries no connector name
        /// value unless the field is assigned later.
        /// </summary>
        public CreateConnectionFromConnectorNameRequest()
        {
        }
        
        public CreateConnectionFromConnectorNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets the headers through the base first, then stores the name as given. Null or empty
        /// strings are not checked here, so whatever is passed is what gets serialized.
        /// </summary>
        public CreateConnectionFromConnectorNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string connectorName) : 
                base(soCredentials, timeZone)
        {
            this.ConnectorName = connectorName;
        }
    }

    /// <summary>
    /// Identifies one quote connection by its integer id; the same single-id shape recurs in the
    /// Delete, Restore, capability, startup and config-field requests below.
    /// </summary>
    [MessageContract(WrapperName="GetConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int field can't be absent. Built through the empty or header-only constructor, the
        /// message sends 0 as the id rather than omitting the element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public GetConnectionRequest()
        {
        }
        
        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: new GetConnectionRequest(creds, tz, 42) sends a GetConnection wrapper whose
        /// only child is QuoteConnectionId with value 42.
        /// </summary>
        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// Carries a whole QuoteConnection object in the body instead of an id, so the shape of that
    /// type decides what is sent.
    /// </summary>
    [MessageContract(WrapperName="SaveConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The reference is stored as given. With the empty or header-only constructor it stays
        /// null until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public QuoteConnection Connection;
        
        public SaveConnectionRequest()
        {
        }
        
        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Keeps the caller's QuoteConnection reference rather than a copy, so changes the caller
        /// makes to that object before the message is serialized are sent as well.
        /// </summary>
        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteConnection connection) : 
                base(soCredentials, timeZone)
        {
            this.Connection = connection;
        }
    }

    /// <summary>
    /// Same single-id body as GetConnectionRequest; only the wrapper name, DeleteConnection,
    /// selects the operation.
    /// </summary>
    [MessageContract(WrapperName="DeleteConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteConnectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public DeleteConnectionRequest()
        {
        }
        
        public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// Same body as DeleteConnectionRequest under the RestoreConnection wrapper, so the two differ
    /// on the wire only by element name.
    /// </summary>
    [MessageContract(WrapperName="RestoreConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RestoreConnectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public RestoreConnectionRequest()
        {
        }
        
        public RestoreConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public RestoreConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// The only request here keyed by an associate id instead of a quote connection id. The field
    /// still defaults to 0 when no value is given.
    /// </summary>
    [MessageContract(WrapperName="GetConnectionsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectionsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;
        
        public GetConnectionsForAssociateRequest()
        {
        }
        
        public GetConnectionsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetConnectionsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Takes two arguments, a connection id and a currency given as a string.
    /// GetActivePriceListsByCurrencyIdRequest is the variant that identifies the currency by an
    /// integer id.
    /// </summary>
    [MessageContract(WrapperName="GetActivePriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetActivePriceListsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values fix the child order inside the wrapper: QuoteConnectionId (0) is written
        /// before Currency (1). Swapping them changes the message layout that the receiver expects.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        /// <summary>
        /// Left null unless it is set. The string is not checked or normalised in this class.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Currency;
        
        public GetActivePriceListsRequest()
        {
        }
        
        public GetActivePriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: (creds, tz, 7, "EUR") yields a GetActivePriceLists wrapper holding
        /// QuoteConnectionId 7 followed by Currency "EUR".
        /// </summary>
        public GetActivePriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string currency) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.Currency = currency;
        }
    }

    /// <summary>
    /// Same layout as GetActivePriceListsRequest, except that the currency travels as an int id
    /// instead of a string.
    /// </summary>
    [MessageContract(WrapperName="GetActivePriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetActivePriceListsByCurrencyIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        /// <summary>
        /// Defaults to 0 when the message is built without the four-argument constructor, and 0 is
        /// then sent as the currency id.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int CurrencyId;
        
        public GetActivePriceListsByCurrencyIdRequest()
        {
        }
        
        public GetActivePriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetActivePriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, int currencyId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.CurrencyId = currencyId;
        }
    }

    /// <summary>
    /// Mirrors GetActivePriceListsRequest field for field; only the wrapper name GetAllPriceLists
    /// differs.
    /// </summary>
    [MessageContract(WrapperName="GetAllPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllPriceListsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;

        /// <summary>
        /// Order=1 keeps Currency after QuoteConnectionId, matching the layout of the active
        /// price-list request.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Currency;

        public GetAllPriceListsRequest()
        {
        }
        
        public GetAllPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAllPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string currency) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.Currency = currency;
        }
    }

    /// <summary>
    /// Integer-currency counterpart of GetAllPriceListsRequest, with the same two ordered int body
    /// members as GetActivePriceListsByCurrencyIdRequest.
    /// </summary>
    [MessageContract(WrapperName="GetAllPriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllPriceListsByCurrencyIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int CurrencyId;
        
        public GetAllPriceListsByCurrencyIdRequest()
        {
        }
        
        public GetAllPriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAllPriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, int currencyId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.CurrencyId = currencyId;
        }
    }

    /// <summary>
    /// Single connection-id body. The GetConnectorCapabilities request below has an identical
    /// layout and is told apart only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName="GetConnectorCapabilityNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectorCapabilityNamesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public GetConnectorCapabilityNamesRequest()
        {
        }
        
        public GetConnectorCapabilityNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetConnectorCapabilityNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// Same single-id body as GetConnectorCapabilityNamesRequest, sent under the
    /// GetConnectorCapabilities wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetConnectorCapabilities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectorCapabilitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public GetConnectorCapabilitiesRequest()
        {
        }
        
        public GetConnectorCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetConnectorCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// Pairs a connection id with a capability name, in that order, inside the
    /// CanConnectorProvideCapability wrapper.
    /// </summary>
    [MessageContract(WrapperName="CanConnectorProvideCapability", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CanConnectorProvideCapabilityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        /// <summary>
        /// Order=1 places the name after the id. The string is passed through unchecked and stays
        /// null unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string CapabilityName;
        
        public CanConnectorProvideCapabilityRequest()
        {
        }
        
        public CanConnectorProvideCapabilityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: (creds, tz, 3, "x") sends QuoteConnectionId 3 followed by CapabilityName "x".
        /// </summary>
        public CanConnectorProvideCapabilityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string capabilityName) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.CapabilityName = capabilityName;
        }
    }

    /// <summary>
    /// No body members, like the first four requests. The wrapper name GetConnectionStartupErrors
    /// alone identifies the call.
    /// </summary>
    [MessageContract(WrapperName="GetConnectionStartupErrors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectionStartupErrorsRequest : SoWcfAuthenticatedRequest
    {
        public GetConnectionStartupErrorsRequest()
        {
        }
        
        public GetConnectionStartupErrorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Note that the wrapper name ends in Response even though this class is a request. The body
    /// holds a single connection id.
    /// </summary>
    [MessageContract(WrapperName="GetConnectionStartupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectionStartupResponseRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public GetConnectionStartupResponseRequest()
        {
        }
        
        public GetConnectionStartupResponseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetConnectionStartupResponseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }

    /// <summary>
    /// Single connection-id body. SaveConnectionConfigFieldsRequest below sends the same id
    /// together with the field values.
    /// </summary>
    [MessageContract(WrapperName="GetConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        public GetConnectionConfigFieldsRequest()
        {
        }
        
        public GetConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
        }
    }
    
    /// <summary>
    /// Carries a connection id and a set of configuration fields, written in that order inside the
    /// SaveConnectionConfigFields wrapper.
    /// </summary>
    [MessageContract(WrapperName="SaveConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int QuoteConnectionId;
        
        /// <summary>
        /// Stores a StringDictionary reference. When the object is built without the four-argument
        /// constructor, this stays null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public StringDictionary ConnectionConfigFields;
        
        public SaveConnectionConfigFieldsRequest()
        {
        }
        
        public SaveConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the id and the caller's dictionary reference, not a copy. Changes made to the
        /// dictionary before the message is sent therefore appear in the message.
        /// </summary>
        public SaveConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, StringDictionary connectionConfigFields) : 
                base(soCredentials, timeZone)
        {
            this.QuoteConnectionId = quoteConnectionId;
            this.ConnectionConfigFields = connectionConfigFields;
        }
    }
}
