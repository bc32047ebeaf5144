
/*
 * Builds the SOAP request bodies for operations on applications, devices, foreign keys and foreign
 * app entities. Each class is a wrapped message contract: its fields are written inside one
 * element named after the operation, in the shared service namespace. Every class derives from the
 * shared authenticated request base, so whatever that base declares travels with the fields
 * declared here. Members are written in ascending Order. Most device-scoped requests begin with
 * the same ApplicationName, DeviceName, DeviceIdentifier sequence at Orders 0 to 2. Field names,
 * Order values and namespaces together make up the wire contract, so renaming or reordering any of
 * them changes the XML that both sides must agree on.
 */
namespace ZenreTix.Services88.Wcf.WcfForeignSystemService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AddDeviceByIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts ApplicationName first inside the AddDeviceByIdentifier wrapper; the same
        /// name, namespace and position recur in most device requests below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName follows at Order 1, so the request carries both a device name and, next, a
        /// device identifier rather than one or the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier closes the body at Order 2; DeleteDeviceByIdentifierRequest and
        /// GetDeviceByIdentifierRequest have this exact three-field shape and differ only in
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class AddForeignKeyRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike most requests here, the object being sent comes first: ForeignKey takes Order 0
        /// and pushes the application and device fields to Orders 1 through 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// ApplicationName sits at Order 1 here rather than 0, so code that assumes the application
        /// name is always the first body element would misread this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 2, one position later than in the plain device requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 3 ends the body; SaveForeignKeyRequest repeats this layout
        /// member for member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultForeignAppEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteDeviceByIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same three fields and orders as AddDeviceByIdentifierRequest; only the
        /// DeleteDeviceByIdentifier wrapper name tells the two messages apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1, as in the add and get variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 completes the triple.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteForeignAppEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member is an int, so a value is always written; a caller that never sets
        /// it sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKeyOnName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteForeignKeyOnNameRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteForeignKeyOnName has one of the longest bodies in this file: the device triple at
        /// Orders 0 to 2, followed by key name, table name and record id at 3 to 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2, before the key fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName at Order 3 comes after the device fields; GetKeyOnDeviceIdentifierRequest and
        /// GetKeyValueOnDeviceIdentifierRequest place it identically.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 4 sits between the key name and the record id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId is an int at Order 5, so an unset value goes out as 0 rather than being left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAppByNameRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAppByName carries only the application name, at Order 0, with no device fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetApplicationDevicesRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single-field body as GetAppByNameRequest; only the GetApplicationDevices wrapper
        /// name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDeviceByIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ApplicationName at Order 0, matching the add and delete device requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2; the whole body equals that of
        /// DeleteDeviceByIdentifierRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDeviceByNameRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetDeviceByName sends only the first two fields of the device triple; DeviceIdentifier
        /// is absent, so the device is addressed by application and name alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1 is the last member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetForeignAppEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as DeleteForeignAppEntityRequest: one int id at Order 0 under a different
        /// wrapper, sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetKeyByValueRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetKeyByValue has no DeviceIdentifier, so the members after DeviceName move up one
        /// position compared with the identifier-based key requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// KeyName at Order 2, where the identifier-based requests put it at 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string KeyName;

        /// <summary>
        /// KeyValue at Order 3 appears in no other request in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string KeyValue;

        /// <summary>
        /// TableName at Order 4 ends the body; this request carries no RecordId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetKeyOnDeviceIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Body order is ApplicationName 0, DeviceName 1, DeviceIdentifier 2, KeyName 3, TableName
        /// 4, RecordId 5, field for field the same as DeleteForeignKeyOnNameRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId is an int at Order 5; an unset value is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetKeyRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetKey matches GetKeyOnDeviceIdentifier without DeviceIdentifier, so KeyName, TableName
        /// and RecordId shift down to Orders 2, 3 and 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// KeyName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId is an int at Order 4 and is written as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetKeyValueOnDeviceIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same six members and orders as GetKeyOnDeviceIdentifierRequest; only the wrapper name
        /// separates the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 5, written as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetKeyValueRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same five members and orders as GetKeyRequest, under the GetKeyValue wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// KeyName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string KeyName;

        /// <summary>
        /// TableName at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId at Order 4, written as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveDeviceByIdentifierRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Starts with the usual device triple; unlike the add, delete and get device requests, it
        /// also carries the device object itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// ForeignDevice comes last at Order 3, after the three lookup fields, which is the reverse
        /// of SaveForeignKeyRequest, where the object being sent comes first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public ForeignDevice ForeignDevice;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveForeignAppEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity is the whole body; no application or device fields go with it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ForeignAppEntity ForeignAppEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveForeignKeyRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForeignKey at Order 0 with the device triple at 1 to 3, matching AddForeignKeyRequest
        /// member for member; only the wrapper name separates save from add.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// ApplicationName at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 3 ends the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string DeviceIdentifier;
    }
}
