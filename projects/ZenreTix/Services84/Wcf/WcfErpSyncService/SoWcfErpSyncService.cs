/*
 * Defines the reply messages for the ERP sync service: saving, deleting, toggling and testing ERP
 * connections, reading configuration fields and field values, moving field items, connecting
 * actors and running a full sync. Each class is a wrapped WCF message contract that derives from
 * SoWcfResponse, with its wrapper and body element in the shared Services84 namespace. Most
 * classes carry one Response body member with the operation's result. The delete, move-field-item
 * and connect-actor replies have no body member, so their body is just the empty wrapper element.
 * Unlike the e-mail replies, no member sets XmlElement(IsNullable = true), so under XmlSerializer
 * a null Response is left out of the body rather than sent as a nil element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The body is wrapped in a SaveConnectionResponse element in the Services84 namespace and
    /// holds the saved connection.
    /// </summary>
    [MessageContract(WrapperName = "SaveConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConnectionResponse : SoWcfResponse {
        /// <summary>
        /// Leaves Response null and passes no time zone header to the base.
        /// </summary>
        public SaveConnectionResponse() {
        }

        /// <summary>
        /// The header goes to the SoWcfResponse base and the connection becomes the single body
        /// value.
        /// </summary>
        public SaveConnectionResponse(SoTimeZoneHeader timeZone, ErpConnection response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// Order = 0 places Response first inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ErpConnection Response;
    }
    /// <summary>
    /// This reply has no body member, so the response carries no data: the wrapper element is sent
    /// with nothing in it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteConnectionResponse : SoWcfResponse {
        public DeleteConnectionResponse() {
        }

        /// <summary>
        /// Only the time zone header is passed on; there is no result to store.
        /// </summary>
        public DeleteConnectionResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }
    [MessageContract(WrapperName = "GetConfigurationFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConfigurationFieldsResponse : SoWcfResponse {
        public GetConfigurationFieldsResponse() {
        }

        /// <summary>
        /// The array is stored as given, so an empty array and null are both possible values of
        /// Response.
        /// </summary>
        public GetConfigurationFieldsResponse(SoTimeZoneHeader timeZone, FieldMetadata[] response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// Under XmlSerializer, a null array is left out of the body, while an empty array is sent
        /// as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public FieldMetadata[] Response;
    }
    [MessageContract(WrapperName = "GetErpConnectionConfigFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetErpConnectionConfigFieldsResponse : SoWcfResponse {
        public GetErpConnectionConfigFieldsResponse() {
        }

        /// <summary>
        /// The dictionary of configuration fields is sent as the single body value.
        /// </summary>
        public GetErpConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;
    }
    [MessageContract(WrapperName = "ToggleErpConnectionActiveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ToggleErpConnectionActiveResponse : SoWcfResponse {
        public ToggleErpConnectionActiveResponse() {
        }

        /// <summary>
        /// The string array from the toggle operation becomes the body.
        /// </summary>
        public ToggleErpConnectionActiveResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;
    }
    [MessageContract(WrapperName = "TestConnectionByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class TestConnectionByIdResponse : SoWcfResponse {
        public TestConnectionByIdResponse() {
        }

        /// <summary>
        /// bool is a value type, so Response can't be null; a reply built with the parameterless
        /// constructor carries false.
        /// </summary>
        public TestConnectionByIdResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// The test result is always written, since a bool has no null state.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
    }
    [MessageContract(WrapperName = "TestConnectionByConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class TestConnectionByConfigResponse : SoWcfResponse {
        public TestConnectionByConfigResponse() {
        }

        /// <summary>
        /// Same shape as the test-by-id reply but a separate contract, with the wrapper name
        /// TestConnectionByConfigResponse.
        /// </summary>
        public TestConnectionByConfigResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
    }
    [MessageContract(WrapperName = "SaveErpConnectionSyncPrioritiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveErpConnectionSyncPrioritiesResponse : SoWcfResponse {
        public SaveErpConnectionSyncPrioritiesResponse() {
        }

        /// <summary>
        /// The bool result of saving sync priorities becomes the body.
        /// </summary>
        public SaveErpConnectionSyncPrioritiesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
    }
    /// <summary>
    /// No body member: the reply only confirms that the operation returned.
    /// </summary>
    [MessageContract(WrapperName = "MoveErpFieldItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveErpFieldItemResponse : SoWcfResponse {
        public MoveErpFieldItemResponse() {
        }

        /// <summary>
        /// Only the time zone header is passed on.
        /// </summary>
        public MoveErpFieldItemResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }
    [MessageContract(WrapperName = "SupportsAdvancedSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SupportsAdvancedSearchResponse : SoWcfResponse {
        public SupportsAdvancedSearchResponse() {
        }

        /// <summary>
        /// The bool flag becomes the body, and it defaults to false with the parameterless
        /// constructor.
        /// </summary>
        public SupportsAdvancedSearchResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
    }
    /// <summary>
    /// No body member: the reply is an empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "ConnectActorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ConnectActorResponse : SoWcfResponse {
        public ConnectActorResponse() {
        }

        public ConnectActorResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }
    [MessageContract(WrapperName = "GetFieldValuesFromCrmResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFieldValuesFromCrmResponse : SoWcfResponse {
        public GetFieldValuesFromCrmResponse() {
        }

        /// <summary>
        /// The field values read from the CRM side become the body array.
        /// </summary>
        public GetFieldValuesFromCrmResponse(SoTimeZoneHeader timeZone, ErpSyncFieldValue[] response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ErpSyncFieldValue[] Response;
    }
    [MessageContract(WrapperName = "GetFieldValuesFromErpResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFieldValuesFromErpResponse : SoWcfResponse {
        public GetFieldValuesFromErpResponse() {
        }

        /// <summary>
        /// Same element type as the CRM-side reply but a separate contract, so the two directions
        /// are told apart by wrapper name only.
        /// </summary>
        public GetFieldValuesFromErpResponse(SoTimeZoneHeader timeZone, ErpSyncFieldValue[] response) : base(timeZone) {
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ErpSyncFieldValue[] Response;
    }
    [MessageContract(WrapperName = "SyncAllResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SyncAllResponse : SoWcfResponse {
        public SyncAllResponse() {
        }

        /// <summary>
        /// The plugin response from a full sync becomes the single body value.
        /// </summary>
        public SyncAllResponse(SoTimeZoneHeader timeZone, PluginResponse response) : base(timeZone) {
            Response = response;
        }

        /// <summary>
        /// A null PluginResponse is left out of the body under XmlSerializer, since IsNullable is
        /// not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PluginResponse Response;
    }
}
