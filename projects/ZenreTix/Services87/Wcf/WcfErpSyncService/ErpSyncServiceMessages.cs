/*
 * Defines the wrapped WCF message contracts for the ErpSync service operations, with one request
 * class and one response class per operation. A caller fills the public fields of a request class,
 * which derives from SoWcfAuthenticatedRequest. WCF writes those fields as child elements of a
 * wrapper element named after the operation, in the shared Services87 namespace, sorted by each
 * member's Order. The service answers with the matching class derived from SoWcfResponse, whose
 * wrapper name is the operation name plus "Response" and whose single result, where there is one,
 * travels in a field named Response. Operations with nothing to return still have a response class
 * with an empty body, so every call ends with a typed reply.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Wcf.WcfErpSyncService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="BreakActorLink", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class BreakActorLinkRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No body member sets an explicit Name, so each XML element is named after its field.
        /// Renaming ErpConnectionId changes the wire element and breaks clients built against the
        /// current contract. Order 0 makes it the first child of the BreakActorLink wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// Being an Int32, the record id cannot be null. A caller that never assigns it sends 0,
        /// and on the wire that cannot be told apart from an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 CrmRecordId;

        /// <summary>
        /// Typed as ZenreTix.Services87.CrmActorType, which is a different C# type from the
        /// ErpActorType used elsewhere, so CRM-side and ERP-side kinds can never be swapped by
        /// mistake in these messages. These first three members match the first three of
        /// ConnectActorRequest and CreateActorLinkRequest in name, type and Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.CrmActorType CrmActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="BreakActorLinkResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class BreakActorLinkResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a plain Boolean. An unset field also holds false, so a reply built without
        /// assigning Response reads the same as an explicit false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanDeleteErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CanDeleteErpSyncConnectorEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This id is named ErpSyncConnectorId, while the delete and get contracts below take
        /// ErpSyncConnectorEntityId. The element names differ to match, so a client must use the
        /// name that belongs to each contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpSyncConnectorId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanDeleteErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CanDeleteErpSyncConnectorEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ErpSyncResponseCode rather than a Boolean, the same result type as
        /// TestConnectorUrlResponse. Callers must read the value through that type instead of
        /// treating it as a simple flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncResponseCode Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineInterval", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeEngineIntervalRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as a System.TimeSpan. Under WCF's DataContractSerializer it is written as an
        /// xs:duration string, so an interval of 90 seconds travels as PT1M30S. An unassigned
        /// TimeSpan is zero, and that is what the element carries if the caller skips it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.TimeSpan Interval;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineIntervalResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeEngineIntervalResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeEngineStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single Boolean switch. False is both the unset default and a meaningful value, so a
        /// caller must set Run on purpose before sending.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Run;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeEngineStatusResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ErpSyncEngineStatus type as GetEngineStatusResponse, so one piece of
        /// client code can handle the reply to a change call and to a status query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncEngineStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectActor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ConnectActorRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectActorRequest repeats the five members of CreateActorLinkRequest with the same
        /// names and Order values 0 to 4, and adds FieldValues at Order 5. A change to one class is
        /// not picked up by the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// An unassigned Int32 defaults to zero, and that value is what this element carries if the
        /// caller leaves it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 CrmRecordId;

        /// <summary>
        /// Placed at Order 2, between the CRM record id and the ERP key. The CRM identity (id and
        /// type) therefore comes before the ERP identity on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.CrmActorType CrmActorType;

        /// <summary>
        /// A String field can be null. Under DataContractSerializer a null key is written as a nil
        /// element, so it stays distinct from any key text the caller supplies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.String ErpKey;

        /// <summary>
        /// ErpActorType and CrmActorType are separate types, so the two sides of the connection
        /// each carry their own kind. A value of one type cannot be assigned to the other's field
        /// without an explicit conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.ErpActorType ErpActorType;

        /// <summary>
        /// An array of ErpSyncFieldValue. A null array and an empty array differ on the wire (a nil
        /// element versus an element with no children under DataContractSerializer), and the order
        /// the caller builds is kept. This member is the only difference between
        /// ConnectActorRequest and CreateActorLinkRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public ZenreTix.Services87.ErpSyncFieldValue[] FieldValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ConnectActorResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActorLink", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateActorLinkRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same name, type and Order as in BreakActorLinkRequest, so both contracts put the
        /// connection id first inside their wrappers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// Defaults to 0 when unassigned, like every Int32 body member in these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 CrmRecordId;

        /// <summary>
        /// The wire order comes from the Order values, not from where the field sits in the source.
        /// Moving this declaration without changing Order=2 leaves the element sequence as it is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.CrmActorType CrmActorType;

        /// <summary>
        /// The message class sets no format, length or emptiness rule on the key. The only
        /// distinction it makes is between null and a supplied string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.String ErpKey;

        /// <summary>
        /// Ends the request at Order 4. Unlike ConnectActorRequest, CreateActorLinkRequest sends no
        /// field values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActorLinkResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateActorLinkResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result, false by default. It has the same shape as BreakActorLinkResponse, so
        /// creating and breaking a link report their outcome the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultErpSyncConnectorEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultErpSyncConnectorEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultErpSyncConnectorEntityRequest has no body members, so this returned
        /// ErpSyncConnectorEntity is the only data in the exchange. The call itself sends just the
        /// empty wrapper plus whatever the authenticated base request carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncConnectorEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpActorFromCrm", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateErpActorFromCrmRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named ConnectionId rather than ErpConnectionId as in most requests here, so the element
        /// inside CreateErpActorFromCrm is ConnectionId. Client code written for the other
        /// contracts has to use this name here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ConnectionId;

        /// <summary>
        /// The CRM-side id is named CrmEntityId here, while the link contracts call it CrmRecordId.
        /// Both are plain Int32 values that default to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 CrmEntityId;

        /// <summary>
        /// In this request the ERP actor type comes at Order 2, before the CRM actor type at Order
        /// 3. That is the reverse of the link contracts above, and a hand-built message must follow
        /// these Order values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public ZenreTix.Services87.ErpActorType ErpActorType;

        /// <summary>
        /// CrmActorType sits at Order 3, after ErpActorType. Swapping the Order numbers of these
        /// two fields would change the element sequence and break senders that follow the current
        /// layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.CrmActorType CrmActorType;

        /// <summary>
        /// Uses the Services87 StringDictionary type, the same type that
        /// TestConnectionByConfigRequest sends and GetErpConnectionConfigFieldsResponse returns.
        /// Code that builds one of these values can therefore build the others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public ZenreTix.Services87.StringDictionary ErpFieldKeyValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpActorFromCrmResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateErpActorFromCrmResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply holds only this Boolean flag. Nothing in it identifies what was produced in
        /// the ERP, so a caller that needs that must look it up with another operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the connection id is sent, and DeleteConnectionResponse has an empty body, so the
        /// reply carries no result value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteErpSyncConnectorEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named ErpSyncConnectorEntityId, as in GetErpSyncConnectorEntityRequest, and unlike the
        /// ErpSyncConnectorId of CanDeleteErpSyncConnectorEntityRequest.
        /// DeleteErpSyncConnectorEntityResponse is empty, so no result comes back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpSyncConnectorEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteErpSyncConnectorEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceResyncBatchTaskRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForceResyncBatchTaskRequest has exactly the same member names, types and Order values as
        /// ForceResyncRequest. On the wire, only the wrapper name ForceResyncBatchTask tells the
        /// two messages apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// An Int32 array, sent as repeated child elements in the caller's order. A null array and
        /// an empty one arrive differently, and the message class lets duplicate ids through
        /// unchecked.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32[] InternalKeyIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncBatchTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceResyncBatchTaskResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncExternal", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceResyncExternalRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id comes first at Order 0, followed by the ERP actor type and then the
        /// external keys.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// A single actor type covers the whole request, so every key in ExternalKeys is sent under
        /// this one type. Keys of different ERP types need separate calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ErpActorType ErpActorType;

        /// <summary>
        /// String keys, unlike the Int32 ids of ForceResyncRequest. The array itself and any single
        /// entry may be null, and the message class rejects neither case.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.String[] ExternalKeys;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncExternalResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceResyncExternalResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a PluginResponse, the same result type as ForceResyncResponse,
        /// ForceSyncAllResponse and SyncAllResponse. All the resync and sync calls can therefore
        /// share one way of handling results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResync", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceResyncRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same member layout as ForceResyncBatchTaskRequest. The two differ in their wrapper names
        /// and in their replies: this one gets a PluginResponse, while the batch variant gets an
        /// empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// Each id becomes one child element, in the order given. For example, passing {4, 9, 4}
        /// sends three elements, including the repeated 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32[] InternalKeyIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceResyncResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries a PluginResponse result, while the structurally identical batch request gets an
        /// empty ForceResyncBatchTaskResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceSyncAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceSyncAllRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceSyncAllResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ForceSyncAllResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ForceSyncAllRequest has no body members, so this PluginResponse answers an empty
        /// wrapper. SyncAllRequest and SyncAllResponse have the same shapes under different wrapper
        /// names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActorTypeMapping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActorTypeMappingRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0. Together with ActorType, these two values are all the
        /// request sends to pick out one mapping.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// Named ActorType even though its type is ErpActorType. The wire element is therefore
        /// ActorType, not ErpActorType as in most other requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ErpActorType ActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActorTypeMappingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetActorTypeMappingResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ErpSyncActorTypeMapping, the same type that SaveActorTypeMappingRequest sends
        /// and its response returns. A fetched mapping can be changed and sent back without any
        /// conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncActorTypeMapping Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConfigurationFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes ErpConnectorId, a connector id rather than a connection id.
        /// GetErpConnectionConfigFieldsRequest takes ErpConnectionId instead, and the two replies
        /// have different types as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectorId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConfigurationFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of FieldMetadata, the same element type GetFieldsForNewErpActorResponse
        /// returns. A null array and an empty one stay distinct on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.FieldMetadata[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionListMappings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionListMappingsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single connection id. The reply brings back a container type that
        /// SaveConnectionListMappingsRequest accepts as its ListMapping.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionListMappingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionListMappingsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An ErpConnectionListMappingContainer, the same type sent in
        /// SaveConnectionListMappingsRequest and returned by its response. A read, edit and save
        /// round trip therefore uses one type throughout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnectionListMappingContainer Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single Int32 id at Order 0. The reply carries one ErpConnection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ErpConnection, the type that SaveConnectionRequest sends and
        /// SaveConnectionResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsAndDisplayFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionsAndDisplayFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CrmActorType comes first here, at Order 0, before the entity id. This reverses the
        /// id-then-type order of the CRM members in the link requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.CrmActorType CrmActorType;

        /// <summary>
        /// Named EntityId rather than CrmRecordId, and the wire element uses that name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 EntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsAndDisplayFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetConnectionsAndDisplayFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of ErpConnectionData. A single request can yield any number of entries, and the
        /// contract also lets the array be empty or null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnectionData[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCrmActorType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCrmActorTypeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0 and ErpActorType at Order 1. The reply is a single
        /// CrmActorType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// Same two-member layout as SupportsAdvancedSearchRequest and
        /// GetFieldsForNewErpActorRequest: ErpConnectionId at Order 0 and ErpActorType at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCrmActorTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetCrmActorTypeResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single CrmActorType value, the same type the link requests send at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.CrmActorType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultValueInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDefaultValueInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keyed only by ErpFieldId, with no connection id. MoveErpFieldItemRequest uses the same
        /// field name at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpFieldId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultValueInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDefaultValueInfoResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ErpSyncDefaultValue, the type that SaveDefaultValueInfoRequest sends and its
        /// response returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncDefaultValue Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEngineStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEngineStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEngineStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEngineStatusResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetEngineStatusRequest has no body, so this status answers an empty wrapper. Its type
        /// matches ChangeEngineStatusResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncEngineStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpConnectionConfigFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single connection id. Compare GetConfigurationFieldsRequest, which is keyed by a
        /// connector id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpConnectionConfigFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Uses the same StringDictionary type that TestConnectionByConfigRequest takes as
        /// ConfigFields, so a fetched set can be passed to a test call without conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpFieldValues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpFieldValuesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Four members in Order 0 to 3: the connection id, the CRM actor type, the entity id and
        /// then the field keys.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// CrmActorType at Order 1, ahead of EntityId. This is the same type-then-id order as
        /// GetConnectionsAndDisplayFieldsRequest, shifted by the connection id in front.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.CrmActorType CrmActorType;

        /// <summary>
        /// An Int32 entity id that defaults to 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.Int32 EntityId;

        /// <summary>
        /// A String array of field keys. The reply is also a String array, but the contract does
        /// not tie the two arrays together by length or position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public System.String[] FieldKeys;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpFieldValuesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpFieldValuesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A String array. Nothing in the message pairs its entries with the requested keys, so any
        /// match to FieldKeys depends on the service's handling and not on this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectionSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpSyncConnectionSummaryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named ErpSyncConnectionId rather than ErpConnectionId, so its element name differs from
        /// the other connection-keyed requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpSyncConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectionSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpSyncConnectionSummaryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ErpSyncConnectionSummary object, or null if the reply leaves the field
        /// unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncConnectionSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpSyncConnectorEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same field name as in DeleteErpSyncConnectorEntityRequest, so the get and delete
        /// contracts use one element name for the entity id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpSyncConnectorEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetErpSyncConnectorEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ErpSyncConnectorEntity, the type that
        /// CreateDefaultErpSyncConnectorEntityResponse also returns and that
        /// SaveErpSyncConnectorEntityRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncConnectorEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromCrm", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFieldValuesFromCrmRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named RecordId. Unlike GetFieldValuesFromErpRequest, this request has no connection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 RecordId;

        /// <summary>
        /// Named ActorTypeCrm, with the qualifier after the word, unlike CrmActorType elsewhere.
        /// The wire element uses this exact name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.CrmActorType ActorTypeCrm;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromCrmResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFieldValuesFromCrmResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of ErpSyncFieldValue, the same element type ConnectActorRequest sends as
        /// FieldValues.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncFieldValue[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromErp", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFieldValuesFromErpRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0, which GetFieldValuesFromCrmRequest does not carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// Named ActorTypeErp, following the same pattern as ActorTypeCrm in
        /// GetFieldValuesFromCrmRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ErpActorType ActorTypeErp;

        /// <summary>
        /// A String key at Order 2. It can be null, and the contract does not validate it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.String ErpKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromErpResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFieldValuesFromErpResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same result type as GetFieldValuesFromCrmResponse, so values fetched from either side
        /// can be handled by one code path.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncFieldValue[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldsForNewErpActor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFieldsForNewErpActorRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0, followed by ErpActorType at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// The ERP actor type is the only other input. The request names no CRM record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldsForNewErpActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFieldsForNewErpActorResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of FieldMetadata, the same element type as in GetConfigurationFieldsResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.FieldMetadata[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveErpFieldItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveErpFieldItemRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ErpFieldId comes first here, at Order 0, and the connection id only third. Most requests
        /// in this file put the connection id first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpFieldId;

        /// <summary>
        /// A plain Int32 rather than a named type, so any integer passes through the contract
        /// unchanged and 0 is what an unassigned field sends. How a value is read is left to the
        /// receiving code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 Direction;

        /// <summary>
        /// The connection id at Order 2, after the field id and the direction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// ErpActorType at Order 3 completes the request. MoveErpFieldItemResponse is empty, so no
        /// result comes back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveErpFieldItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveErpFieldItemResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveActorTypeMapping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveActorTypeMappingRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sends a whole ErpSyncActorTypeMapping object. The reply returns an object of the same
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncActorTypeMapping Mapping;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveActorTypeMappingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveActorTypeMappingResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same type as the request's Mapping, so the caller gets back the mapping in the form the
        /// service returns after the save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncActorTypeMapping Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionListMappings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionListMappingsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named ListMapping. The reply returns an object of the same container type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnectionListMappingContainer ListMapping;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionListMappingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionListMappingsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ErpConnectionListMappingContainer type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnectionListMappingContainer Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole ErpConnection object, sent in a field named Connection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnection Connection;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveConnectionResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns an ErpConnection, the same type GetConnectionResponse carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultValueInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDefaultValueInfoRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field has the same name as its type, ErpSyncDefaultValue, which C# allows. The wire
        /// element is named ErpSyncDefaultValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncDefaultValue ErpSyncDefaultValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultValueInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDefaultValueInfoResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ErpSyncDefaultValue type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncDefaultValue Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpConnectionSyncPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveErpConnectionSyncPrioritiesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An Int32 array whose element order is kept on the wire. For example, {7, 3, 5} arrives
        /// as three elements in that order, so any ranking the caller builds from position survives
        /// the trip.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32[] ErpConnectionIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpConnectionSyncPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveErpConnectionSyncPrioritiesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result that is false when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveErpSyncConnectorEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field is named the same as its type, so the wire element is ErpSyncConnectorEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncConnectorEntity ErpSyncConnectorEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveErpSyncConnectorEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ErpSyncConnectorEntity type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncConnectorEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SupportsAdvancedSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SupportsAdvancedSearchRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0, with ErpActorType following at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// ErpActorType at Order 1. No CRM-side value is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SupportsAdvancedSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SupportsAdvancedSearchResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result, false by default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SyncAllRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncAllResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SyncAllResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A PluginResponse, the same as ForceSyncAllResponse. SyncAllRequest is empty, just like
        /// ForceSyncAllRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectionByConfigRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An id and a set of configuration fields travel in one request, unlike
        /// TestConnectionByIdRequest, which carries only the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;

        /// <summary>
        /// ConfigFields uses the StringDictionary type that GetErpConnectionConfigFieldsResponse
        /// returns, so a fetched set can be sent here as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ZenreTix.Services87.StringDictionary ConfigFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectionByConfigResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result. The reply carries no further detail.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectionByIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the connection id is sent. Compare TestConnectionByConfigRequest, which also
        /// supplies configuration fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectionByIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result, the same shape as TestConnectionByConfigResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectorUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectorUrlRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Url is a String, not a System.Uri, so no URI parsing takes place when the message is
        /// read. Malformed text reaches the service as it was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String Url;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectorUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class TestConnectorUrlResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An ErpSyncResponseCode, the same result type as CanDeleteErpSyncConnectorEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ErpSyncResponseCode Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleErpConnectionActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleErpConnectionActiveRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single connection id with no Boolean target state, unlike the Run field of
        /// ChangeEngineStatusRequest. The message alone cannot say which state is wanted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleErpConnectionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleErpConnectionActiveResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A String array result rather than a Boolean, so the reply can hold any number of
        /// strings, none at all, or null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConnectionFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UpdateConnectionFieldsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the connection id is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConnectionFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UpdateConnectionFieldsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A Boolean result that is false when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateArchiveColumnConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ValidateArchiveColumnConfigRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ListOwner is a String at Order 0, ahead of the connection id. This is the only request
        /// with more than one member that puts a string first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String ListOwner;

        /// <summary>
        /// The connection id at Order 1. ValidateArchiveColumnConfigResponse is empty, so the reply
        /// carries no result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public System.Int32 ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateArchiveColumnConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ValidateArchiveColumnConfigResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }
}
