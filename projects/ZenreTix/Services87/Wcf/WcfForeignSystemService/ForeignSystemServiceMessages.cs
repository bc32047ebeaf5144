/*
 * Declares the request and reply pairs for looking up and maintaining foreign applications, their
 * devices and their foreign keys, each wrapped in an element named after the operation in the
 * shared namespace. Requests derive from SoWcfAuthenticatedRequest and replies from SoWcfResponse.
 * Every reply that returns data holds it in a single Response member at Order 0. Devices are
 * addressed by ApplicationName and DeviceName, and the ByIdentifier and OnDeviceIdentifier
 * operations add DeviceIdentifier. Key requests add KeyName, TableName and RecordId after those
 * fields. Applications are addressed either by name or by the Int32 ForeignAppEntityId. Several
 * pairs share field layouts, so only their wrapper names tell them apart on the wire.
 */
using System;
using ZenreTix.CRM.Entities;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddDeviceByIdentifierRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ApplicationName, DeviceName and DeviceIdentifier keep Order 0, 1 and 2 in every device
        /// request that uses all three, so add, get, delete and save are filled the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier is a plain string, and nothing in this message checks it for null or
        /// empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddDeviceByIdentifierResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one ForeignDevice, not an array, and the field is null unless the reply sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddForeignKeyRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the other key requests, the ForeignKey object comes first at Order 0, and the
        /// device address fields follow at Order 1 to 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignKey ForeignKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceName;

        /// <summary>
        /// DeviceIdentifier is last here at Order 3, one place later than in the device requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddForeignKeyResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response has the same ForeignKey type as the request's ForeignKey member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultForeignAppEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultForeignAppEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultForeignAppEntityRequest has no body members of its own, so this
        /// ForeignAppEntity is the only operation data exchanged apart from what the base types
        /// carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteDeviceByIdentifierRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same three address fields and Order values as AddDeviceByIdentifierRequest; only the
        /// wrapper name tells delete from add.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        /// <summary>
        /// DeleteDeviceByIdentifierResponse has no body members, so a delete returns no device.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteDeviceByIdentifierResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteForeignAppEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Int32 resolves to System.Int32 through the using System directive, the same type as int
        /// in the other requests; DeleteForeignAppEntityResponse likewise returns no body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteForeignAppEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAppByNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Looks up an application by ApplicationName only, while GetForeignAppEntityRequest uses
        /// the numeric ForeignAppEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetAppByNameResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same ForeignAppEntity type as GetForeignAppEntityResponse, so both lookups return
        /// the same shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetApplicationDevicesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Asks for all devices of one application, so no device fields are sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationDevicesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetApplicationDevicesResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The only array reply in this file; a caller should handle both a null and an empty
        /// ForeignDevice array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignDevice[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeviceByIdentifierRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same address layout as the other ByIdentifier requests, here used only to read one
        /// device.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeviceByIdentifierResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeviceByNameRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Drops DeviceIdentifier and keeps only the application and device names at Order 0 and 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDeviceByNameResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ForeignDevice type as the identifier-based lookup.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetForeignAppEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A value type, so if left unset it is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 ForeignAppEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetForeignAppEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignAppEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyOnDeviceIdentifierRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This variant inserts DeviceIdentifier at Order 2, which moves KeyName, TableName and
        /// RecordId to Order 3, 4 and 5 compared with GetKeyRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// KeyName and TableName are strings with no checks in the message, so null or empty values
        /// pass through as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string TableName;

        /// <summary>
        /// RecordId is an int and is 0 when unset, so the message cannot tell an unset RecordId
        /// from a record numbered 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyOnDeviceIdentifierResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the full ForeignKey object; the KeyValue requests return only a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKey", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Has no DeviceIdentifier, so KeyName follows DeviceName directly at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string TableName;

        /// <summary>
        /// RecordId is last, at Order 4 here and at Order 5 in the OnDeviceIdentifier variants.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same ForeignKey reply type as GetKeyOnDeviceIdentifierResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyValueOnDeviceIdentifierRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Matches GetKeyOnDeviceIdentifierRequest field for field; only the wrapper name and the
        /// reply type differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceIdentifier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=5)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyValueOnDeviceIdentifierResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The value comes back as a plain string, not as the ForeignKey object that the GetKey
        /// replies carry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyValueRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same layout as GetKeyRequest, with the reply reduced to a string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string KeyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int RecordId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKeyValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetKeyValueResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A string Response, null unless the reply sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifier", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDeviceByIdentifierRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Shares the three address fields at Order 0 to 2 with the other ByIdentifier requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ApplicationName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string DeviceName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string DeviceIdentifier;

        /// <summary>
        /// The device object is sent after the three address fields, at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public ZenreTix.Services87.ForeignDevice ForeignDevice;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDeviceByIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDeviceByIdentifierResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response has the same ForeignDevice type as the ForeignDevice member of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignDevice Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveForeignAppEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member carries the whole ForeignAppEntity to be saved.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignAppEntity ForeignAppEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveForeignAppEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response has the same ForeignAppEntity type as the request member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ForeignAppEntity Response;
    }
}
