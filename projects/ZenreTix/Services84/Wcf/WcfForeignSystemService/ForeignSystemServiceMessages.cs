/*
 * Declares the wrapped SOAP request messages for the foreign-system operations. With IsWrapped
 * set, WCF writes one wrapper element named by WrapperName, and each public field becomes a child
 * element in the shared Services84 namespace, in ascending Order. Most requests locate their data
 * by the same three strings: application name, device name and device identifier, always at Orders
 * 0 to 2 unless a ForeignKey or ForeignDevice object takes Order 0. Clients and the service must
 * agree on every wrapper name, namespace and Order, so changing any of them changes the wire
 * format.
 */
using ZenreTix.CRM.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;

namespace ZenreTix.Services84.Wcf.WcfForeignSystemService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddForeignKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ForeignKey object is written first at Order 0, so the device-locating strings follow
        /// it rather than lead, as they do in the lookup requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// Names the application the key belongs to, and sits right after the key object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// DeviceName and DeviceIdentifier, at Orders 2 and 3, pick the device within the
        /// application.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceName;

        /// <summary>
        /// Last child of the AddForeignKey wrapper; any new field needs an Order above 3 to keep
        /// existing elements in place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteForeignDeviceRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries the whole ForeignDevice object instead of name and identifier strings, so the
        /// device is given directly rather than looked up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ForeignDevice ForeignDevice;

        /// <summary>
        /// Same position and type as in SaveForeignDeviceRequest, so both device messages share one
        /// body layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKeyOnName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteForeignKeyOnNameRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No ForeignKey object here, unlike DeleteForeignKeyRequest: the key is described entirely
        /// by the six scalar fields, starting with the application name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 1, followed by the identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;

        /// <summary>
        /// Together with the application and device name, it identifies the device whose key is
        /// targeted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName is the field that sets this message apart; DeleteForeignKeyRequest has none and
        /// uses a ForeignKey object instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string KeyName;

        /// <summary>
        /// TableName and RecordId tie the key to one record of one table.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string TableName;

        /// <summary>
        /// As an int, it always serializes a value; a caller that never sets it sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteForeignKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 3 match AddForeignKeyRequest exactly; this message adds TableName and
        /// RecordId as Orders 4 and 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// Application name follows the key object, as in the add and save key requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceName;

        /// <summary>
        /// Device identifier at Order 3, completing the same device trio used by
        /// AddForeignKeyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string DeviceIdentifier;

        /// <summary>
        /// Table name appended after the device fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string TableName;

        /// <summary>
        /// An int record id, always written, with 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationKeys", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetApplicationKeysRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, so the wrapper holds just the application name and the lookup
        /// spans the whole application.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First of the three device-locating strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name within that application.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;

        /// <summary>
        /// The identifier narrows the lookup to one device instance; GetDeviceKeysRequest sends no
        /// identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTableRecordId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same first four members as GetDeviceKeysOnDeviceIdentifierTableRequest, with RecordId
        /// added as Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;

        /// <summary>
        /// Device identifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// Table name at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string TableName;

        /// <summary>
        /// The record id narrows the table-level lookup to a single record; it is an int, so 0 is
        /// sent if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeysOnDeviceIdentifierTable", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDeviceKeysOnDeviceIdentifierTableRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Application name at Order 0, as in every lookup request here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;

        /// <summary>
        /// Device identifier at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// The table name is the last member, with no record id, so the lookup covers the whole
        /// table for the device.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceKeys", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDeviceKeysRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The broadest device key lookup: only application and device name, with no identifier,
        /// table or record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 1 and the last member of this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetForeignDeviceRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Looks up a device by its integer id alone, with no application name in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ForeignDeviceId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValueAndIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetKeyByValueAndIdentifierRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Application name at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier at Order 2 shifts the later fields by one against GetKeyByValueRequest:
        /// KeyName is Order 3 here but 2 there, and TableName is 5 here but 4 there.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// Name of the key being searched, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string KeyName;

        /// <summary>
        /// The value to match for that key name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string KeyValue;

        /// <summary>
        /// Table name closes the wrapper at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyByValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetKeyByValueRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Application name at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 1; with no identifier after it, KeyName moves up to Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string DeviceName;

        /// <summary>
        /// Name of the key being searched.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string KeyName;

        /// <summary>
        /// The value to match for that key name, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string KeyValue;

        /// <summary>
        /// TableName is Order 4 here, one lower than in GetKeyByValueAndIdentifierRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string TableName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveForeignDeviceRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole ForeignDevice object is sent at Order 0, the same layout as
        /// DeleteForeignDeviceRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ForeignDevice ForeignDevice;

        /// <summary>
        /// Application name follows the device, as in the delete message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveForeignKeyRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same four members in the same Order as AddForeignKeyRequest, so only the wrapper name
        /// tells the two operations apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ForeignKey ForeignKey;

        /// <summary>
        /// Application name at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ApplicationName;

        /// <summary>
        /// Device name at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string DeviceName;

        /// <summary>
        /// Device identifier at Order 3, the last member of this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string DeviceIdentifier;
    }
}
