/*
 * Reply messages for the ERP sync operations, each a wrapped SOAP message whose wrapper element is
 * named after the class and sits in the shared service namespace. Every class pairs an empty
 * constructor with one that takes the time zone header, passes it to the response base, and stores
 * the operation's result in a single Response body member at order 0. The delete, move and connect
 * replies declare no body member, so their wrapper holds only what the base adds. Unlike the email
 * replies, no member here is marked nullable for XML.
 */
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    using Wcf = System.ServiceModel;


    #region Response Wrappers

    /// <summary>
    /// The wire name comes from WrapperName, not from the class name. Renaming the class leaves the
    /// contract unchanged, but editing this string changes the element that clients must expect.
    /// </summary>
    [Wcf.MessageContract (WrapperName="GetFieldsForNewErpActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFieldsForNewErpActorResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first in the wrapper. With only one member it matters only if
        /// more members are added later, and new ones would need higher orders.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FieldMetadata[] Response;
        public GetFieldsForNewErpActorResponse()
        {}
        public GetFieldsForNewErpActorResponse(SoTimeZoneHeader timeZone, FieldMetadata[] response) : 
			base(timeZone)
        {
			Response = response;
        }
    }
    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConnectionResponse : SoWcfResponse
    {
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpConnection Response;
        public GetConnectionResponse()
        {}
        public GetConnectionResponse(SoTimeZoneHeader timeZone, ErpConnection response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    /// <summary>
    /// This reply has the same shape as the get-connection reply but is a separate contract. The
    /// wire can still tell the two replies apart only because their wrapper names differ.
    /// </summary>
    [Wcf.MessageContract (WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveConnectionResponse : SoWcfResponse
    {
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpConnection Response;
        public SaveConnectionResponse()
        {}
        public SaveConnectionResponse(SoTimeZoneHeader timeZone, ErpConnection response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    /// <summary>
    /// There is no body member. The reply itself is the only confirmation, and its wrapper carries
    /// nothing from this class.
    /// </summary>
    [Wcf.MessageContract (WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteConnectionResponse : SoWcfResponse
    {
        public DeleteConnectionResponse()
        {}
        public DeleteConnectionResponse(SoTimeZoneHeader timeZone) : 
			base(timeZone)
        {
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="GetConfigurationFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigurationFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns field descriptions just like the new-actor reply does. The two differ only in
        /// wrapper name, so a client has to choose by operation and not by payload type.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FieldMetadata[] Response;
        public GetConfigurationFieldsResponse()
        {}
        public GetConfigurationFieldsResponse(SoTimeZoneHeader timeZone, FieldMetadata[] response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="GetErpConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetErpConnectionConfigFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// Configuration fields come back as a StringDictionary, not as the FieldMetadata arrays
        /// the neighbouring replies use.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public StringDictionary Response;
        public GetErpConnectionConfigFieldsResponse()
        {}
        public GetErpConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="ToggleErpConnectionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleErpConnectionActiveResponse : SoWcfResponse
    {
        /// <summary>
        /// Toggling returns a string array, not the resulting active flag, so callers read the
        /// outcome from those strings.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;
        public ToggleErpConnectionActiveResponse()
        {}
        public ToggleErpConnectionActiveResponse(SoTimeZoneHeader timeZone, string[] response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="TestConnectionByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class TestConnectionByIdResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool is a value type, so this member is always written. A reply built with the empty
        /// constructor reports false.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;
        public TestConnectionByIdResponse()
        {}
        public TestConnectionByIdResponse(SoTimeZoneHeader timeZone, bool response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    /// <summary>
    /// Test by configuration has the same bool shape as test by id. Separate wrapper names are what
    /// let a client match each reply to the operation it called.
    /// </summary>
    [Wcf.MessageContract (WrapperName="TestConnectionByConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class TestConnectionByConfigResponse : SoWcfResponse
    {
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;
        public TestConnectionByConfigResponse()
        {}
        public TestConnectionByConfigResponse(SoTimeZoneHeader timeZone, bool response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="SaveErpConnectionSyncPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveErpConnectionSyncPrioritiesResponse : SoWcfResponse
    {
        /// <summary>
        /// The outcome of saving priorities is a bool. Like the other bool replies, it reads false
        /// when the reply is built without arguments.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;
        public SaveErpConnectionSyncPrioritiesResponse()
        {}
        public SaveErpConnectionSyncPrioritiesResponse(SoTimeZoneHeader timeZone, bool response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    /// <summary>
    /// Like the delete and connect replies, this one has no result member, and its body wrapper is
    /// empty apart from what the base adds.
    /// </summary>
    [Wcf.MessageContract (WrapperName="MoveErpFieldItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class MoveErpFieldItemResponse : SoWcfResponse
    {
        public MoveErpFieldItemResponse()
        {}
        public MoveErpFieldItemResponse(SoTimeZoneHeader timeZone) : 
			base(timeZone)
        {
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="SupportsAdvancedSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SupportsAdvancedSearchResponse : SoWcfResponse
    {
        /// <summary>
        /// Reports whether advanced search is supported. A reply built with the empty constructor
        /// reads false, the same as an explicit no.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;
        public SupportsAdvancedSearchResponse()
        {}
        public SupportsAdvancedSearchResponse(SoTimeZoneHeader timeZone, bool response) : 
			base(timeZone)
   {
			Response = response;
     }
    }

    #endregion

    #region Response Wrappers

    /// <summary>
    /// The connect reply carries no result, only the header passed to the base.
    /// </summary>
    [Wcf.MessageContract (WrapperName="ConnectActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ConnectActorResponse : SoWcfResponse
    {
        public ConnectActorResponse()
        {}
        public ConnectActorResponse(SoTimeZoneHeader timeZone) : 
			base(timeZone)
        {
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="GetFieldValuesFromCrmResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFieldValuesFromCrmResponse : SoWcfResponse
    {
        /// <summary>
        /// Values read from CRM use the same ErpSyncFieldValue array as values read from ERP. Only
        /// the wrapper name shows which side they came from.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpSyncFieldValue[] Response;
        public GetFieldValuesFromCrmResponse()
        {}
        public GetFieldValuesFromCrmResponse(SoTimeZoneHeader timeZone, ErpSyncFieldValue[] response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    [Wcf.MessageContract (WrapperName="GetFieldValuesFromErpResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFieldValuesFromErpResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the ERP-side counterpart of the CRM values reply. It keeps the same member order
        /// and type, so the two payloads have identical structure.
        /// </summary>
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpSyncFieldValue[] Response;
        public GetFieldValuesFromErpResponse()
        {}
        public GetFieldValuesFromErpResponse(SoTimeZoneHeader timeZone, ErpSyncFieldValue[] response) : 
			base(timeZone)
        {
			Response = response;
        }
    }

    #endregion

    #region Response Wrappers

    /// <summary>
    /// Sync-all returns a PluginResponse object instead of a plain flag, so any status it reports
    /// is defined by that type.
    /// </summary>
    [Wcf.MessageContract (WrapperName="SyncAllResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SyncAllResponse : SoWcfResponse
    {
        [Wcf.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PluginResponse Response;
        public SyncAllResponse()
        {}
        public SyncAllResponse(SoTimeZoneHeader timeZone, PluginResponse response) : 
			base(timeZone)
        {
			// The result is stored as given. A null PluginResponse stays null and is passed to the
			// serializer unchanged.
			Response = response;
        }
    }
    #endregion
}
