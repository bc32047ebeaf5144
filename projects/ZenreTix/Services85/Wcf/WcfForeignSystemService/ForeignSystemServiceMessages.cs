
/*
 * Defines the wrapped SOAP message contracts for the foreign-system operations, which read, save
 * and delete foreign applications, devices and keys. Every class here is a request that inherits
 * from SoWcfAuthenticatedRequest. Its body fields are written inside one element named by
 * WrapperName, in the shared namespace and in ascending Order. Most requests find their target
 * through ApplicationName and DeviceName, plus DeviceIdentifier in the Identifier forms. They then
 * narrow the lookup with KeyName, KeyValue, TableName or RecordId, appended at higher Orders.
 * Client and service must agree on every wrapper name, field name, namespace and Order value, or
 * the messages will not match.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddDeviceByIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ApplicationName, DeviceName and DeviceIdentifier at Orders 0 to 2 form an addressing
        /// triple. DeleteDeviceByIdentifier, GetDeviceByIdentifier, GetDeviceKeysOnDeviceIdentifier
        /// and SaveDeviceByIdentifier reuse it in the same order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier is a string, so it is null if unassigned. This class does not check
        /// that it is present or non-empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddForeignKeyRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AddForeignKeyRequest puts the ForeignKey object first, at Order 0, and the three
        /// addressing strings after it. DeleteForeignKeyRequest and SaveForeignKeyRequest use the
        /// same layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ForeignKey ForeignKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier is the last part, at Order 3. Placing ForeignKey first moves the
        /// addressing triple up one Order compared with AddDeviceByIdentifierRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultForeignAppEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteDeviceByIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has the same three-part layout as AddDeviceByIdentifierRequest. Only the
        /// wrapper name, DeleteDeviceByIdentifier, tells the two operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteForeignAppEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity is identified by an integer id only. Because the id is an int, it is sent as
        /// 0 when left unassigned, so even an unset request carries a value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteForeignDeviceRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This delete sends the whole ForeignDevice at Order 0 and ApplicationName at Order 1.
        /// DeleteDeviceByIdentifier, by contrast, sends only strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ForeignDevice ForeignDevice;

        /// <summary>
        /// ApplicationName follows the device object. SaveForeignDeviceRequest uses the same
        /// two-part order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKeyOnName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteForeignKeyOnNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DeleteForeignKeyOnName locates a key through six parts instead of a ForeignKey object:
        /// the device triple at Orders 0 to 2, then KeyName, TableName and RecordId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName belongs to this name-based delete. DeleteForeignKeyRequest has no KeyName part
        /// and relies on the ForeignKey object instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId is an int, so it is 0 when not set. The message therefore always carries a
        /// number for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteForeignKeyRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 3 have the same layout as AddForeignKeyRequest, with TableName and RecordId
        /// following at 4 and 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ForeignKey ForeignKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string DeviceIdentifier;

        /// <summary>
        /// TableName and RecordId are the two parts this delete adds to the four it shares with
        /// AddForeignKeyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAppByNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has one part, ApplicationName, at Order 0. GetApplicationDevices and
        /// GetApplicationKeys have exactly this shape under other wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetApplicationDevicesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has the same single string part as GetAppByNameRequest; only the wrapper
        /// name GetApplicationDevices differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationKeys", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetApplicationKeysRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is also ApplicationName alone, distinguished by the wrapper name
        /// GetApplicationKeys.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDeviceByIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetDeviceByIdentifier repeats the device triple used for add and delete, so one set of
        /// three strings addresses all of these operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDeviceByNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetDeviceByName leaves out DeviceIdentifier and addresses the device by ApplicationName
        /// and DeviceName alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The GetDeviceKeysOnDeviceIdentifier requests grow by appending parts. This one has three
        /// parts, the Table variant adds TableName at Order 3, and the TableRecordId variant adds
        /// RecordId at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTableRecordId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// TableName at Order 3 and RecordId at Order 4 follow the device triple.
        /// GetDeviceKeysOnDeviceIdentifierTableRequest appends only TableName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId defaults to 0 when unassigned, like every int part in these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTable", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The operation is chosen by the wrapper name GetDeviceKeysOnDeviceIdentifierTable, not by
        /// where the class is declared, so the order of class declarations has no effect on the
        /// wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// TableName closes this request at Order 3. Adding RecordId at Order 4 would make it the
        /// same shape as the TableRecordId variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeys", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDeviceKeysRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetDeviceKeys is the name-only counterpart of GetDeviceKeysOnDeviceIdentifier and
        /// carries only ApplicationName and DeviceName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetForeignAppEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This read by integer id has the same single int part as DeleteForeignAppEntityRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetForeignDeviceRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The device is looked up by integer id rather than by name or identifier strings. If
        /// unset, the id is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ForeignDeviceId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValueAndIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetKeyByValueAndIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetKeyByValueAndIdentifier has six string parts: the device triple, then KeyName,
        /// KeyValue and TableName. It has no RecordId part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string KeyName;

        /// <summary>
        /// KeyValue sits between KeyName and TableName. GetKeyByValueRequest has the same three
        /// parts, after only ApplicationName and DeviceName, at Orders 2 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string KeyValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetKeyByValueRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the name-only form of GetKeyByValueAndIdentifier. Without DeviceIdentifier,
        /// every later part moves down one Order, so KeyName is at 2 instead of 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string KeyValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetKeyOnDeviceIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetKeyOnDeviceIdentifier has the device triple followed by KeyName, TableName and
        /// RecordId at Orders 3 to 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId is the last part. Like the other int parts, it is sent as 0 if never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetKeyRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetKeyRequest is the name-only form of GetKeyOnDeviceIdentifierRequest. Dropping
        /// DeviceIdentifier moves KeyName, TableName and RecordId to Orders 2 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId is at Order 4 here and at Order 5 in the identifier form.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetKeyValueOnDeviceIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The part layout matches GetKeyOnDeviceIdentifierRequest exactly. Only the wrapper name,
        /// GetKeyValueOnDeviceIdentifier, selects a different operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId closes the six-part sequence at Order 5, as in GetKeyOnDeviceIdentifierRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetKeyValueRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetKeyValueRequest matches GetKeyRequest part for part: ApplicationName, DeviceName,
        /// KeyName, TableName and RecordId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId is an int, so the request always carries a value for it, 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveDeviceByIdentifierRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveDeviceByIdentifier sends both the addressing triple and a full ForeignDevice, with
        /// the object last at Order 3. The other device save and delete put the object first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// ForeignDevice is a reference, so it is null unless assigned, and this class does not
        /// require it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ZenreTix.Services85.ForeignDevice ForeignDevice;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveForeignAppEntityRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SaveForeignAppEntity sends only the entity object. Unlike the device and key saves, it
        /// has no ApplicationName part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ForeignAppEntity ForeignAppEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveForeignDeviceRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ForeignDevice comes first, then ApplicationName, matching DeleteForeignDeviceRequest.
        /// SaveDeviceByIdentifierRequest instead addresses the device by strings and places the
        /// object last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ForeignDevice ForeignDevice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveForeignKeyRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same four-part layout as AddForeignKeyRequest: ForeignKey at Order 0, then
        /// ApplicationName, DeviceName and DeviceIdentifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ForeignKey ForeignKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier is the final part, at Order 3. It is a string that stays null if unset,
        /// and this class applies no check to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string DeviceIdentifier;
    }
}
