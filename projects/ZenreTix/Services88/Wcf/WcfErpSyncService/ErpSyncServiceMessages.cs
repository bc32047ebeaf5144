/*
 * Defines the request messages for an ERP sync service: changing the engine's interval and run
 * flag, reading engine status, getting, saving and deleting connections, saving, deleting and
 * creating default connector entities, and forcing resyncs by internal id or external key. Each
 * class is a wrapped WCF message contract. Its body fields travel inside one XML element named by
 * WrapperName in the shared namespace, in the sequence set by each field's Order. All classes
 * derive from SoWcfAuthenticatedRequest, and two of them add no body fields at all. The wrapper
 * names, the namespace, the field names and the Order values together fix what callers must send,
 * so changing any of them changes the wire format.
 */
using System;
using ZenreTix;

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineInterval", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ChangeEngineIntervalRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Interval is the only body element, at Order 0, in the ChangeEngineInterval wrapper. This
        /// class places no bound on it, so a zero or negative TimeSpan is passed along as set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.TimeSpan Interval;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeEngineStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ChangeEngineStatusRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As a bool, Run has only two states. Every ChangeEngineStatus request therefore carries a
        /// definite true or false and has no way to say "leave unchanged".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Run;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultErpSyncConnectorEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteConnectionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteConnection and GetConnection both name a connection by this one int id at Order 0.
        /// An unset field is sent as 0, the C# default for int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteErpSyncConnectorEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Connector entities are deleted by int id alone. The save request below carries a whole
        /// ErpSyncConnectorEntity, and the create-default request carries no body field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ErpSyncConnectorEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ForceResyncBatchTaskRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForceResyncBatchTask selects records by connection id at Order 0 and a list of int ids
        /// at Order 1. The two ForceResyncExternal messages instead select by connection, actor
        /// type and string keys.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// As an array, InternalKeyIds lets one call name many records. A null array and an empty
        /// array are different values, and this class does not turn one into the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int[] InternalKeyIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncExternalNoBlankValues", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ForceResyncExternalNoBlankValuesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForceResyncExternalNoBlankValues has the same three body elements, names and Order
        /// values as ForceResyncExternalRequest below. The two differ only in WrapperName, which is
        /// the part that tells the two operations apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ErpConnectionId;

        /// <summary>
        /// ErpActorType sits at Order 1, between the connection id and the key list. The field
        /// shares its name with its enum type, which C# allows and which also fixes the element
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ErpActorType ErpActorType;

        /// <summary>
        /// ExternalKeys are strings rather than the ints of InternalKeyIds. One request can carry
        /// several keys for a single connection and actor type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string[] ExternalKeys;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ForceResyncExternal", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ForceResyncExternalRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Layout matches the NoBlankValues message above: connection id at 0, actor type at 1,
        /// external keys at 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ErpActorType ErpActorType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string[] ExternalKeys;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetConnectionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetConnection reads by the same single int id that DeleteConnection deletes by.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ErpConnectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEngineStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetEngineStatusRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveConnectionRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveConnection sends a whole ErpConnection object as its only body element.
        /// GetConnection and DeleteConnection send only the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ErpConnection Connection;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpSyncConnectorEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveErpSyncConnectorEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field bears the same name as its type ErpSyncConnectorEntity, so the element inside
        /// the SaveErpSyncConnectorEntity wrapper has that name too.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ErpSyncConnectorEntity ErpSyncConnectorEntity;
    }
}
