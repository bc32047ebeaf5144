using ZenreTix.Services88.Wcf.WcfSaleService;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    #region [Delete XXX Connection Messages]

    /// <summary>
    /// Wcf wrapper message for the response to the DeleteConnection service call.
    /// </summary>
    [MessageContract(WrapperName = "DeleteConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteConnectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteConnectionResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor - takes timezone parameter
        /// </summary>
        public DeleteConnectionResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    #endregion [Delete XXX Connection Messages]

    #region [Restore XXX Connection Messages]

    /// <summary>
    /// Wcf wrapper message for the response to the RestoreConnection service call.
    /// </summary>
    [MessageContract(WrapperName = "RestoreConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RestoreConnectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RestoreConnectionResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor - takes timezone parameter
        /// </summary>
        public RestoreConnectionResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    #endregion [Restore XXX Connection Messages]

    #region [Get XXX Connection Messages]

    #region [GetConnectionsForAssociate]

    /// <summary>
    /// Wcf wrapper message for the response to GetConnectionsForAssociate.
    /// Returns list of associates specific connections.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionsForAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectionsForAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// List of Connection objects. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteConnection[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConnectionsForAssociateResponse()
            : base()
        {
        }
        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetConnectionsForAssociateResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response)
            : base(timeZone)
        {
            // The array is stored by reference, not copied, and a null argument leaves the field
            // null. No element name is given, so the field name "Response" becomes the body
            // element inside the wrapper. Renaming the field changes the wire contract.
            Response = response;
        }
    }

    #endregion [GetConnectionsForAssociate]

    #endregion [Get XXX Connection Messages]

    #region PriceList

    /// <summary>
    /// Wcf wrapper message for the response to GetActivePriceLists
    /// </summary>
    [MessageContract(WrapperName = "GetActivePriceListsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetActivePriceListsResponse : SoWcfResponse
    {
        /// <summary>
        /// List of PriceList objects. Each entry describes one price list. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PriceList[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetActivePriceListsResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetActivePriceListsResponse(SoTimeZoneHeader timeZone, PriceList[] response)
            : base(timeZone)
        {
            // The field holds exactly what the caller passed, null or empty included. Only the
            // timezone goes to the base type, so both the header and the body are set by this one
            // constructor.
            Response = response;
        }
    }

    /// <summary>
    /// Wcf wrapper message for the response to GetActivePriceListsByCurrencyId
    /// </summary>
    [MessageContract(WrapperName = "GetActivePriceListsByCurrencyIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetActivePriceListsByCurrencyIdResponse : SoWcfResponse
    {
        /// <summary>
        /// List of PriceList objects. Each entry describes one price list. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PriceList[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetActivePriceListsByCurrencyIdResponse()
            : base()
        {
        }
                
        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetActivePriceListsByCurrencyIdResponse(SoTimeZoneHeader timeZone, PriceList[] response)
            : base(timeZone)
        {
            // The wrapper name and namespace in the attribute, not the class name, decide how
            // clients match this reply. Keep them unchanged when refactoring.
            Response = response;
        }
    }

    /// <summary>
    /// Wcf wrapper message for the response to GetAllPriceLists
    /// </summary>
    [MessageContract(WrapperName = "GetAllPriceListsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllPriceListsResponse : SoWcfResponse
    {
        /// <summary>
        /// List of PriceList objects. Each entry describes one price list. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PriceList[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetAllPriceListsResponse()
            : base()
        {
        }
                
        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetAllPriceListsResponse(SoTimeZoneHeader timeZone, PriceList[] response)
            : base(timeZone)
        {
            // This stores the given array reference. Sorting or filtering the same array later,
            // before the reply is written, changes what the client receives.
            Response = response;
        }
    }

    /// <summary>
    /// Wcf wrapper message for the response to GetAllPriceListsByCurrencyId
    /// </summary>
    [MessageContract(WrapperName = "GetAllPriceListsByCurrencyIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllPriceListsByCurrencyIdResponse : SoWcfResponse
    {
        /// <summary>
        /// List of PriceList objects. Each entry describes one price list. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PriceList[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetAllPriceListsByCurrencyIdResponse()
            : base()
        {
        }
                
        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetAllPriceListsByCurrencyIdResponse(SoTimeZoneHeader timeZone, PriceList[] response)
            : base(timeZone)
        {
            // This stores the array unfiltered. Any narrowing by currency has to happen before the
            // constructor is called, because nothing here checks the entries.
            Response = response;
        }
    }

#endregion   // End of PriceList stuff

    #region [GetCapabilities]

    /// <summary>
    /// Wcf wrapper message for the response to GetConnectorCapabilityNames.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectorCapabilityNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectorCapabilityNamesResponse : SoWcfResponse
    {
        /// <summary>
        /// List of capability names supported by this connector. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConnectorCapabilityNamesResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetConnectorCapabilityNamesResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            // Capability names are passed as plain strings with no check for duplicates or empty
            // entries. Each array element is serialized as given.
            Response = response;
        }
    }

    /// <summary>
    /// Wcf wrapper message for the response to GetConnectorCapabilities.
    /// </summary>
    [MessageContract(WrapperName = "GetConnectorCapabilitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectorCapabilitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// List of capabilities supported by this connector. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConnectorCapabilitiesResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetConnectorCapabilitiesResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            // This uses the same string array shape as GetConnectorCapabilityNamesResponse but a
            // different wrapper. The two replies stay distinct on the wire even when their
            // contents match.
            Response = response;
        }
    }


    /// <summary>
    /// Wcf wrapper message for the response to CanConnectorProvideCapability.
    /// </summary>
    [MessageContract(WrapperName = "CanConnectorProvideCapabilityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CanConnectorProvideCapabilityResponse : SoWcfResponse
    {
        /// <summary>
        /// Whether this connector can provide the requested capability.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public CanConnectorProvideCapabilityResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public CanConnectorProvideCapabilityResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            // The flag is a value type, so a message built with the parameterless constructor
            // carries false rather than an empty value; a caller can't tell "not set" from "cannot
            // provide" on the wire.
            Response = response;
        }
    }

    #endregion [GetCapabilities]

    #region [Startup commands]

    /// <summary>
    /// Wcf wrapper message for the response to GetConnectionStartupErrors call
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionStartupErrorsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectionStartupErrorsResponse : SoWcfResponse
    {
        /// <summary>
        /// List of responses. Each entry describes a problem related to the configuration of the connection. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginResponse[] Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConnectionStartupErrorsResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetConnectionStartupErrorsResponse(SoTimeZoneHeader timeZone, PluginResponse[] response)
            : base(timeZone)
        {
            // Each entry describes one configuration problem. An empty array and a null one are
            // both stored unchanged, so callers should not rely on this message to tell them
            // apart.
            Response = response;
        }
    }

    /// <summary>
    /// Wcf wrapper message for the response to GetConnectionStartupResponse call
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionStartupResponseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectionStartupResponseResponse : SoWcfResponse
    {
        /// <summary>
        /// PluginResponse object
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginResponse Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConnectionStartupResponseResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetConnectionStartupResponseResponse(SoTimeZoneHeader timeZone, PluginResponse response)
            : base(timeZone)
        {
            // This holds a single PluginResponse, while GetConnectionStartupErrorsResponse carries
            // an array of them. Keep the two shapes apart when editing either message, because
            // each field type defines its own body element.
            Response = response;
        }
    }

    #endregion [Startup commands]

    #region [Get/Save Connection Config Fields]

    #region [GetConnectionConfigFields]

    /// <summary>
    /// Wcf wrapper message for the response to GetConnectionConfigFields
    /// </summary>
    [MessageContract(WrapperName = "GetConnectionConfigFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConnectionConfigFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// List of connection configuration items.  A complete set is returned, whether each entry is required or not. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StringDictionary Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetConnectionConfigFieldsResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            // The dictionary reference is stored as given, so the service and this message share
            // one instance until serialization. Changes made to it after construction are sent
            // with the reply.
            Response = response;
        }
    }

    #endregion [GetConnectionConfigFields]

    #region [SaveConnectionConfigFields]

    /// <summary>
    /// Wcf wrapper message for the response to SaveConnectionConfigFields service call
    /// </summary>
    [MessageContract(WrapperName = "SaveConnectionConfigFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConnectionConfigFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// List of connection configuration items.  A complete set is returned, whether each entry is required or not. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StringDictionary Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public SaveConnectionConfigFieldsResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public SaveConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            // This has the same shape as GetConnectionConfigFieldsResponse but its own wrapper
            // name. Clients bind to each wrapper separately, so changing one field type does not
            // change the other.
            Response = response;
        }
    }

    #endregion [SaveConnectionConfigFields]

    #endregion [Get/Save Connection Config Fields]

    #region [CreateAndSaveQuote Message]

    /// <summary>
    /// Wcf wrapper message for the response to CreateAndSaveQuote call
    /// </summary>
    [MessageContract(WrapperName = "CreateAndSaveQuoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndSaveQuoteResponse : SoWcfResponse
    {
        /// <summary>
        /// QuoteEntity object
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteEntity Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public CreateAndSaveQuoteResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public CreateAndSaveQuoteResponse(SoTimeZoneHeader timeZone, QuoteEntity response)
            : base(timeZone)
        {
            // This stores the quote object by reference. Edits to the same instance made before
            // the reply is serialized will reach the client.
            Response = response;
        }
    }

    #endregion [CreateAndSaveQuote Message]

    #region [GetQuoteEntity Messages]

    /// <summary>
    /// Wcf wrapper message for the response to GetQuoteEntity call
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// QuoteEntity object
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteEntity Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetQuoteEntityResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetQuoteEntityResponse(SoTimeZoneHeader timeZone, QuoteEntity response)
            : base(timeZone)
        {
            // Order 0 puts this member first in the body after the wrapper. The base type may add
            // its own members, so keep the order values unique if fields are added.
            Response = response;
        }
    }

    /// <summary>
    /// Wcf wrapper message for the response to GetQuoteEntityFromSaleId call
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteEntityFromSaleIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteEntityFromSaleIdResponse : SoWcfResponse
    {
        /// <summary>
        /// QuoteEntity object
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteEntity Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetQuoteEntityFromSaleIdResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public GetQuoteEntityFromSaleIdResponse(SoTimeZoneHeader timeZone, QuoteEntity response)
            : base(timeZone)
        {
            // This is the same payload type as GetQuoteEntityResponse, kept as a separate class so
            // each operation has its own wrapper element.
            Response = response;
        }
    }

    #endregion [GetQuoteEntity Messages]

    #region [SaveQuoteEntity Response]

    /// <summary>
    /// Wcf wrapper message for the response to SaveQuoteEntity call
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Response object
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteEntity Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public SaveQuoteEntityResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public SaveQuoteEntityResponse(SoTimeZoneHeader timeZone, QuoteEntity response)
            : base(timeZone)
        {
            // The saved entity is returned as passed in. Any identifiers assigned during saving
            // appear only if the caller passes the updated instance.
            Response = response;
        }
    }

    #endregion [SaveQuoteEntity Response]

    #region [SaveAndCreateQuote Message]

    /// <summary>
    /// Wcf wrapper message for the response to CreateAndSaveQuoteFromSale call
    /// </summary>
    [MessageContract(WrapperName = "CreateAndSaveQuoteFromSaleResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndSaveQuoteFromSaleResponse : SoWcfResponse
    {
        /// <summary>
        /// QuoteEntity object
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteEntity Response;

        /// <summary>
        /// Constructor
        /// </summary>
        public CreateAndSaveQuoteFromSaleResponse()
            : base()
        {
        }

        /// <summary>
        /// Constructor.  Takes response object, and timezone.
        /// </summary>
        public CreateAndSaveQuoteFromSaleResponse(SoTimeZoneHeader timeZone, QuoteEntity response)
            : base(timeZone)
        {
            // The wrapper name CreateAndSaveQuoteFromSaleResponse differs from the region title,
            // and clients bind to the wrapper name, not the region text.
            Response = response;
        }
    }

    #endregion [SaveAndCreateQuote Message]
}
