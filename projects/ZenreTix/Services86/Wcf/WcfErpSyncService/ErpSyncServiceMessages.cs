/*
 * Defines the wrapped WCF message contracts of an ERP synchronisation service: one request class
 * and one response class per operation, paired by name, where every request extends
 * SoWcfAuthenticatedRequest and every response extends SoWcfResponse. Each contract wraps its body
 * in an element named after the operation (the reply adds a Response suffix) in one shared
 * namespace, and each public field becomes a body element whose position comes from its Order
 * value. A caller fills a request's fields, the service answers with the paired response, and most
 * replies carry their result in a single field named Response. No logic runs here, so the field
 * names, types, namespaces and Order values make up the whole wire contract.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfErpSyncService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="BreakActorLink", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class BreakActorLinkRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ErpConnectionId has Order 0, so it is the first element written inside the
        /// BreakActorLink wrapper. Changing its Order, its namespace or the field name changes the
        /// XML layout that existing clients send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// CrmRecordId follows at Order 1. The first three members here have the same names, types
        /// and Order values as the first three of ConnectActorRequest and CreateActorLinkRequest,
        /// so one set of values fits all three calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int CrmRecordId;

        /// <summary>
        /// The Services86 qualifier is resolved by searching outward from this namespace, so it
        /// names ZenreTix.Services86.CrmActorType as long as no nearer namespace called Services86
        /// exists.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Services86.CrmActorType CrmActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="BreakActorLinkResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class BreakActorLinkResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This boolean is the only body member of BreakActorLinkResponse, so a caller reads the
        /// outcome of BreakActorLink from this value alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanDeleteErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanDeleteErpSyncConnectorEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The lone body member is named ErpSyncConnectorId, while the Get and Delete requests for
        /// the same entity use ErpSyncConnectorEntityId. Element names come from field names, so
        /// each request has to be sent with its own spelling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpSyncConnectorId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CanDeleteErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanDeleteErpSyncConnectorEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ErpSyncResponseCode has no qualifier, so C# searches
        /// ZenreTix.Services86.Wcf.WcfErpSyncService, ZenreTix.Services86.Wcf, ZenreTix.Services86
        /// and ZenreTix before it uses the using directive for ZenreTix.CRM.Services. Adding a type
        /// with the same name to one of those namespaces would silently change this field's type.
        /// TestConnectorUrlResponse returns the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncResponseCode Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineInterval", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeEngineIntervalRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Interval is the only input, and the contract sets no range on it, so a zero or negative
        /// TimeSpan is carried like any other value. ChangeEngineIntervalResponse has no body
        /// members, so the reply holds only what SoWcfResponse contributes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TimeSpan Interval;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineIntervalResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeEngineIntervalResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeEngineStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Run is a plain boolean and the request's only input. The paired reply does not echo it
        /// back; it returns an engine status instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Run;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeEngineStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply uses Services86.ErpSyncEngineStatus, the type GetEngineStatusResponse also
        /// returns, so the state after a change and the state from a plain query can be handled by
        /// the same code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncEngineStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectActor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ConnectActorRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ConnectActor has six body members, written in Order sequence: ErpConnectionId (0),
        /// CrmRecordId (1), CrmActorType (2), ErpKey (3), ErpActorType (4), FieldValues (5). WCF
        /// emits them in that order inside the ConnectActor wrapper, so renumbering an Order moves
        /// its element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// CrmRecordId is an int at Order 1, the same position and name it has in
        /// BreakActorLinkRequest and CreateActorLinkRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int CrmRecordId;

        /// <summary>
        /// CrmActorType at Order 2 closes the CRM-side group of members, before the ERP-side values
        /// begin.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Services86.CrmActorType CrmActorType;

        /// <summary>
        /// ErpKey is the only string in this body. Because a string can be null or empty and the
        /// contract states no rule for either, any check on it has to happen in the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string ErpKey;

        /// <summary>
        /// ErpActorType follows ErpKey here at Order 4, while GetFieldValuesFromErpRequest puts its
        /// actor type before the key. Each contract keeps its own order, and they cannot be aligned
        /// without changing one of them on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public Services86.ErpActorType ErpActorType;

        /// <summary>
        /// FieldValues is the one member CreateActorLinkRequest does not have. Its element type,
        /// Services86.ErpSyncFieldValue, is the one returned by GetFieldValuesFromCrm and
        /// GetFieldValuesFromErp, so arrays read by those calls match this field's type.
        /// ConnectActorResponse has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public Services86.ErpSyncFieldValue[] FieldValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ConnectActorResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActorLink", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateActorLinkRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CreateActorLink repeats the first five members of ConnectActorRequest with identical
        /// names, types and Order values, but leaves out FieldValues and returns a boolean instead
        /// of an empty reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// CrmRecordId at Order 1, the same as in the other link requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int CrmRecordId;

        /// <summary>
        /// CrmActorType at Order 2; with the two ints before it, this gives the CRM side of the
        /// link.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Services86.CrmActorType CrmActorType;

        /// <summary>
        /// ErpKey at Order 3; as in ConnectActorRequest, the contract places no constraint on an
        /// empty or null value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string ErpKey;

        /// <summary>
        /// ErpActorType at Order 4 is the last body element, so the wrapper ends after the ERP key
        /// and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public Services86.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateActorLinkResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateActorLinkResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The outcome of CreateActorLink comes back as this single boolean, the same shape
        /// BreakActorLinkResponse uses for the opposite operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultErpSyncConnectorEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultErpSyncConnectorEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultErpSyncConnectorEntityRequest has no body members, so this entity is
        /// produced without any caller input. The type is written unqualified here but as
        /// Services86.ErpSyncConnectorEntity in SaveErpSyncConnectorEntityRequest; both name one
        /// type only when the unqualified lookup stops in ZenreTix.Services86.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncConnectorEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpActorFromCrm", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateErpActorFromCrmRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request uses the names ConnectionId and CrmEntityId where most other requests use
        /// ErpConnectionId and CrmRecordId. The elements are named after these fields, so a caller
        /// has to use these exact names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ConnectionId;

        /// <summary>
        /// CrmEntityId at Order 1 is the CRM record's id under the element name CrmEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int CrmEntityId;

        /// <summary>
        /// Here ErpActorType comes at Order 2, before CrmActorType at Order 3, which is the reverse
        /// of the link requests above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public Services86.ErpActorType ErpActorType;

        /// <summary>
        /// CrmActorType at Order 3 follows the ERP actor type in this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.CrmActorType CrmActorType;

        /// <summary>
        /// ErpFieldKeyValues is a Services86.StringDictionary, the same type
        /// GetErpConnectionConfigFieldsResponse returns and TestConnectionByConfigRequest sends, so
        /// one dictionary type carries string pairs in all three calls.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public Services86.StringDictionary ErpFieldKeyValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateErpActorFromCrmResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateErpActorFromCrmResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply to CreateErpActorFromCrm is a single boolean; the contract carries no key for
        /// an ERP record that was created.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ErpConnectionId is the only input, and DeleteConnectionResponse has no body members, so
        /// the reply carries no value of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteErpSyncConnectorEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity id is the only body member, and DeleteErpSyncConnectorEntityResponse is
        /// empty, so the reply adds nothing beyond SoWcfResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpSyncConnectorEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteErpSyncConnectorEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceResyncBatchTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForceResyncBatchTaskRequest has the same body as ForceResyncRequest, ErpConnectionId at
        /// Order 0 and InternalKeyIds at Order 1, but the wrapper names differ, so a body built for
        /// one operation is not accepted as the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// InternalKeyIds is serialized element by element in index order; the contract sets no
        /// limit on length and does not reject repeated ids. Unlike ForceResyncResponse, the batch
        /// reply has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] InternalKeyIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncBatchTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceResyncBatchTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncExternal", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceResyncExternalRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForceResyncExternal addresses records by ERP-side keys, while ForceResync addresses them
        /// by internal int ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// ErpActorType at Order 1 sits between the connection id and the keys, and the keys that
        /// follow belong to this one actor type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ErpActorType ErpActorType;

        /// <summary>
        /// ExternalKeys is a string array, in contrast to the int ids of ForceResync. Array order
        /// is kept on the wire, and the contract accepts empty strings and duplicates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] ExternalKeys;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncExternalResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceResyncExternalResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ForceResyncExternal returns a Services86.PluginResponse, the same reply type as
        /// ForceResync, ForceSyncAll and SyncAll, so callers can handle all four results the same
        /// way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResync", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceResyncRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForceResyncRequest takes the same two members as ForceResyncBatchTaskRequest; only the
        /// wrapper name and the reply differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// InternalKeyIds is an int array at Order 1, written in the caller's index order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] InternalKeyIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceResyncResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Unlike the batch variant, ForceResync returns a PluginResponse as its result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceSyncAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceSyncAllRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceSyncAllResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ForceSyncAllResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ForceSyncAllRequest has no body members and returns PluginResponse, exactly like
        /// SyncAll; only the wrapper element names tell the two operations apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActorTypeMapping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActorTypeMappingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ErpConnectionId at Order 0, followed by the actor type whose mapping is requested.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// The element is named ActorType even though its type is Services86.ErpActorType, while
        /// most other contracts name it ErpActorType, so callers have to use this spelling here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ErpActorType ActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActorTypeMappingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActorTypeMappingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The mapping type returned here is what SaveActorTypeMappingRequest sends, so a mapping
        /// can be read, edited and sent back without conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncActorTypeMapping Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConfigurationFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetConfigurationFields takes ErpConnectorId, a connector rather than a connection id.
        /// Its paired response class is declared at the end of the file; the order of declarations
        /// has no effect on the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectorId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionListMappings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionListMappingsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only input is the connection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionListMappingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionListMappingsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The list mappings come back in one Services86.ErpConnectionListMappingContainer, the
        /// same type SaveConnectionListMappings sends and returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpConnectionListMappingContainer Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single connection id selects the connection to read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Services86.ErpConnection is both the reply here and the payload and reply of
        /// SaveConnection, which supports read, modify and save with one type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsAndDisplayFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionsAndDisplayFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There is no connection id in this request, only CrmActorType at Order 0 and EntityId at
        /// Order 1, so the reply is not limited to one connection by any member of this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CrmActorType CrmActorType;

        /// <summary>
        /// EntityId is the CRM record's id under yet another name, next to CrmRecordId, CrmEntityId
        /// and RecordId elsewhere in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int EntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsAndDisplayFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConnectionsAndDisplayFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ErpConnectionData is written unqualified, so it resolves through the enclosing
        /// namespaces before ZenreTix.CRM.Services, as described for ErpSyncResponseCode. The reply
        /// is an array, so several entries can come back for one record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpConnectionData[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCrmActorType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCrmActorTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0 selects which connection's actor types are looked up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// The ERP actor type at Order 1 is the input that is mapped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCrmActorTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCrmActorTypeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a single Services86.CrmActorType, the opposite direction of the input
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.CrmActorType Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultValueInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultValueInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ErpFieldId is the only input, so default-value info is addressed per ERP field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpFieldId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultValueInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDefaultValueInfoResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ErpSyncDefaultValue is unqualified here and in SaveDefaultValueInfoRequest and
        /// SaveDefaultValueInfoResponse, so all three resolve to the same type by the same lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncDefaultValue Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEngineStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetEngineStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEngineStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetEngineStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetEngineStatusRequest has no body members; this status is the same type
        /// ChangeEngineStatusResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncEngineStatus Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpConnectionConfigFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id selects whose configuration fields are returned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpConnectionConfigFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Configuration comes back as a Services86.StringDictionary, the same type
        /// TestConnectionByConfigRequest takes as ConfigFields, so values read here have the shape
        /// that call expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.StringDictionary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpFieldValues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpFieldValuesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetErpFieldValues has four members: ErpConnectionId (0), CrmActorType (1), EntityId (2),
        /// FieldKeys (3), which identify a CRM record through a connection and then list the fields
        /// wanted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// CrmActorType at Order 1, with EntityId after it, identifies the CRM record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.CrmActorType CrmActorType;

        /// <summary>
        /// EntityId at Order 2 is the record id under this contract's own name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int EntityId;

        /// <summary>
        /// FieldKeys is kept in array order on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string[] FieldKeys;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpFieldValuesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpFieldValuesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a plain string array. The contract itself does not tie its entries to the
        /// entries of FieldKeys.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectionSummary", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpSyncConnectionSummaryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Here the connection id is spelled ErpSyncConnectionId, and the element name follows this
        /// spelling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpSyncConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectionSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpSyncConnectionSummaryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ErpSyncConnectionSummary is unqualified and resolves through the enclosing namespaces
        /// first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncConnectionSummary Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpSyncConnectorEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity id is the only input; DeleteErpSyncConnectorEntityRequest uses the same
        /// member name and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpSyncConnectorEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetErpSyncConnectorEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This reply has the same unqualified entity type as
        /// CreateDefaultErpSyncConnectorEntityResponse and SaveErpSyncConnectorEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncConnectorEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromCrm", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFieldValuesFromCrmRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetFieldValuesFromCrm has no connection id; it takes only RecordId at Order 0 and
        /// ActorTypeCrm at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int RecordId;

        /// <summary>
        /// The element is named ActorTypeCrm, with the type word last, unlike the CrmActorType
        /// members elsewhere.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.CrmActorType ActorTypeCrm;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromCrmResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFieldValuesFromCrmResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is the same Services86.ErpSyncFieldValue array type that ConnectActorRequest
        /// takes as FieldValues.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncFieldValue[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromErp", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFieldValuesFromErpRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetFieldValuesFromErp takes ErpConnectionId (0), ActorTypeErp (1) and ErpKey (2).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// ActorTypeErp comes before the key here, while ConnectActorRequest and
        /// CreateActorLinkRequest put the key first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ErpActorType ActorTypeErp;

        /// <summary>
        /// ErpKey is a string; the contract accepts null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string ErpKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromErpResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFieldValuesFromErpResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same ErpSyncFieldValue array type as the CRM-side call, so results from both sides
        /// have one shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncFieldValue[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldsForNewErpActor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFieldsForNewErpActorRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id at Order 0 and the actor type at Order 1 select the field list for a
        /// new ERP record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// ErpActorType at Order 1 is the second and last input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldsForNewErpActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetFieldsForNewErpActorResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Services86.FieldMetadata[] is the type that GetConfigurationFieldsResponse spells fully
        /// as ZenreTix.Services86.FieldMetadata[]; both name one type only while no nearer
        /// namespace called Services86 exists.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.FieldMetadata[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveErpFieldItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveErpFieldItemRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// MoveErpFieldItem takes ErpFieldId (0), Direction (1), ErpConnectionId (2) and
        /// ErpActorType (3); the field id leads and the connection id comes third, unlike most
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpFieldId;

        /// <summary>
        /// Direction is a plain int. The contract gives it neither a range nor named values, so
        /// every int value passes on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Direction;

        /// <summary>
        /// The connection id sits at Order 2 here, after the field id and direction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int ErpConnectionId;

        /// <summary>
        /// ErpActorType at Order 3 completes the body; MoveErpFieldItemResponse has no body
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public Services86.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveErpFieldItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MoveErpFieldItemResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveActorTypeMapping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveActorTypeMappingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The mapping is sent whole as Services86.ErpSyncActorTypeMapping.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncActorTypeMapping Mapping;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveActorTypeMappingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveActorTypeMappingResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply names the type without the qualifier; it matches the request's type only if
        /// that lookup stops in ZenreTix.Services86.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncActorTypeMapping Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionListMappings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionListMappingsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole list-mapping container is sent in one member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpConnectionListMappingContainer ListMapping;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionListMappingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionListMappingsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The saved container comes back in the same type, so a caller can replace its copy with
        /// the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpConnectionListMappingContainer Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection is sent as one Services86.ErpConnection member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpConnection Connection;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveConnectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply returns an ErpConnection of the same type, the type GetConnection also
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpConnection Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultValueInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDefaultValueInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field has the same name as its type, which C# allows; the element is therefore
        /// called ErpSyncDefaultValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncDefaultValue ErpSyncDefaultValue;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultValueInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDefaultValueInfoResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The saved default value comes back as the same unqualified type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncDefaultValue Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpConnectionSyncPriorities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveErpConnectionSyncPrioritiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ErpConnectionIds is serialized in index order, so the order the caller builds is the
        /// order the service receives. The contract does not reject repeated or missing ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ErpConnectionIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpConnectionSyncPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveErpConnectionSyncPrioritiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a single boolean.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveErpSyncConnectorEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field shares the name of its type, Services86.ErpSyncConnectorEntity, so the element
        /// is named ErpSyncConnectorEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ErpSyncConnectorEntity ErpSyncConnectorEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveErpSyncConnectorEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply writes the entity type unqualified, like the Get and Create responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncConnectorEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SupportsAdvancedSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SupportsAdvancedSearchRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id and the actor type are the inputs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// ErpActorType at Order 1 is the second and last input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ErpActorType ErpActorType;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SupportsAdvancedSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SupportsAdvancedSearchResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single boolean answers the question.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncAll", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SyncAllRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncAllResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SyncAllResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SyncAllRequest has no body members; the reply is the same PluginResponse as
        /// ForceSyncAll's.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectionByConfigRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TestConnectionByConfig sends a connection id together with a config dictionary, while
        /// TestConnectionById sends only the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// ConfigFields has the same StringDictionary type that GetErpConnectionConfigFields
        /// returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.StringDictionary ConfigFields;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectionByConfigResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The test result is a single boolean.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectionByIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id is the only input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectionByIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a boolean, the same shape as TestConnectionByConfig.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectorUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectorUrlRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Url is a plain string; the contract does not check its format or whether it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Url;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectorUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class TestConnectorUrlResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is the unqualified ErpSyncResponseCode, the type
        /// CanDeleteErpSyncConnectorEntityResponse also returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ErpSyncResponseCode Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleErpConnectionActive", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleErpConnectionActiveRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id is the only input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleErpConnectionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ToggleErpConnectionActiveResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a string array rather than a boolean or a connection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConnectionFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateConnectionFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The connection id is the only input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateConnectionFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateConnectionFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply is a single boolean.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateArchiveColumnConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateArchiveColumnConfigRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ListOwner, a string, leads at Order 0 and the connection id follows at Order 1, the
        /// reverse of most requests, where the id comes first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ListOwner;

        /// <summary>
        /// ErpConnectionId at Order 1 closes the body; ValidateArchiveColumnConfigResponse has no
        /// body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateArchiveColumnConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ValidateArchiveColumnConfigResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetConfigurationFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This type is written with the full namespace ZenreTix.Services86, while
        /// GetFieldsForNewErpActorResponse uses the shorter Services86 qualifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.FieldMetadata[] Response;
    }
}
